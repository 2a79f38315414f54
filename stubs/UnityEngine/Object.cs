// Stand-in for the Unity engine's UnityEngine.Object: a named engine object that Instantiate copies
// and Destroy removes at the end of the frame, as the engine does.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name = string.Empty;

        internal static readonly List<Object> s_pendingDestroy = new List<Object>();

        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            if (go == null)
            {
                return original;
            }
            GameObject copy = go.Clone(null);
            copy.name = go.name + "(Clone)";
            copy.Register();
            return copy;
        }

        public static void Destroy(Object obj)
        {
            if (obj != null && !s_pendingDestroy.Contains(obj))
            {
                s_pendingDestroy.Add(obj);
            }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
