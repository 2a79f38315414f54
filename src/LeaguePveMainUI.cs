using System.Collections.Generic;
using UnityEngine;
using Tuner.Data;

/// <summary>
/// The league PvE map's UI. On Start it makes a stronghold and its head bar for every LeagueCrusade
/// row, a column of the map for each ColNum; the panels a stronghold opens go under it.
/// </summary>
public class LeaguePveMainUI : MonoBehaviour
{
    void Start()
    {
        List<TDStruct.LeagueCrusade> leagueCrusades = TDRoot.getTable("LeagueCrusade").GetAllStruct<TDStruct.LeagueCrusade>();
        for (int i = 0; i < leagueCrusades.Count; i++)
        {
            TDStruct.LeagueCrusade leagueCrusade = leagueCrusades[i];
            // Named by row, so that a click can be given to it by name.
            GameObject cityObj = GUtil.InstancePrefab("ui/League/LeaguePveCity");
            cityObj.name = "city" + leagueCrusade.ID;
            cityObj.transform.parent = transform;
            cityObj.transform.position = new Vector3(leagueCrusade.ColNum * 10f, 0f, i * 10f);
            LeaguePveCity city = cityObj.AddComponent<LeaguePveCity>();
            city.Init(leagueCrusade, this);

            GameObject headBarObj = GUtil.InstancePrefab("ui/League/LeaguePveCityHeadBar");
            headBarObj.name = "headBar" + leagueCrusade.ID;
            headBarObj.transform.parent = transform;
            headBarObj.AddComponent<LeaguePveCityHeadBar>().Init(city, leagueCrusade);
        }
    }
}
