using UnityEngine;
using Tuner.Resource;

/// <summary>
/// The frame's shared services. The resource root lives on its own GameObject so that the engine
/// ticks it every frame.
/// </summary>
public class FrameUtil
{
    private static ResRoot s_resRoot;

    public static ResRoot GetResRoot()
    {
        if (s_resRoot == null)
        {
            s_resRoot = new GameObject("ResRoot").AddComponent<ResRoot>();
        }
        return s_resRoot;
    }
}
