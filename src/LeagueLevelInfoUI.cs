using UnityEngine;
using Tuner.Data;

/// <summary>
/// The panel of one level stronghold on the league PvE map; its title is the stronghold's name.
/// </summary>
public class LeagueLevelInfoUI : MonoBehaviour
{
    public void Init(int pveId)
    {
        TDStruct.LeagueCrusade leagueCrusade = TDRoot.getTable("LeagueCrusade").GetStruct<TDStruct.LeagueCrusade>(pveId);
        GUtil.FindGameObjectInChildren("title", transform).GetComponent<UILabel>().text = leagueCrusade.Name;
        Debug.Log("LeagueLevelInfoUI " + pveId);
    }
}
