using UnityEngine;
using Tuner.Data;

/// <summary>
/// The panel of one boss stronghold on the league PvE map; its title is the stronghold's name.
/// </summary>
public class LeagueBossUI : MonoBehaviour
{
    public void Init(int pveId)
    {
        TDStruct.LeagueCrusade leagueCrusade = TDRoot.getTable("LeagueCrusade").GetStruct<TDStruct.LeagueCrusade>(pveId);
        GUtil.FindGameObjectInChildren("title", transform).GetComponent<UILabel>().text = leagueCrusade.Name;
        Debug.Log("LeagueBossUI " + pveId);
    }
}
