#:project src
#:property PublishAot=false
// The host's part: starts the plug-in, then consumes one item per argument.
using System.Reflection;
using UltimateSurvival.GUISystem;

var plugin = new StarsandGreedy.StarsandGreedy();
plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);
foreach (var arg in args) {
    var inspector = new ItemInspector(arg.Split(','));
    inspector.On_ConsumeClicked();
    Console.WriteLine($"{arg}: cooldown {(inspector.InspectedSlot.isCool ? "on" : "off")}");
}
