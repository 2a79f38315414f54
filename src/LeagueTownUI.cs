using UnityEngine;

/// <summary>
/// The league town's panel on the league PvE map.
/// </summary>
public class LeagueTownUI : MonoBehaviour
{
    public void Init()
    {
        Debug.Log("LeagueTownUI");
    }
}
