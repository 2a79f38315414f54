/*
 * Builds a family-war battle map. Init uses the logic's LevelMapType value directly as the
 * LevelmapData key, sizes the A* grid and path finder, and queues the bundle and collision loads
 * through callbacks. InitBuildUnit places a BigHome for side 1 and a Donjon for side 2, both taken
 * from the entry parameters.
 */
using UnityEngine;

internal class FamilyWarLevelMapInitor : LevelMapInitorBase
{
    public FamilyWarLevelMapInitor()
    {
    }
    public override void Init(ModuleAstarBattle battleModule)
    {
        // The base call must come first because the rest of Init reads m_battleModule.
        base.Init(battleModule);
        LevelMapType mt = m_battleModule.GetLogic().GetLevelMapType();
        // No Levelmap step is used here: the enum value cast to int is itself the LevelmapData row
        // id.
        TDStruct.LevelmapData levelMapData = Tuner.Data.TDRoot.getTable("LevelmapData").GetStruct<TDStruct.LevelmapData>((int)mt);

        m_battleModule.GetAstarMapMgr().Init(levelMapData.Xsize, levelMapData.Zsize, m_battleModule);
        m_battleModule.GetAstarPathFinder().Init(levelMapData.searchNodeMax, m_battleModule);

        string url = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapBundle);
        // Both bundle requests carry the module's check object along with their callbacks.
        FrameUtil.GetResRoot().AddRequestCheckCallback(url, "ab", LoadMapCallBack, m_battleModule.GetCallbackCheckObj());

        string urlSceneData = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapSceneDataBundle);
        FrameUtil.GetResRoot().AddRequestCheckCallback(urlSceneData, "ab", GUtil.LoadSceneDataCallBack, m_battleModule.GetCallbackCheckObj());

        // Only 1 means a collision file exists. Otherwise a 0.001 s timer calls
        // OnCollisionFileLoadCallback, so completion still arrives asynchronously.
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
        // This label is the same one PvpLevelMapInitor uses, so samples from both appear under one
        // name.
        ProfilerWrap.BeginSample("PvpLevelMapInitor InitUnit");
        bool leaderFound = false;
        BattleUnitInfo homeleader1 = null;
        // There is no break, so the last flagged side-1 unit is used. With no flag, an error is
        // logged and nothing is placed for side 1.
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
        // This scan also keeps the last flagged unit, unlike the first-match scans in other
        // initors.
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player2SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo unit = m_battleModule.GetIntoParam().m_player2SideBattleInfo.m_teamList[i];
            if (unit.m_isBigHome)
            {
                homeleader2 = unit;
            }
        }
        // Side 2's home is placed as a Donjon rather than a BigHome.
        if (homeleader2 != null)
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Donjon, null, homeleader2.m_initPos, m_battleModule.GetLogic().GetSide2Dir(), homeleader2, SideIdType.Side2,0);

        ProfilerWrap.EndSample("PvpLevelMapInitor InitUnit");
    }
}
