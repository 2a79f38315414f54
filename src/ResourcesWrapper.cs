using UnityEngine;

/// <summary>
/// The game's loader over the engine's resources.
/// </summary>
public class ResourcesWrapper
{
    public static Object Load(string path)
    {
        return Resources.Load(path);
    }
}
