/// <summary>
/// Same parameterless void signature as CloseCallback, yet a separate delegate type, so they are
/// not interchangeable.
/// </summary>
public delegate void ClosePopCallBack();
