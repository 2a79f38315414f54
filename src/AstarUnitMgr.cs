using System.Collections.Generic;
using UnityEngine;
using TDStruct;

/// <summary>
/// Every unit of the battle: buildings, teams and runes. Units get ids from 1 up unless their
/// info brings one.
/// </summary>
public class AstarUnitMgr
{
    private List<BattleBuildingBase> m_buildingList = new List<BattleBuildingBase>();
    private List<AstarTeam> m_teamList = new List<AstarTeam>();
    private List<Rune> m_runeList = new List<Rune>();
    private int m_maxUnitId;

    public List<BattleBuildingBase> GetBuildingList()
    {
        return m_buildingList;
    }

    public List<AstarTeam> GetTeamList()
    {
        return m_teamList;
    }

    public BattleBuildingBase AddBuilding(BattleBuildingType type, battle_building buildingInfo, Vector3 pos, Vector3 dir, BattleUnitInfo info, SideIdType sideId, int modelId)
    {
        int unitId = info != null && info.m_unitId != 0 ? info.m_unitId : ++m_maxUnitId;
        BattleBuildingBase building = new BattleBuildingBase();
        building.Init(unitId, type, buildingInfo, pos, dir, info, sideId, modelId);
        m_buildingList.Add(building);
        return building;
    }

    public void AddRune(Rune r)
    {
        m_runeList.Add(r);
        GameObject go = new GameObject("Rune");
        go.transform.position = r.m_pos;
    }
}
