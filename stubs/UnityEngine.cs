// Stands in for the Unity engine, which can't run here: only the members that the plugin and its start call.
using System;

namespace UnityEngine {
    public class MonoBehaviour {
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
