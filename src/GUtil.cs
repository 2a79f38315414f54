using System.Collections.Generic;
using UnityEngine;
using Tuner.Resource;

/// <summary>
/// The game's general helpers.
/// </summary>
public class GUtil
{
    // 所有子物体（不含自己），先序
    public static List<GameObject> GetAllChildRecursiveNew(Transform root)
    {
        List<GameObject> list = new List<GameObject>();
        for (int i = 0; i < root.childCount; i++)
        {
            Transform child = root.GetChild(i);
            list.Add(child.gameObject);
            list.AddRange(GetAllChildRecursiveNew(child));
        }
        return list;
    }

    // "3,5001" -> [3, 5001]；空的项跳过，所以空串是空表
    public static List<int> ConvertStrToIntList(string str)
    {
        List<int> list = new List<int>();
        string[] items = str.Split(',');
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].Length != 0)
            {
                list.Add(int.Parse(items[i]));
            }
        }
        return list;
    }

    // 地图的烘焙数据：实例化到场景里，由它把数据交给渲染
    public static void LoadSceneDataCallBack(string url, object value, E_Resource_ErrorCode result, string message, object param)
    {
        if (result == E_Resource_ErrorCode.Success)
        {
            Object.Instantiate(value as GameObject);
        }
        else
        {
            Debug.LogError("LoadSceneDataCallBack error " + url + " " + message);
        }
    }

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
