using UnityEngine;

/// <summary>
/// Small helpers over the engine's objects.
/// </summary>
public class GUtil
{
    /// <summary>
    /// A copy in the scene of the view at path under Resources; null, with an error, when there is
    /// none.
    /// </summary>
    public static GameObject InstancePrefab(string path)
    {
        Object prefab = ResourcesWrapper.Load(path);
        if (prefab == null)
        {
            Debug.LogError("InstancePrefab no view " + path);
            return null;
        }
        return Object.Instantiate(prefab) as GameObject;
    }

    /// <summary>
    /// The first GameObject named name below parent, depth first; null when there is none.
    /// </summary>
    public static GameObject FindGameObjectInChildren(string name, Transform parent)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (child.gameObject.name == name)
            {
                return child.gameObject;
            }
            GameObject found = FindGameObjectInChildren(name, child);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
