/*
 * A BepInEx plugin: on load it creates a log source and applies its Harmony patch. After
 * ItemInspector's On_ConsumeClicked runs, if the inspected item has the "Can Consume" property,
 * the postfix lowers m_LastConsumeTime by one and clears the slot's cooldown display, flag and
 * alarm.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using UltimateSurvival;
using UltimateSurvival.GUISystem;
using UnityEngine.UI;

namespace StarsandGreedy {

    [BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
    public class StarsandGreedy : BaseUnityPlugin {

        public static ManualLogSource Logger;

        void Awake() {
            Logger = BepInEx.Logging.Logger.CreateLogSource("Greedy");
            Logger.LogInfo("Starsand Greedy Mod Loading");
            // Scans this class's attributes, so the postfix below is applied here.
            Harmony.CreateAndPatchAll(typeof(StarsandGreedy));
        }

        [HarmonyPostfix, HarmonyPatch(typeof(ItemInspector), "On_ConsumeClicked")]
        public static void On_ConsumeClicked( ItemInspector __instance ) {

            // As a postfix, these resets overwrite whatever cooldown state the original handler
            // left.
            if (__instance.InspectedSlot.CurrentItem.HasProperty("Can Consume")) {
                __instance.m_LastConsumeTime--;
                __instance.InspectedSlot.m_Cooldown.gameObject.SetActive(false);
                __instance.InspectedSlot.isCool = false;
                __instance.InspectedSlot.alarm = 0;
            }
        }

    }
    public static class PluginInfo {
        public const string PLUGIN_GUID = "StarsandGreedy";
        public const string PLUGIN_NAME = "StarsandGreedy";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
