// Does the Unity host's part: one shortcut per argument, set on the phone's icon and read back.
using System;
using System.Collections.Generic;

Console.WriteLine(QuickActionsPlugin.GetSupportState());
var shortcuts = new List<DynamicShortcut>();
foreach (var arg in args) {
    shortcuts.Add(new DynamicShortcut { type = arg, title = arg });
}
Console.WriteLine(new DynamicShortcutList { shortcuts = QuickActionsPlugin.SetDynamicShortcuts(shortcuts) });
Console.WriteLine(new DynamicShortcutList { shortcuts = QuickActionsPlugin.GetDynamicShortcuts() });
