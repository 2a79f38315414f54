/*
 * Declares resource result codes, download states, resource kinds and two callback signatures, one
 * for progress and one for completion.
 */
using System;

namespace Tuner.Resource
{
    //资源系统中结果错误码
    public enum E_Resource_ErrorCode : int
    {
        Success = 0, 
        Cancel = 1,
        Fail = 2,
        Url_Null = 3,
        Resource_Null = 4,
    }

    //下载状态
    public enum E_Resource_State : int
    {
        waiting = 0,
        downloading = 1,
        done = 2,
    }

    //资源类型
    public enum ResType : int
    {
        None = 0,
        AssetBundle = 1,
        Binary = 2,
        Txt = 3,
    }

    //下载进度回调函数
    public delegate void ResProgressCallback(string url, float progress);
    /// <summary>
    /// Object resolves to System.Object through the using directive, so value and param can hold
    /// any type, with the outcome in result.
    /// </summary>
    public delegate void ResourceCallback(string url, Object value, E_Resource_ErrorCode result, string message, Object param);

}
