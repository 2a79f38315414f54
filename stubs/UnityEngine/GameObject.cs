// Stand-in for the Unity engine's GameObject: name, layer, active flag and components. Every
// GameObject made at run time is in the scene that EngineLoop runs; views loaded from resources
// are templates outside it until they are instantiated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps a name, a layer, an active flag and a component list whose first entry is the
    /// Transform. Run-time objects join the EngineLoop scene at once; templates built by Clone or
    /// loaded from resources join only through Register. Unlike Unity, SetActive calls no OnEnable
    /// or OnDisable, and Register wakes behaviours of inactive objects too. SendMessage with no
    /// receiver stays silent where Unity logs an error by default.
    /// </summary>
    public class GameObject : Object
    {
        public int layer;
        public bool activeSelf { get; private set; }
        internal readonly List<Component> m_components = new List<Component>();
        readonly Transform m_transform;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            activeSelf = true;
            m_transform = new Transform();
            m_transform.gameObject = this;
            m_transform.name = name;
            m_components.Add(m_transform);
            if (inScene)
            {
                EngineLoop.s_objects.Add(this);
            }
        }

        public Transform transform
        {
            get { return m_transform; }
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (m_transform.parent == null || m_transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            component.name = name;
            m_components.Add(component);
            if (EngineLoop.s_objects.Contains(this))
            {
                EngineLoop.Call(component, "Awake");
            }
            return component;
        }

        internal Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            component.name = name;
            m_components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in m_components)
            {
                T found = c as T;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal List<Component> Components
        {
            get { return m_components; }
        }

        // Calls the method on every MonoBehaviour of this GameObject that has one, private ones too.
        public void SendMessage(string methodName)
        {
            foreach (Component c in m_components.ToArray())
            {
                if (c is MonoBehaviour)
                {
                    EngineLoop.Call(c, methodName);
                }
            }
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name, false);
            copy.layer = layer;
            copy.activeSelf = activeSelf;
            copy.m_transform.localPosition = m_transform.localPosition;
            copy.m_transform.localRotation = m_transform.localRotation;
            copy.m_transform.localScale = m_transform.localScale;
            copy.m_transform.SetParentLocal(parent);
            foreach (Component c in m_components)
            {
                if (!(c is Transform))
                {
                    copy.m_components.Add(c.CloneTo(copy));
                }
            }
            foreach (Transform child in m_transform.m_children)
            {
                child.gameObject.Clone(copy.m_transform);
            }
            return copy;
        }

        // Puts a copy made from a template into the scene and wakes its behaviours.
        internal void Register()
        {
            EngineLoop.s_objects.Add(this);
            foreach (Component c in m_components.ToArray())
            {
                EngineLoop.Call(c, "Awake");
            }
            foreach (Transform child in m_transform.m_children.ToArray())
            {
                child.gameObject.Register();
            }
        }
    }
}
