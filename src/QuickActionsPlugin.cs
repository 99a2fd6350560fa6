using System.Collections.Generic;
using UnityEngine;

public class QuickActionsPlugin : MonoBehaviour
{
    /// <summary>
    /// Stays null until a shortcut is recorded; cleared by ClearShortcut.
    /// </summary>
    static QuickAction shortcut;

    /// <summary>
    /// Returns the description of the performed shortcut.
    /// </summary>
    /// <returns>Returns <c>null</c> value if there were no performed shortcuts</returns>
    public static QuickAction GetShortcut() {
        return shortcut;
    }

    public static QuickActionSupportState GetSupportState() {
        // Always NoSupport in this build, so callers should skip quick-action setup.
        return QuickActionSupportState.NoSupport;
    }

    public static void ClearShortcut() {
        shortcut = null;
    }
    
    /// <summary>
    /// Set the Dynamic shortcuts for a Unity Application's Icon. 
    /// </summary>
    /// <param name="shortcuts">Shortcuts.</param>
    public static List<DynamicShortcut> SetDynamicShortcuts(List<DynamicShortcut> shortcuts) {
        // The input list is ignored and nothing reaches the device; the result is always a new
        // empty list.
        var result = new List<DynamicShortcut>();

        return result;
    }

    public static List<DynamicShortcut> GetDynamicShortcuts() {
        // Always a new empty list, never null.
        var result = new List<DynamicShortcut>();

        return result;
    }
}
