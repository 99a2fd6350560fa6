// Does the Unity host's part: one shortcut per argument, set on the phone's icon and read back,
// then the phone performs the first one from the background.
using System;
using System.Collections.Generic;
using UnityEngine;

new GameObject("QuickActionsPlugin").AddComponent<QuickActionsPlugin>();
Console.WriteLine(QuickActionsPlugin.GetSupportState());
var shortcuts = new List<DynamicShortcut>();
foreach (var arg in args) {
    shortcuts.Add(new DynamicShortcut { type = arg, title = arg });
}
Console.WriteLine(new DynamicShortcutList { shortcuts = QuickActionsPlugin.SetDynamicShortcuts(shortcuts) });
Console.WriteLine(new DynamicShortcutList { shortcuts = QuickActionsPlugin.GetDynamicShortcuts() });
if (args.Length > 0) {
    com.quickactions.QuickActions.perform(args[0], true);
    Console.WriteLine(QuickActionsPlugin.GetShortcut());
}
QuickActionsPlugin.ClearShortcut();
Console.WriteLine(QuickActionsPlugin.GetShortcut()?.ToString() ?? "No shortcut left");
