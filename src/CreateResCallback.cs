/// <summary>
/// Delegate receiving a path string, a Unity GameObject and an untyped extra parameter.
/// </summary>
public delegate void CreateResCallback(string path, UnityEngine.GameObject resObj, object param);
