using System;
using UnityEngine;

/// <summary>
/// This class contains dynamic shortcut action from both Android and Iphone.
/// </summary>
public class QuickAction
{
    public string type;
    public bool isAwakeFromBackground;

    public override string ToString()
    {
        return string.Format(
            "  Type: {0} (length: {1})\n  isAwakeFromBackground: {2}", 
            type, type?.Length ?? 0, isAwakeFromBackground);
    }
}
