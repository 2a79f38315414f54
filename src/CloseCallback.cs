/// <summary>
/// Parameterless, void-returning delegate type with no arguments and no result.
/// </summary>
public delegate void CloseCallback();
