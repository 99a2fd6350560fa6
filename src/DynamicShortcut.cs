using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Text;

#if UNITY_IOS && !UNITY_EDITOR
using UnityEngine.iOS;
#endif

[System.Serializable]
public class DynamicShortcut {
    public string type;
    public UIApplicationShortcutIconType icon = UIApplicationShortcutIconType.None;
    public string image;
    public string title;
    public string subtitle;

    public string ToJson() {
        return string.Format(
            "{{\"type\":\"{0}\",\"icon\":{1},\"image\":\"{2}\",\"title\":\"{3}\",\"subtitle\":\"{4}\"}}",
            StringHelpers.ToJsonString(type), (int)icon, StringHelpers.ToJsonString(image), StringHelpers.ToJsonString(title), StringHelpers.ToJsonString(subtitle));
    }

    public static void SetProperty(DynamicShortcut shortcut, string propertyName, string propertyValue) {
        switch(propertyName) {
            case "type":
                shortcut.type = StringHelpers.FromJsonString(propertyValue);
                break;
            case "icon":
                shortcut.icon = (UIApplicationShortcutIconType) Int32.Parse(propertyValue);
                break;
            case "image":
                shortcut.image = StringHelpers.FromJsonString(propertyValue);
                break;
            case "title":
                shortcut.title = StringHelpers.FromJsonString(propertyValue);
                break;
            case "subtitle":
                shortcut.subtitle = StringHelpers.FromJsonString(propertyValue);
                break;
            default:
                // cannot handle this property
                break;
        }
    }

    /// <summary>
    /// Parses a shortcut from the JSON written by <see cref="ToJson"/>.
    /// </summary>
    public static DynamicShortcut FromJson(string json) {
        DynamicShortcut shortcut = new DynamicShortcut();
        json = json.Replace("\"icon\":", "\"icon\":\"");
        json = json.Replace(",\"image\":", "\",\"image\":");
        int parsingState = 0;
        string propName = "";
        string propVal = "";
        StringBuilder sb = new StringBuilder();
        char[] chars = json.ToCharArray();
        for (int i = 0; i < chars.Length; i++) {
            switch(parsingState) {
                case 0:  // looking for quote before property name
                    if (chars[i] == '"') {
                        //parse property name
                        sb.Length = 0;
                        parsingState = 1;
                    }
                    break;
                case 1:  // parsing property name
                    if (chars[i] == '"' && chars[i-1] != '\\') {
                        propName = sb.ToString();
                        sb.Length = 0;
                        parsingState = 2;
                    } else {
                        sb.Append(chars[i]);
                    }
                    break;
                case 2:  // looking for quote before property value
                    if (chars[i] == '"') {
                        //parse property value
                        sb.Length = 0;
                        parsingState = 3;
                    }
                    break;
                case 3:  // parsing property value
                    if (chars[i] == '"') {
                        propVal = sb.ToString();
                        sb.Length = 0;
                        parsingState = 0;
                        SetProperty(shortcut, propName, propVal);
                    } else {
                        if (chars[i] == '\\' && i + 1 < chars.Length) {
                            sb.Append(chars[i++]);
                        }
                        sb.Append(chars[i]);
                    }
                    break;
            }
        }
        return shortcut;
    }

    public override string ToString() {
        return ToJson();
    }
}

public class StringHelpers
{
    public static string ToJsonString(string s) {
    if (s == null || s.Length == 0) {
        return "";
    }
    char c = '\0';
    int i;
    int len = s.Length;
    StringBuilder sb = new StringBuilder(len + 4);
    
    for (i = 0; i < len; i += 1) {
        c = s[i];
        switch (c) {
            case '\\':
            case '"':
                sb.Append('\\');
                sb.Append(c);
                break;
            case '/':
                sb.Append('\\');
                sb.Append(c);
                break;
            case '\b':
                sb.Append("\\b");
                break;
            case '\t':
                sb.Append("\\t");
                break;
            case '\n':
                sb.Append("\\n");
                break;
            case '\f':
                sb.Append("\\f");
                break;
            case '\r':
                sb.Append("\\r");
                break;
            default:
                sb.Append(c);
                break;
        }
    }
    return sb.ToString();
}

    public static String FromJsonString(String s) {
        if (s == null || s.Length == 0) {
            return "";
        }
        StringBuilder sb = new StringBuilder(s.Length);
        for (int i = 0; i < s.Length; i++) {
            char c = s[i];
            if (c == '\\' && i + 1 < s.Length) {
                c = s[++i];
                switch (c) {
                    case 'b': c = '\b'; break;
                    case 't': c = '\t'; break;
                    case 'n': c = '\n'; break;
                    case 'f': c = '\f'; break;
                    case 'r': c = '\r'; break;
                }
            }
            sb.Append(c);
        }
        return sb.ToString();
    }
}


[System.Serializable]
public class DynamicShortcutList
{
    public List<DynamicShortcut> shortcuts;
    
    public string ToJson() {
        StringBuilder sb = new StringBuilder("{\"shortcuts\":[");
        for (int i = 0; i < shortcuts.Count; i++) {
            if(i > 0)
                sb.Append(",");
            sb.Append(shortcuts[i].ToJson());
        }
        sb.Append("]}");
        return sb.ToString();
    }
    
    public static DynamicShortcutList FromJson(string json) {
        var shortcuts = new List<DynamicShortcut>();
        int firstObjectIndex = "{\"shortcuts\":[".Length;
        json = json.Substring(firstObjectIndex, json.Length - firstObjectIndex - 2);
        if (json.Length > 0) {
            json = json.Substring(1, json.Length - 2);
            var objs = json.Split(new string[] { "},{" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < objs.Length; i++) {
                shortcuts.Add(DynamicShortcut.FromJson(objs[i]));
            }
        }
        return new DynamicShortcutList {shortcuts = shortcuts};
    }
    
    public override string ToString() {
        return ToJson();
    }
}
