// Stand-in for the Unity player's frame loop: Start before the first Update, Update each frame,
// then the frame's deferred Destroy calls, with OnDestroy called by name as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    /// <summary>
    /// Steps each active scene GameObject's MonoBehaviours through Start on their first frame and
    /// then Update, and afterwards runs the frame's queued Destroy calls, invoking OnDestroy by
    /// reflection. Unlike Unity, a behaviour's Start runs just before its own Update rather than
    /// before every Update of the frame, and RunFrame never calls LateUpdate, FixedUpdate or
    /// OnEnable.
    /// </summary>
    public static class EngineLoop
    {
        internal static readonly List<GameObject> s_objects = new List<GameObject>();

        // Every GameObject in the scene, in the order they were made.
        public static IReadOnlyList<GameObject> Objects
        {
            get { return s_objects; }
        }

        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (GameObject go in s_objects.ToArray())
            {
                if (!s_objects.Contains(go) || !go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.Components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb == null || Object.s_pendingDestroy.Contains(mb))
                    {
                        continue;
                    }
                    if (!mb.m_started)
                    {
                        mb.m_started = true;
                        Call(mb, "Start");
                    }
                    Call(mb, "Update");
                }
            }
            EndOfFrame();
        }

        // Carries out the Destroy calls made during the frame.
        static void EndOfFrame()
        {
            Object[] pending = Object.s_pendingDestroy.ToArray();
            Object.s_pendingDestroy.Clear();
            foreach (Object obj in pending)
            {
                GameObject go = obj as GameObject;
                if (go != null)
                {
                    DestroyGameObject(go);
                    go.transform.SetParentLocal(null);
                    continue;
                }
                Component c = obj as Component;
                if (c != null && !(c is Transform))
                {
                    Call(c, "OnDestroy");
                    c.gameObject.Components.Remove(c);
                    c.m_destroyed = true;
                }
            }
        }

        static void DestroyGameObject(GameObject go)
        {
            foreach (Transform child in go.transform.m_children.ToArray())
            {
                DestroyGameObject(child.gameObject);
            }
            foreach (Component c in go.Components)
            {
                Call(c, "OnDestroy");
                c.m_destroyed = true;
            }
            s_objects.Remove(go);
            go.m_destroyed = true;
        }

        // Calls a parameterless method by name, private ones included, as the engine calls messages.
        internal static void Call(Component target, string methodName)
        {
            for (Type t = target.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    try
                    {
                        m.Invoke(target, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    return;
                }
            }
        }
    }
}
