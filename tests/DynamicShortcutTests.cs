/*
 * Checks that a shortcut list survives a JSON round trip, including characters that need escaping
 * and fields left unset, and that setting an unknown property changes nothing.
 */
using System.Collections.Generic;
using Xunit;

public class DynamicShortcutTests {
    [Fact]
    public void ShortcutListRoundTripsThroughJson() {
        // The first title holds a quote, slash, newline, tab and backslash to exercise escaping;
        // the second shortcut sets only its type.
        var list = new DynamicShortcutList { shortcuts = new List<DynamicShortcut> {
            new DynamicShortcut { type = "find", icon = UIApplicationShortcutIconType.Search, image = "lens", title = "Say \"hi\" / bye\n\tC:\\x", subtitle = "sub" },
            new DynamicShortcut { type = "plain" }
        } };

        var read = DynamicShortcutList.FromJson(list.ToJson()).shortcuts;

        Assert.Equal(2, read.Count);
        Assert.Equal(("find", UIApplicationShortcutIconType.Search, "lens", "Say \"hi\" / bye\n\tC:\\x", "sub"),
            (read[0].type, read[0].icon, read[0].image, read[0].title, read[0].subtitle));
        // Unset text fields are expected back as empty strings and the icon as None, not null.
        Assert.Equal(("plain", UIApplicationShortcutIconType.None, "", "", ""),
            (read[1].type, read[1].icon, read[1].image, read[1].title, read[1].subtitle));
        Assert.Empty(DynamicShortcutList.FromJson("{\"shortcuts\":[]}").shortcuts);
    }

    [Fact]
    public void UnknownPropertyLeavesShortcutAsItWas() {
        var shortcut = new DynamicShortcut { type = "play" };

        // An unknown name is expected neither to throw nor to touch any field.
        DynamicShortcut.SetProperty(shortcut, "color", "red");

        // Comparing JSON text checks every field at once.
        Assert.Equal(new DynamicShortcut { type = "play" }.ToJson(), shortcut.ToJson());
    }
}
