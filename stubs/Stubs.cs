// Stand-ins for BepInEx, Unity, the game and HarmonyX.
using System;
using UnityEngine.UI;

namespace BepInEx {
    /// <summary>
    /// Arguments are dropped here; BepInEx keeps them as the plug-in's GUID, name and version.
    /// </summary>
    public class BepInPlugin : Attribute { public BepInPlugin( string guid, string name, string version ) { } }
    public class BaseUnityPlugin { }
}
namespace BepInEx.Logging {
    public class ManualLogSource( string name ) {
        public Action<string> LogEvent;
        public void LogInfo( object data ) => LogEvent?.Invoke($"{name}: {data}");
    }
    public static class Logger {
        public static ManualLogSource CreateLogSource( string name ) => new(name) { LogEvent = Console.WriteLine };
    }
}
namespace UnityEngine {
    public class GameObject {
        /// <summary>
        /// Does nothing here, unlike Unity, where it activates or deactivates the object.
        /// </summary>
        public void SetActive( bool value ) { }
    }
}
namespace UnityEngine.UI {
    public class Image { public GameObject gameObject = new(); }
}
namespace UltimateSurvival.GUISystem {
    public class SavableItem( string[] properties ) {
        public bool HasProperty( string name ) => Array.IndexOf(properties, name) >= 0;
    }
    public class ItemSlot {
        public SavableItem CurrentItem;
        public Image m_Cooldown = new();
        public bool isCool;
        public float alarm;
    }
    public class ItemInspector( string[] properties ) {
        public ItemSlot InspectedSlot = new() { CurrentItem = new(properties) };
        public float m_LastConsumeTime;
        public void On_ConsumeClicked() {
            InspectedSlot.m_Cooldown.gameObject.SetActive(true);
            InspectedSlot.isCool = true;
            InspectedSlot.alarm = 1;
        }
    }
}
namespace HarmonyLib {
    public static class HarmonyX {
        extension( Harmony ) {
            public static void CreateAndPatchAll( Type type ) => new Harmony(type.FullName).CreateClassProcessor(type).Patch();
        }
    }
}
