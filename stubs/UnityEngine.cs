// Stands in for the Unity engine, which can't run here: only the members that the plugin and its start call.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine {
    public class MonoBehaviour {
    }

    /// <summary>
    /// A scene object, found by its name, that passes messages on to its components.
    /// </summary>
    public class GameObject {
        static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        readonly string name;

        public GameObject(string name) {
            this.name = name;
            scene.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new() {
            var component = new T();
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name) {
            return scene.Find(o => o.name == name);
        }

        public void SendMessage(string methodName, object value) {
            foreach (var component in components) {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, new[] { value });
            }
        }
    }

    public static class JsonUtility {
        public static T FromJson<T>(string json) {
            return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
        }
    }

    /// <summary>
    /// A Java class on the phone; here a class of this assembly, its static methods called by reflection.
    /// </summary>
    public class AndroidJavaClass {
        readonly Type type;

        public AndroidJavaClass(string className) {
            type = Type.GetType(className);
        }

        public T CallStatic<T>(string methodName, params object[] args) {
            return (T)type.GetMethod(methodName).Invoke(null, args);
        }
    }
}
