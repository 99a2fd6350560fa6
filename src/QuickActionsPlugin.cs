using System.Collections.Generic;
using UnityEngine;

public class QuickActionsPlugin : MonoBehaviour
{
    /// <summary>
    /// Stays null until a shortcut is recorded; cleared by ClearShortcut.
    /// </summary>
    static QuickAction shortcut;

    static AndroidJavaClass quickActions = new AndroidJavaClass("com.quickactions.QuickActions");

    /// <summary>
    /// Returns the description of the performed shortcut.
    /// </summary>
    /// <returns>Returns <c>null</c> value if there were no performed shortcuts</returns>
    public static QuickAction GetShortcut() {
        return shortcut;
    }

    public static QuickActionSupportState GetSupportState() {
        return quickActions.CallStatic<bool>("isSupported") ? QuickActionSupportState.Supported : QuickActionSupportState.NoSupport;
    }

    public static void ClearShortcut() {
        shortcut = null;
    }

    /// <summary>
    /// Records the shortcut that the user picked, sent by the native side as the JSON of a QuickAction.
    /// </summary>
    void OnQuickAction(string json) {
        shortcut = JsonUtility.FromJson<QuickAction>(json);
    }
    
    /// <summary>
    /// Set the Dynamic shortcuts for a Unity Application's Icon. 
    /// </summary>
    /// <param name="shortcuts">Shortcuts.</param>
    public static List<DynamicShortcut> SetDynamicShortcuts(List<DynamicShortcut> shortcuts) {
        return DynamicShortcutList.FromJson(quickActions.CallStatic<string>("setDynamicShortcuts",
            new DynamicShortcutList { shortcuts = shortcuts }.ToJson())).shortcuts;
    }

    public static List<DynamicShortcut> GetDynamicShortcuts() {
        return DynamicShortcutList.FromJson(quickActions.CallStatic<string>("getDynamicShortcuts")).shortcuts;
    }
}
