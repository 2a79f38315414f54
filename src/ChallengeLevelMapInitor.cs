/*
 * Sets up a challenge battle in the same way as the arena setup. Init reads the battle helper's
 * arena level map id, goes from Levelmap to LevelmapData, sizes the A* map and path finder, and
 * queues the map bundle, scene-data bundle and collision step. InitBuildUnit, called afterwards on
 * the same module, adds one BigHome building for each side.
 */
using UnityEngine;


public class ChallengeLevelMapInitor : LevelMapInitorBase
{
    /// <summary>
    /// Filled in Init from the helper's m_arenaLevelMapId and used to look up the Levelmap row.
    /// </summary>
    int m_levelId;
    public ChallengeLevelMapInitor()
    {
    }
    public override void Init(ModuleAstarBattle battleModule)
    {
        // The base call comes first because every later step reads m_battleModule.
        base.Init(battleModule);

        m_levelId = SingletonMgr.GetAstarBattleHelper().m_arenaLevelMapId;
        TDStruct.Levelmap level = Tuner.Data.TDRoot.getTable("Levelmap").GetStruct<TDStruct.Levelmap>(m_levelId);

        // level.MapId, not the level id itself, is the key into LevelmapData.
        TDStruct.LevelmapData levelMapData = Tuner.Data.TDRoot.getTable("LevelmapData").GetStruct<TDStruct.LevelmapData>(level.MapId);

        m_battleModule.GetAstarMapMgr().Init(levelMapData.Xsize, levelMapData.Zsize, m_battleModule);
        m_battleModule.GetAstarPathFinder().Init(levelMapData.searchNodeMax, m_battleModule);

        string url = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapBundle);
        // The map bundle result goes to the base LoadMapCallBack. The scene-data bundle below goes
        // to GUtil.LoadSceneDataCallBack. Both requests share the module's check object.
        FrameUtil.GetResRoot().AddRequestCheckCallback(url, "ab", LoadMapCallBack, m_battleModule.GetCallbackCheckObj());

        string urlSceneData = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapSceneDataBundle);
        FrameUtil.GetResRoot().AddRequestCheckCallback(urlSceneData, "ab", GUtil.LoadSceneDataCallBack, m_battleModule.GetCallbackCheckObj());

        // A collision file is loaded only when hasCollisionFile is exactly 1.
        if (levelMapData.hasCollisionFile == 1)
        {
            m_battleModule.GetAstarMapMgr().AsyncLoadCollisionFile("/assets/3dScene/" + levelMapData.CollisionFile,false);
        }
        else
        {
            // With no collision file, a short timer fires the same completion callback, so callers
            // see one code path.
            SingletonMgr.GetTimerHelper().AddTimer(0.001f, null, m_battleModule.GetCallbackCheckObj(),
               new TimerHelper.timerCallback(m_battleModule.OnCollisionFileLoadCallback));
        }
    }

    public override void InitBuildUnit()
    {
        bool leaderFound = false;
        BattleUnitInfo homeleader1 = null;
        // This scan has no break, so the last flagged side-1 unit wins. With no flag, an error is
        // logged and side 1 gets no home.
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo unit = m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList[i];
            if (unit.m_isBigHome)
            {
                homeleader1 = unit;
                leaderFound = true;
            }
        }
        if (!leaderFound)
        {
            Debug.LogError("pvp level init no main leader ");
        }
        if (homeleader1 != null)
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, homeleader1.m_initPos, m_battleModule.GetLogic().GetSide1Dir(), homeleader1, SideIdType.Side1,0);

        //add building  
        BattleUnitInfo homeleader2 = null;
        // Side 2 takes the first flagged unit and stops scanning.
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player2SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo unit = m_battleModule.GetIntoParam().m_player2SideBattleInfo.m_teamList[i];
            if (unit.m_isBigHome)
            {
                homeleader2 = unit;
                break;
            }
        }
        if (homeleader2 != null)
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, homeleader2.m_initPos, m_battleModule.GetLogic().GetSide2Dir(), homeleader2, SideIdType.Side2,0);
    }
}
