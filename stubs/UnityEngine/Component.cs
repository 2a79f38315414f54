// Stand-in for the Unity engine's Component and MonoBehaviour.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        // Copies the fields a view sets (label text, sprite name, ...) when a GameObject is cloned.
        internal virtual Component CloneTo(GameObject owner)
        {
            // Copies every field, as MemberwiseClone does, whereas Unity's Instantiate copies only
            // serialized fields and leaves the others at their defaults.
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool m_started;
    }

    public class Collider : Component
    {
    }

    public class Light : Component
    {
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public class Animator : Component
    {
        public RuntimeAnimatorController runtimeAnimatorController;
    }

    public class Texture : Object
    {
    }

    public class Mesh : Object
    {
    }

    public class Material : Object
    {
    }

    public class TextAsset : Object
    {
        public byte[] bytes;
    }
}
