/*
 * Sets up a flower-conquer battle. Init keys the Arraywar table by the module's level id and uses
 * its MapId to size the A* grid and path finder and to queue the map, scene-data and collision
 * loads. InitBuildUnit is a separate overload that returns, through an out list, the unit ids of
 * the Side2 barns it creates. It places side 1's BigHome, then parses three comma lists from the
 * same Arraywar row (position ids, attributes, models) and adds a Barn for each position id.
 */
using UnityEngine;
using System.Collections.Generic;

internal class FlowerConquerLevelMapInitor : LevelMapInitorBase
{
    /// <summary>
    /// Set in Init from battleModule.GetLevelId(). InitBuildUnit reads it again, so Init must run
    /// first.
    /// </summary>
    int m_levelId;

    public FlowerConquerLevelMapInitor()
    {
    }
    public override void Init(ModuleAstarBattle battleModule)
    {
        // Later steps read m_battleModule, so the base call comes first.
        base.Init(battleModule);

        m_levelId = battleModule.GetLevelId();
        TDStruct.Arraywar arr = Tuner.Data.TDRoot.getTable("Arraywar").GetStruct<TDStruct.Arraywar>(m_levelId);
        // Arraywar, not Levelmap, supplies MapId in this mode.
        TDStruct.LevelmapData levelMapData = Tuner.Data.TDRoot.getTable("LevelmapData").GetStruct<TDStruct.LevelmapData>(arr.MapId);

        m_battleModule.GetAstarMapMgr().Init(levelMapData.Xsize, levelMapData.Zsize, m_battleModule);
        m_battleModule.GetAstarPathFinder().Init(levelMapData.searchNodeMax, m_battleModule);

        string url = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapBundle);
        FrameUtil.GetResRoot().AddRequestCheckCallback(url, "ab", LoadMapCallBack, m_battleModule.GetCallbackCheckObj());

        string urlSceneData = Tuner.LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelMapData.mapSceneDataBundle);
        FrameUtil.GetResRoot().AddRequestCheckCallback(urlSceneData, "ab", GUtil.LoadSceneDataCallBack, m_battleModule.GetCallbackCheckObj());

        // A collision file is loaded only for the value 1. Otherwise a 0.001 s timer calls the
        // same completion callback.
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

    /// <summary>
    /// This is not an override. The caller must use this signature to get the barn ids, and the
    /// list is empty when no barn is placed.
    /// </summary>
    public void InitBuildUnit(out List<int> FCBuildingList)
    {
        FCBuildingList = new List<int>();

        ProfilerWrap.BeginSample("PveLevelMapIntCommonBattle InitUnit1");
        //add home
        BattleUnitInfo homeleader1 = null;
        // There is no break, so the last flagged side-1 unit becomes the home. With none, side 1
        // gets no home and no error is logged.
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo unit = m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList[i];
            if (unit.m_isBigHome)
            {
                homeleader1 = unit;
            }
        }
        ProfilerWrap.EndSample("PveLevelMapIntCommonBattle InitUnit1");
        ProfilerWrap.BeginSample("PveLevelMapIntCommonBattle InitUnit2");
        if (homeleader1 != null)
        {
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, homeleader1.m_initPos, m_battleModule.GetLogic().GetSide1Dir(), homeleader1, SideIdType.Side1, 0);
        }

        TDStruct.Arraywar arr = Tuner.Data.TDRoot.getTable("Arraywar").GetStruct<TDStruct.Arraywar>(m_levelId);
        // Zero and unparsable entries are dropped, since TryParse yields 0 on failure. For
        // "12,0,x" only 12 is kept.
        string[] barnPools = arr.HomeXy.Split(',');
        List<int> barnPoolIntList = new List<int>();
        for (int i = 0; i < barnPools.Length; i++)
        {
            int peer = 0;
            int.TryParse(barnPools[i], out peer);
            if (peer != 0)
            {
                barnPoolIntList.Add(peer);
            }
        }
        

        // Unlike the position list, this list and the model list keep zeros. So "5,,7" gives three
        // entries: 5, 0 and 7.
        string[] homeAttributeStr = arr.HomeAttribute.Split(',');
        List<int> homeAttributeIntList = new List<int>();
        for (int i = 0; i < homeAttributeStr.Length; i++)
        {
            int peer = 0;
            int.TryParse(homeAttributeStr[i], out peer);

            homeAttributeIntList.Add(peer);
        }

        string[] monsterModelStrList = arr.HomeModel.Split(',');
        List<int> monsterModelIntList = new List<int>();
        for (int i = 0; i < monsterModelStrList.Length; i++)
        {
            int peer = 0;
            int.TryParse(monsterModelStrList[i], out peer);
            monsterModelIntList.Add(peer);
        }

        // With no valid position id, no barns are placed.
        if (barnPoolIntList.Count != 0)
        {
            // Barns are placed only when the position and attribute lists have the same length.
            // Otherwise an error is logged and none are placed.
            if (barnPoolIntList.Count == homeAttributeIntList.Count)
            {
                for (int i = 0; i < barnPoolIntList.Count; i++)
                {
                    int index = barnPoolIntList[i];

                    // Each position id is a LevelmapXY row. Its X and Z become the barn's ground
                    // position, with y set to 0.
                    TDStruct.LevelmapXY xyData = Tuner.Data.TDRoot.getTable("LevelmapXY").GetStruct<TDStruct.LevelmapXY>(index);

                    Vector3 pos = new Vector3(xyData.XLocation, 0, xyData.ZLocation);

                    TDStruct.mapmodeldata barnData = Tuner.Data.TDRoot.getTable("mapmodeldata").GetStruct<TDStruct.mapmodeldata>(monsterModelIntList[i]);


                    // The barn info id is the model id times 10, so model 305 gives 3050.
                    BattleUnitInfo barnInfo = BattleInfoConvertor.GetBarnInfo(barnData, monsterModelIntList[i] * 10);

                    BattleBuildingBase b = m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Barn,
                     null, pos, -Vector3.forward, barnInfo, SideIdType.Side2, monsterModelIntList[i]);

                    FCBuildingList.Add(b.UnitId);

                }
            }
            else
            {
                Debug.LogError("homexy and homeAttribute count are diff");
            }
        }

        ProfilerWrap.EndSample("PveLevelMapIntCommonBattle InitUnit2");
    }
}
