// Stands in for the Unity engine, which can't run here: only the members that the plugin and its start call.
namespace UnityEngine {
    public class MonoBehaviour {
    }
}
