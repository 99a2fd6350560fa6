// Stands in for the phone and the plugin's Android side, which hold the app icon's dynamic shortcuts.
using System.Text.Json;
using UnityEngine;

namespace com.quickactions {
    public static class QuickActions {
        /// <summary>
        /// The phone's Android version; app shortcuts came with API 25.
        /// </summary>
        public static int sdkInt = 25;

        static string shortcuts = "{\"shortcuts\":[]}";

        public static bool isSupported() {
            return sdkInt >= 25;
        }

        public static string setDynamicShortcuts(string json) {
            shortcuts = json;
            return shortcuts;
        }

        public static string getDynamicShortcuts() {
            return shortcuts;
        }

        /// <summary>
        /// The user picks the shortcut of that type on the icon, with the app in the background or not running.
        /// </summary>
        public static void perform(string type, bool fromBackground) {
            GameObject.Find("QuickActionsPlugin").SendMessage("OnQuickAction",
                JsonSerializer.Serialize(new { type, isAwakeFromBackground = fromBackground }));
        }
    }
}
