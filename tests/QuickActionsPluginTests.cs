using System.Collections.Generic;
using com.quickactions;
using UnityEngine;
using Xunit;

public class QuickActionsPluginTests {
    [Fact]
    public void SupportStateFollowsPhoneVersion() {
        // 24 is below the stub's threshold of 25, so isSupported is false.
        QuickActions.sdkInt = 24;
        Assert.Equal(QuickActionSupportState.NoSupport, QuickActionsPlugin.GetSupportState());
        // Restoring 25 leaves the shared value supported for later tests.
        QuickActions.sdkInt = 25;
        Assert.Equal(QuickActionSupportState.Supported, QuickActionsPlugin.GetSupportState());
    }

    [Fact]
    public void DynamicShortcutsReachPhoneAndComeBack() {
        var shortcuts = new List<DynamicShortcut> {
            new DynamicShortcut { type = "play", icon = UIApplicationShortcutIconType.Play, image = "p", title = "Play", subtitle = "now" },
            new DynamicShortcut { type = "find", icon = UIApplicationShortcutIconType.Search, image = "f", title = "Find", subtitle = "it" }
        };
        // Built before the call, so both results are compared as JSON text.
        var expected = new DynamicShortcutList { shortcuts = shortcuts }.ToJson();

        Assert.Equal(expected, new DynamicShortcutList { shortcuts = QuickActionsPlugin.SetDynamicShortcuts(shortcuts) }.ToJson());
        Assert.Equal(expected, new DynamicShortcutList { shortcuts = QuickActionsPlugin.GetDynamicShortcuts() }.ToJson());
        // An empty list replaces the phone's stored string, resetting it for other tests.
        QuickActionsPlugin.SetDynamicShortcuts(new List<DynamicShortcut>());
        Assert.Empty(QuickActionsPlugin.GetDynamicShortcuts());
    }

    [Fact]
    public void PerformedShortcutIsRecordedAndCleared() {
        // perform finds the object by this name; GameObject.Find returns the first match in the
        // static scene list.
        new GameObject("QuickActionsPlugin").AddComponent<QuickActionsPlugin>();

        // Serialized to JSON and passed by reflection to OnQuickAction.
        QuickActions.perform("Play", true);
        Assert.Equal(("Play", true), (QuickActionsPlugin.GetShortcut().type, QuickActionsPlugin.GetShortcut().isAwakeFromBackground));
        // A second perform replaces the recorded shortcut.
        QuickActions.perform("Search", false);
        Assert.Equal(("Search", false), (QuickActionsPlugin.GetShortcut().type, QuickActionsPlugin.GetShortcut().isAwakeFromBackground));
        QuickActionsPlugin.ClearShortcut();
        Assert.Null(QuickActionsPlugin.GetShortcut());
        Assert.Contains("(length: 0)", new QuickAction().ToString());
    }
}
