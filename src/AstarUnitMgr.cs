/*
 * Keeps the battle's buildings and teams in lists and hands out unit ids. A non-zero id from the
 * unit info is used as is; otherwise ++m_maxUnitId gives 1, 2, 3 in creation order, shared by
 * buildings and teams. InitTeams builds Side1's teams, then Side2's. Lookups scan a list and
 * return the first match or null.
 */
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
    /// <summary>
    /// Last generated id; ids that come from unit info do not raise it.
    /// </summary>
    private int m_maxUnitId;

    public List<BattleBuildingBase> GetBuildingList()
    {
        return m_buildingList;
    }

    public List<AstarTeam> GetTeamList()
    {
        return m_teamList;
    }

    // 双方不是大本营的单位各成一队，站在自己的位置、朝自己一方的方向（炮是关卡初始化放的建筑）
    public void InitTeams(ModuleAstarBattle battleModule)
    {
        AddTeams(battleModule.GetIntoParam().m_player1SideBattleInfo, SideIdType.Side1, battleModule.GetLogic().GetSide1Dir(), battleModule);
        AddTeams(battleModule.GetIntoParam().m_player2SideBattleInfo, SideIdType.Side2, battleModule.GetLogic().GetSide2Dir(), battleModule);
    }

    private void AddTeams(SideBattleInfo sideInfo, SideIdType sideId, Vector3 dir, ModuleAstarBattle battleModule)
    {
        for (int i = 0; i < sideInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo info = sideInfo.m_teamList[i];
            if (!info.m_isBigHome && !info.m_isCannon)
            {
                AstarTeam team = new AstarTeam();
                // For example, after two generated building ids, a team whose info has id 0 gets
                // 3.
                team.Init(info.m_unitId != 0 ? info.m_unitId : ++m_maxUnitId, info, sideId, dir, battleModule);
                m_teamList.Add(team);
            }
        }
    }

    // 按unit id找建筑、找队伍；没有就是null
    public BattleBuildingBase GetBuilding(int unitId)
    {
        return m_buildingList.Find(b => b.UnitId == unitId);
    }

    public AstarTeam GetTeam(int unitId)
    {
        return m_teamList.Find(t => t.UnitId == unitId);
    }

    public BattleBuildingBase AddBuilding(BattleBuildingType type, battle_building buildingInfo, Vector3 pos, Vector3 dir, BattleUnitInfo info, SideIdType sideId, int modelId)
    {
        // Info may be null here, and then the id is always generated.
        int unitId = info != null && info.m_unitId != 0 ? info.m_unitId : ++m_maxUnitId;
        BattleBuildingBase building = new BattleBuildingBase();
        building.Init(unitId, type, buildingInfo, pos, dir, info, sideId, modelId);
        m_buildingList.Add(building);
        return building;
    }

    public void AddRune(Rune r)
    {
        // The rune gets only a GameObject at its position and is kept in no list.
        GameObject go = new GameObject("Rune");
        go.transform.position = r.m_pos;
    }
}
