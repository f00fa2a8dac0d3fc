// Stands in for the Unity engine with only what src/ uses.
namespace UnityEngine {
	public class ScriptableObject {
	}

	public interface ISerializationCallbackReceiver {
		void OnAfterDeserialize();
		void OnBeforeSerialize();
	}

	public class SerializeField : System.Attribute {
	}
}
