/*
 * Builds a local PvP battle map. Init uses the logic's LevelMapType value as the LevelmapData key,
 * sizes the A* grid and path finder, and queues the bundle and collision loads. InitBuildUnit
 * places side 1's BigHome and side 2's Donjon from the team lists. It also places at most one
 * Cannon per side, at the first candidate spawn point where the A* map accepts a 5 by 5 footprint.
 */
using UnityEngine;
using System.Collections.Generic;

internal class PvpLevelMapInitor :LevelMapInitorBase
{
    public PvpLevelMapInitor()
    {
    }
    public override void Init(ModuleAstarBattle battleModule)
    {
        // The base call must come first because m_battleModule is read from here on.
        base.Init(battleModule);
            LevelMapType mt = m_battleModule.GetLogic().GetLevelMapType();
            // The enum value cast to int is the LevelmapData row id directly.
            TDStruct.LevelmapData levelMapData = Tuner.Data.TDRoot.getTable("LevelmapData").GetStruct<TDStruct.LevelmapData>((int)mt);

            m_battleModule.GetAstarMapMgr().Init(levelMapData.Xsize,levelMapData.Zsize, m_battleModule);
            m_battleModule.GetAstarPathFinder().Init(levelMapData.searchNodeMax, m_battleModule);

            string url = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapBundle);
            FrameUtil.GetResRoot().AddRequestCheckCallback(url, "ab", LoadMapCallBack, m_battleModule.GetCallbackCheckObj());
        
            string urlSceneData = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapSceneDataBundle);
            FrameUtil.GetResRoot().AddRequestCheckCallback(urlSceneData, "ab", GUtil.LoadSceneDataCallBack, m_battleModule.GetCallbackCheckObj());

            // Only 1 loads a collision file. Otherwise a 0.001 s timer calls the same completion
            // callback.
            if (levelMapData.hasCollisionFile == 1)
            {
                m_battleModule.GetAstarMapMgr().AsyncLoadCollisionFile("/assets/3dScene/" + levelMapData.CollisionFile,false);
            }
            else
            {
                SingletonMgr.GetTimerHelper().AddTimer(0.001f, null, m_battleModule.GetCallbackCheckObj(),
                   new TimerHelper.timerCallback(m_battleModule.OnCollisionFileLoadCallback));
            }

    }

    public override void InitBuildUnit()
    {
        ProfilerWrap.BeginSample("PvpLevelMapInitor InitUnit");
        bool leaderFound = false;
        BattleUnitInfo homeleader1 = null;
        BattleUnitInfo cannonleader1 = null;
        // One pass finds both the home and the cannon unit. With no break, the last flagged unit
        // of each kind is kept, and one unit can fill both roles.
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo unit = m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList[i];
            if (unit.m_isBigHome)
            {
                homeleader1 = unit;
                leaderFound = true;
            }
            if (unit.m_isCannon)
            {
                cannonleader1 = unit;
            }
        }
        if (!leaderFound)
        {
            Debug.LogError("pvp level init no main leader ");
        }
        if (homeleader1 != null)
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, homeleader1.m_initPos, m_battleModule.GetLogic().GetSide1Dir(), homeleader1, SideIdType.Side1,0);

        if (cannonleader1 != null)
        {
            // Candidate positions come from the map helper, starting from the cannon unit's
            // initial position. They are tried in order.
            List<Vector3> cannonTestList = m_battleModule.GetMapHelper().GetTestCanBirthPos(cannonleader1.m_initPos, SideIdType.Side1);
            for (int i = 0; i < cannonTestList.Count; i++)
            {
                // The first candidate that passes the 5 by 5 cell test gets the cannon, and the
                // loop stops. If none passes, side 1 gets no cannon.
                if (m_battleModule.GetAstarMapMgr().TestBuildingCells(cannonTestList[i], 5, 5))
                {
                    // Cannons face -Vector3.forward rather than the side direction.
                    m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Cannon, null, cannonTestList[i],
                        -Vector3.forward, cannonleader1, SideIdType.Side1,0);
                    break;
                }
            }
        }

        //add building  
        BattleUnitInfo homeleader2 = null;
        BattleUnitInfo cannonleader2 = null;
        // Side 2 is also scanned without a break, so the last flagged home and cannon units are
        // used, and no error is logged when no home is found.
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player2SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo unit = m_battleModule.GetIntoParam().m_player2SideBattleInfo.m_teamList[i];
            if (unit.m_isBigHome)
            {
                homeleader2 = unit;
            }
            if (unit.m_isCannon)
            {
                cannonleader2 = unit;
            }
        }
        // Side 2's home is placed as a Donjon, not a BigHome.
        if (homeleader2 != null)
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Donjon, null, homeleader2.m_initPos, m_battleModule.GetLogic().GetSide2Dir(), homeleader2, SideIdType.Side2,0);

        if (cannonleader2 != null)
        {
            List<Vector3> cannonTestList = m_battleModule.GetMapHelper().GetTestCanBirthPos(cannonleader2.m_initPos, SideIdType.Side2);
            for (int i = 0; i < cannonTestList.Count; i++)
            {
                // The same first-fit 5 by 5 test places side 2's cannon.
                if (m_battleModule.GetAstarMapMgr().TestBuildingCells(cannonTestList[i], 5, 5))
                {
                    m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Cannon, null, cannonTestList[i],
                        -Vector3.forward, cannonleader2, SideIdType.Side2,0);
                    break;
                }
            }
        }

        ProfilerWrap.EndSample("PvpLevelMapInitor InitUnit");
    }

}
