/*
 * Sets up a global-war battle. Init keys LevelmapData by the logic's LevelMapType, sizes the A*
 * map and path finder, and queues the bundle and collision loads. InitBuildUnit places a BigHome
 * for each side from the team lists. It then adds Side2 towers: their positions come from the
 * terrain row named in the entry parameters, and their count and monster come from a building row.
 */
using UnityEngine;
using System.Collections.Generic;

public class GlobalWarMapInitor: LevelMapInitorBase
{

    public GlobalWarMapInitor()
    {
    }
    public override void Init(ModuleAstarBattle battleModule)
    {
        // m_battleModule is read from here on, so the base call must come first.
        base.Init(battleModule);
            LevelMapType mt = m_battleModule.GetLogic().GetLevelMapType();
            // The enum value cast to int is the LevelmapData row id. No Levelmap lookup is
            // involved.
            TDStruct.LevelmapData levelMapData = Tuner.Data.TDRoot.getTable("LevelmapData").GetStruct<TDStruct.LevelmapData>((int)mt);

            m_battleModule.GetAstarMapMgr().Init(levelMapData.Xsize, levelMapData.Zsize, m_battleModule);
            m_battleModule.GetAstarPathFinder().Init(levelMapData.searchNodeMax, m_battleModule);

            string url = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapBundle);
            // Both requests carry the module's check object along with their callback.
            FrameUtil.GetResRoot().AddRequestCheckCallback(url, "ab", LoadMapCallBack, m_battleModule.GetCallbackCheckObj());

            string urlSceneData = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapSceneDataBundle);
            FrameUtil.GetResRoot().AddRequestCheckCallback(urlSceneData, "ab", GUtil.LoadSceneDataCallBack, m_battleModule.GetCallbackCheckObj());

            // Only 1 loads a collision file. Otherwise a 0.001 s timer fires the same completion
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
        //add building  
        BattleUnitInfo homeleader1 = null;
        // Both home scans have no break, so the last flagged unit on each side is used. A side
        // with no flag gets no home and no error is logged.
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo unit = m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList[i];
            if (unit.m_isBigHome)
            {
                homeleader1 = unit;
            }
        }
        if (homeleader1 != null)
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, homeleader1.m_initPos, m_battleModule.GetLogic().GetSide1Dir(), homeleader1, SideIdType.Side1,0);

        BattleUnitInfo homeleader2 = null;
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player2SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo unit = m_battleModule.GetIntoParam().m_player2SideBattleInfo.m_teamList[i];
            if (unit.m_isBigHome)
            {
                homeleader2 = unit;
            }
        }
        if (homeleader2 != null)
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, homeleader2.m_initPos, m_battleModule.GetLogic().GetSide2Dir(), homeleader2, SideIdType.Side2,0);

        IntoBattleParam param = m_battleModule.GetIntoParam();

        // The building row comes from the entry parameters' m_globalWarEnemyFansuo value. Its
        // TowerNumber string controls the towers below.
        TDStruct.buildList buildData = ComplexDataMgr.GetBuildInfo(12, param.m_globalWarEnemyFansuo);

        int terrainId = m_battleModule.GetIntoParam().m_globalWarBattleTerrian;

        TDStruct.WorldBattleTerrain worldTarrainData = Tuner.Data.TDRoot.getTable("WorldBattleTerrain").GetStruct<TDStruct.WorldBattleTerrain>(terrainId);

        List<Vector3> towerPosList = new List<Vector3>();

        // TowerCoordinate holds flat x,z pairs. Tower i reads entries 2i and 2i+1, so tower 1 uses
        // indices 2 and 3. Four positions are built, and all of them have y set to 0.
        for (int i = 0; i < 4; i++)
        {
            Vector3 pos = new Vector3(worldTarrainData.TowerCoordinate[i * 2], 0f, worldTarrainData.TowerCoordinate[i * 2 + 1]);
            towerPosList.Add(pos);
        }

        List<int> towerNumber = GUtil.ConvertStrToIntList(buildData.TowerNumber);
        // TowerNumber needs at least two values: the first is how many towers to place, the second
        // is the monster row every tower uses. "3,501" places three towers at the first three
        // positions, all from monster 501.
        if (towerNumber.Count >= 2)
        {
            for (int i = 0; i < towerNumber[0]; i++)
            {
                TDStruct.monster monsterData = Tuner.Data.TDRoot.getTable("monster").GetStruct<TDStruct.monster>(towerNumber[1]);
                Vector3 pos = towerPosList[i];
                BattleUnitInfo monsterInfo = BattleInfoConvertor.ConvertMonsterDataToLeaderInfo(monsterData, 0);
                // Towers belong to Side2 and face -Vector3.forward rather than the side direction.
                m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Tower, null, pos, -Vector3.forward, monsterInfo, SideIdType.Side2,0);
            }
        }
    }
}
