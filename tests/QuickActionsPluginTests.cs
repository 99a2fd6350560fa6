using System.Collections.Generic;
using com.quickactions;
using Xunit;

public class QuickActionsPluginTests {
    [Fact]
    public void SupportStateFollowsPhoneVersion() {
        QuickActions.sdkInt = 24;
        Assert.Equal(QuickActionSupportState.NoSupport, QuickActionsPlugin.GetSupportState());
        QuickActions.sdkInt = 25;
        Assert.Equal(QuickActionSupportState.Supported, QuickActionsPlugin.GetSupportState());
    }

    [Fact]
    public void DynamicShortcutsReachPhoneAndComeBack() {
        var shortcuts = new List<DynamicShortcut> {
            new DynamicShortcut { type = "play", icon = UIApplicationShortcutIconType.Play, image = "p", title = "Play", subtitle = "now" },
            new DynamicShortcut { type = "find", icon = UIApplicationShortcutIconType.Search, image = "f", title = "Find", subtitle = "it" }
        };
        var expected = new DynamicShortcutList { shortcuts = shortcuts }.ToJson();

        Assert.Equal(expected, new DynamicShortcutList { shortcuts = QuickActionsPlugin.SetDynamicShortcuts(shortcuts) }.ToJson());
        Assert.Equal(expected, new DynamicShortcutList { shortcuts = QuickActionsPlugin.GetDynamicShortcuts() }.ToJson());
        QuickActionsPlugin.SetDynamicShortcuts(new List<DynamicShortcut>());
        Assert.Empty(QuickActionsPlugin.GetDynamicShortcuts());
    }
}
