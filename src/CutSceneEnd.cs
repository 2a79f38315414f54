/// <summary>
/// Another parameterless void delegate, distinct from the other parameterless delegate types.
/// </summary>
public delegate void CutSceneEnd();
