using UnityEngine;

/// <summary>
/// Pops messages over the current scene.
/// </summary>
public class PopMgr
{
    /// <summary>
    /// Shows the lines of contents as one prompt label in the scene.
    /// </summary>
    public void PopPrompt(string[] contents)
    {
        string text = string.Join("\n", contents);
        new GameObject("PopPrompt").AddComponent<UILabel>().text = text;
        Debug.Log("PopPrompt " + text);
    }
}
