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
}
