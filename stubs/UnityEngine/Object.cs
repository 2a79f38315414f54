// Stand-in for the Unity engine's UnityEngine.Object: a named engine object that Instantiate copies
// and Destroy removes at the end of the frame, as the engine does.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name = string.Empty;

        internal static readonly List<Object> s_pendingDestroy = new List<Object>();

        // Set once Destroy has been carried out: like the engine, a destroyed object equals null.
        internal bool m_destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.m_destroyed;
            bool bNull = ReferenceEquals(b, null) || b.m_destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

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
