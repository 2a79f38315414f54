/*
 * Builds the battle scene for PVE levels from the config tables and answers questions about the
 * living bases and teams during a battle. An initor subclass reads the level's map row in Init,
 * sizes the A* map manager and path finder, and queues the map bundle, the scene-data bundle and
 * the collision data. The map callback parents the loaded prefab under a new SceneRoot, strips it
 * down and static-batches it. InitBuildUnit then places the player's base, the enemy bases, gates,
 * towers, common buildings and runes, using LevelHelper for the placements shared by several level
 * kinds. LevelHelper and every initor keep the ModuleAstarBattle passed to Init, so Init must run
 * before any other call.
 */
using System.Collections.Generic;
using UnityEngine;
using Tuner.Resource;
using Tuner.Data;
using TDStruct;
using Tuner;

// 跟battle相关的关卡初始化，通过pve的教学关卡
public class LevelHelper
{
    /// <summary>
    /// Set only by Init; every query and placement below reads the unit manager through it, so Init
    /// has to come first.
    /// </summary>
    private ModuleAstarBattle m_battleModule;
    public LevelHelper() { }
    public void Init(ModuleAstarBattle battleModule)
    {
        m_battleModule = battleModule;
    }

    // 某一方是否有大本营存活
    public bool IsHasAliveBigHome(SideIdType sideId)
    {
        // Scans the building list in order and stops at the first living big home of the given
        // side; an empty list or no match gives false.
        List<BattleBuildingBase> list = m_battleModule.GetUnitMgr().GetBuildingList();
        for (int i = 0; i < list.Count; i++)
        {
            BattleBuildingBase building = list[i];
            if (building.SideId == sideId)
            {
                if (building.IsBigHome() && !building.IsDeath())
                {
                    return true;
                }
            }
        }
        return false;
    }

    public Vector3 GetRandomAliveBigHomePos(SideIdType sideId)
    {
        // Picks nothing at random: it returns the LogicPos of the first living big home of the
        // side in building-list order, and Vector3.zero when there is none.
        Vector3 ret = Vector3.zero;
        List<BattleBuildingBase> list = m_battleModule.GetUnitMgr().GetBuildingList();
        for (int i = 0; i < list.Count; i++)
        {
            BattleBuildingBase building = list[i];
            if (building.SideId == sideId)
            {
                if (building.IsBigHome() && !building.IsDeath())
                {
                    ret = building.LogicPos;
                    break;
                }
            }
        }

        return ret;
    }
    // 获取另一方某个大本营的ID
    public int GetAnotherSideRandomBigHome(SideIdType sideId)
    {
        // Returns the UnitId of the first living big home whose side IsEnemy reports as hostile to
        // sideId, in list order; 0 is returned when none is found.
        int unitId = 0;
        List<BattleBuildingBase> list = m_battleModule.GetUnitMgr().GetBuildingList();
        for (int i = 0; i < list.Count; i++)
        {
            BattleBuildingBase building = list[i];
            if (m_battleModule.GetLogic().IsEnemy(building.SideId, sideId))
            {
                if (building.IsBigHome() && !building.IsDeath())
                {
                    unitId = building.UnitId;
                    break;
                }
            }
        }

        return unitId;
    }

    // 获取一方的大本营
    public void GetAllBigHomeOurSide(SideIdType sideId, ref List<int> ourSideBigHome)
    {
        // Clears the caller's list first so it holds only this call's result: the UnitIds of every
        // living big home of sideId, in building-list order, with the same list object reused.
        ourSideBigHome.Clear();
        List<BattleBuildingBase> buildingList = m_battleModule.GetUnitMgr().GetBuildingList();
        for (int i = 0; i < buildingList.Count; i++)
        {
            BattleBuildingBase building = buildingList[i];
            if (building.SideId == sideId)
            {
                if (building.IsBigHome() && !building.IsDeath())
                {
                    ourSideBigHome.Add(building.UnitId);
                }
            }
        }
    }

    /// <summary>
    /// 我们一方所有人是否都存活
    /// </summary>
    /// <returns></returns>
    public bool IsOurSideAllAlive()
    {
        // Only player-side teams that were not summoned count; the first dead one makes the result
        // false, and having no such team at all leaves it true.
        bool ret = true;
        List<AstarTeam> teamList = m_battleModule.GetUnitMgr().GetTeamList();
        foreach (AstarTeam team in teamList)
        {
            if (team.IsPlayerSide() && !team.IsSummoned())
            {
                if (team.IsDeath())
                {
                    ret = false;
                    break;
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// 我们这边阵亡的数量
    /// </summary>
    public int OurSideCasualtyWithResurrectionCoin()
    {
        int num = 0;
        List<AstarTeam> teamList = m_battleModule.GetUnitMgr().GetTeamList();
        foreach (AstarTeam team in teamList)
        {
            if (team.IsPlayerSide() && !team.IsSummoned())
            {
                // A team counts if it is dead or still holds a positive m_ResurrectionCoinNum, and
                // a dead team with coins is counted once. Example: three player teams, one dead,
                // one alive with 2 coins and one alive with 0, give 2.
                if (team.IsDeath() || team.m_ResurrectionCoinNum > 0)
                {
                    num++;
                }
            }
        }
        return num;
    }


    public void InitPveTower(int levelId)
    {
        // Places the level's preset towers from two parallel comma lists in the Levelmap row:
        // TowerArrow holds LevelmapXY ids and TowerArrowAttribute holds monster ids, paired by
        // index.
        Table tLevel = TDRoot.getTable("Levelmap");
        Levelmap levelInfo = tLevel.GetStruct<Levelmap>(levelId);

        // 初始化塔
        string[] towerXYStr = levelInfo.TowerArrow.Split(',');
        List<int> towerXYList = new List<int>();
        for (int i = 0; i < towerXYStr.Length; i++)
        {
            int per = 0;
            // An entry that fails to parse leaves per at 0 and is dropped together with real
            // zeros, so only nonzero position ids remain.
            int.TryParse(towerXYStr[i], out per);
            if (per != 0)
            {
                towerXYList.Add(per);
            }
        }
        string[] towerAttributeStr = levelInfo.TowerArrowAttribute.Split(',');
        List<int> towerAttributeList = new List<int>();
        for (int i = 0; i < towerAttributeStr.Length; i++)
        {
            int per = 0;
            int.TryParse(towerAttributeStr[i], out per);
            // Here zeros and unparsable entries are kept. Example: TowerArrow "12,0,15" gives
            // [12,15] and TowerArrowAttribute "301,302" gives [301,302], so two towers are placed;
            // with "301,0,302" the attribute list has three entries, the counts differ and only
            // the error is logged.
            towerAttributeList.Add(per);
        }
        // An empty or all-zero position list places nothing and logs nothing.
        if (towerXYList.Count != 0)
        {
            if (towerXYList.Count == towerAttributeList.Count)
            {
                for (int i = 0; i < towerXYList.Count; i++)
                {
                    int id = towerXYList[i];
                    LevelmapXY xy = TDRoot.getTable("LevelmapXY").GetStruct<LevelmapXY>(id);
                    // Towers keep the table's Y height, while homes and common buildings below are
                    // put at Y 0.
                    Vector3 towerXY = new Vector3(xy.XLocation, xy.YLocation, xy.ZLocation);

                    int towerId = towerAttributeList[i];
                    monster m = TDRoot.getTable("monster").GetStruct<monster>(towerId);
                    BattleUnitInfo tower = BattleInfoConvertor.ConvertMonsterDataToLeaderInfo(m, 0);

                    // Monsters of Building type take their kind from the MapAtkModel row named by
                    // Leaderid, and a buildType other than the four checked places nothing; every
                    // other monster type becomes a plain Tower.
                    if (m.Type == (int)BattleUnitType.Building)
                    {
                        MapAtkModel model = TDRoot.getTable("MapAtkModel").GetStruct<MapAtkModel>(m.Leaderid);
                        if (model.buildType == (int)BattleBuildingType.Catapult)
                        {
                            // Preset towers face -Vector3.forward and join the side stored in the
                            // monster row, not a fixed side.
                            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Catapult, null, towerXY, -Vector3.forward, tower, (SideIdType)m.SideId, 0);
                        }
                        else if (model.buildType == (int)BattleBuildingType.Cannon)
                        {
                            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Cannon, null, towerXY, -Vector3.forward, tower, (SideIdType)m.SideId, 0);
                        }
                        else if (model.buildType == (int)BattleBuildingType.SnowBall)
                        {
                            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.SnowBall, null, towerXY, -Vector3.forward, tower, (SideIdType)m.SideId, 0);
                        }
                        else if (model.buildType == (int)BattleBuildingType.Firework)
                        {
                            // A firework is not added to the unit manager here; a new GameObject
                            // named FireworkInitor gets a FireworkInit component whose Init
                            // receives the model, the unit info and the side.
                            GameObject fireworkInitGo = new GameObject();
                            fireworkInitGo.name = "FireworkInitor";
                            FireworkInit fireworkInit = fireworkInitGo.AddComponent<FireworkInit>();
                            fireworkInit.Init(model, tower, (SideIdType)m.SideId);
                        }
                    }
                    else
                    {
                        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Tower, null, towerXY, -Vector3.forward, tower, (SideIdType)m.SideId, 0);
                    }
                }
            }
            else
            {
                Debug.LogError("towerxy and towerAttribute count are diff");
            }
        }
    }

    public void InitPveOtherHome(int levelId)
    {
        // Uses the same parsing as InitPveTower on HomeXy and HomeAttribute: zero and unparsable
        // position ids are dropped, attribute ids are kept, and the counts must match or only an
        // error is logged.
        Table tLevel = TDRoot.getTable("Levelmap");
        Levelmap levelInfo = tLevel.GetStruct<Levelmap>(levelId);
        // LevelmapData is read so its ID can choose the home building type below.
        LevelmapData levelData = TDRoot.getTable("LevelmapData").GetStruct<LevelmapData>(levelInfo.MapId);

        // 初始化home
        string[] homeXYStr = levelInfo.HomeXy.Split(',');
        List<int> homeXYList = new List<int>();
        for (int i = 0; i < homeXYStr.Length; i++)
        {
            int per = 0;
            int.TryParse(homeXYStr[i], out per);
            if (per != 0)
            {
                homeXYList.Add(per);
            }
        }
        string[] homeAttributeStr = levelInfo.HomeAttribute.Split(',');
        List<int> homeAttributeList = new List<int>();
        for (int i = 0; i < homeAttributeStr.Length; i++)
        {
            int per = 0;
            int.TryParse(homeAttributeStr[i], out per);
            homeAttributeList.Add(per);
        }
        if (homeXYList.Count != 0)
        {
            if (homeXYList.Count == homeAttributeList.Count)
            {
                for (int i = 0; i < homeXYList.Count; i++)
                {
                    int id = homeXYList[i];
                    LevelmapXY xy = TDRoot.getTable("LevelmapXY").GetStruct<LevelmapXY>(id);
                    Vector3 homeXY = new Vector3(xy.XLocation, 0f, xy.ZLocation);

                    int homeId = homeAttributeList[i];
                    monster m = TDRoot.getTable("monster").GetStruct<monster>(homeId);
                    BattleUnitInfo home = BattleInfoConvertor.ConvertMonsterDataToLeaderInfo(m, 0);
                    // The type is chosen per map, so every home in one level gets the same
                    // building type; each joins Side2 facing GetSide2Dir, whatever side the
                    // monster row holds.
                    if (levelData.ID == (int)LevelMapType.AllSaintsDay) // 南瓜头地图不需要大本营属性
                    {
                        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.PumpkinHome, null, homeXY, m_battleModule.GetLogic().GetSide2Dir(), home, SideIdType.Side2, 0);
                    }
                    else
                    {
                        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, homeXY, m_battleModule.GetLogic().GetSide2Dir(), home, SideIdType.Side2, 0);
                    }
                }
            }
            else
            {
                Debug.LogError("homexy and homeAttribute count are diff");
            }
        }
    }

    public void InitPveOtherCommonBuilding(int levelId)
    {
        Table tLevel = TDRoot.getTable("Levelmap");
        Levelmap levelInfo = tLevel.GetStruct<Levelmap>(levelId);
        // Positions and building ids arrive already as integer lists; a count mismatch places none
        // of them.
        if (levelInfo.BuildingXY.Count == levelInfo.BuildingID.Count)
        {
            for (int i = 0; i < levelInfo.BuildingXY.Count; i++)
            {
                int id = levelInfo.BuildingXY[i];
                LevelmapXY xy = TDRoot.getTable("LevelmapXY").GetStruct<LevelmapXY>(id);
                Vector3 buildingXY = new Vector3(xy.XLocation, 0f, xy.ZLocation);

                int buildingId = levelInfo.BuildingID[i];
                battle_building buildingInfo = TDRoot.getTable("battle_building").GetStruct<battle_building>(buildingId);
                // Rows whose Type is Invalid are skipped; the building row itself goes to
                // AddBuilding with null unit info, on Side2 facing GetSide2Dir.
                if (buildingInfo.Type != (int)BattleBuildingType.Invalid)
                {
                    m_battleModule.GetUnitMgr().AddBuilding((BattleBuildingType)buildingInfo.Type, buildingInfo, buildingXY, m_battleModule.GetLogic().GetSide2Dir(), null, SideIdType.Side2, 0);
                }
            }
        }
        else
        {
            Debug.LogError("InitPveOtherCommonBuilding BuildingXY.Count != BuildingID.Count");
        }
    }
}

// ******************关卡Helper end************************* //

public class LevelMapInitorBase
{
    /// <summary>
    /// Root created for the loaded map; null until a load succeeds, and read by LoadMapCallback and
    /// its override.
    /// </summary>
    protected GameObject m_mapGo;
    protected ModuleAstarBattle m_battleModule;

    public LevelMapInitorBase() { }

    public virtual void Init(ModuleAstarBattle battleModule)
    {
        // Only stores the module; subclasses call this first and then start loading their map.
        m_battleModule = battleModule;
    }

    protected virtual void LoadMapCallBack(string url, System.Object value, E_Resource_ErrorCode result, string message, System.Object param)
    {
        // On success the loaded prefab is instantiated as the only child of a new SceneRoot at the
        // world origin; on failure only an error naming the URL is logged, m_mapGo stays unset and
        // LoadMapCallback does not run.
        if (result == E_Resource_ErrorCode.Success)
        {
            GameObject go = value as GameObject;
            m_mapGo = new GameObject("SceneRoot");
            GameObject map = UnityEngine.GameObject.Instantiate(go) as GameObject;
            map.transform.parent = m_mapGo.transform;
            map.transform.position = Vector3.zero;
            // The hook runs before static batching, so the defence override's turn and move of the
            // root and the stripping in OptimizationMap happen before the meshes are combined.
            LoadMapCallback();
            StaticBatchingUtility.Combine(m_mapGo);
        }
        else
        {
            UnityEngine.Debug.LogError("LoadMapCallBack error " + url + " " + message);
        }
    }
    // 拿到地图对象后的回调
    protected virtual void LoadMapCallback()
    {
        // The module is told the scene exists before the map is stripped down.
        m_battleModule.OnSceneLoadCallback();
        OptimizationMap(m_mapGo);
    }

    // 初始化过场站位建筑物
    public virtual void InitBuildUnit()
    {
    }

    /// <summary>
    /// Works on the objects returned by GUtil.GetAllChildRecursiveNew in five passes: layer reset,
    /// empty Animators, lights, T4MObjSC components and colliders.
    /// </summary>
    public void OptimizationMap(GameObject map)
    {
        //将layer不为 Default,Scene,DragGround,character的gameObject layer设置为Default
        List<int> unactiveLayer = new List<int>();
        // Nine layer names are kept; a name with no defined layer gives -1 from NameToLayer, which
        // matches no object.
        unactiveLayer.Add(LayerMask.NameToLayer("Default"));
        unactiveLayer.Add(LayerMask.NameToLayer("Scene"));
        unactiveLayer.Add(LayerMask.NameToLayer("DragGround"));
        unactiveLayer.Add(LayerMask.NameToLayer("effect"));
        unactiveLayer.Add(LayerMask.NameToLayer("character"));
        unactiveLayer.Add(LayerMask.NameToLayer("SkillArea"));
        unactiveLayer.Add(LayerMask.NameToLayer("NewMemberGuide"));
        unactiveLayer.Add(LayerMask.NameToLayer("Player"));
        unactiveLayer.Add(LayerMask.NameToLayer("water"));

        List<GameObject> childList = GUtil.GetAllChildRecursiveNew(map.transform);
        int layerInt = LayerMask.NameToLayer("Default");
        for (int i = 0; i < childList.Count; i++)
        {
            GameObject child = childList[i];
            if (!unactiveLayer.Contains(child.layer))
            {
                // Any object on a layer outside the kept list moves to Default.
                child.layer = layerInt;
            }
        }
        //如果存在空的动画控制器，删去动画控制器
        for (int i = 0; i < childList.Count; i++)
        {
            GameObject child = childList[i];
            Animator anim = child.GetComponent<Animator>();
            if (anim != null)
            {
                if (anim.runtimeAnimatorController == null)
                {
                    // Object.Destroy takes effect at the end of the frame, so these components
                    // still exist while the later passes run.
                    UnityEngine.Object.Destroy(anim);
                }
            }
        }
        for (int i = 0; i < childList.Count; i++)
        {
            GameObject child = childList[i];
            // Objects named lightwater are switched on and keep any Light; every other object
            // loses its Light component.
            if (child.name == "lightwater")
            {
                child.SetActive(true);
            }
            else
            {
                Light light = child.GetComponent<Light>();
                if (light != null)
                {
                    UnityEngine.Object.Destroy(light);
                }
            }
        }
        //删除T4M插件
        for (int i = 0; i < childList.Count; i++)
        {
            GameObject child = childList[i];
            T4MObjSC t4m = child.GetComponent<T4MObjSC>();
            if (t4m != null)
            {
                UnityEngine.Object.Destroy(t4m);
            }
        }
        //删除不必要的Collider
        for (int i = 0; i < childList.Count; i++)
        {
            GameObject child = childList[i];
            Collider collider = child.GetComponent<Collider>();
            if (collider != null)
            {
                // Every collider in the map is removed, whatever its layer.
                UnityEngine.Object.Destroy(collider);
            }
        }
    }
}

// 普通区域对战
class PveLevelMapIntCommonBattle : LevelMapInitorBase
{
    /// <summary>
    /// Copied from the module in Init and reused by InitBuildUnit and InitRune.
    /// </summary>
    private int m_levelId;
    public PveLevelMapIntCommonBattle() { }

    public override void Init(ModuleAstarBattle battleModule)
    {
        base.Init(battleModule);
        m_levelId = battleModule.GetLevelId();

        Table tLevel = TDRoot.getTable("Levelmap");
        Levelmap levelInfo = tLevel.GetStruct<Levelmap>(m_levelId);
        LevelmapData levelData = TDRoot.getTable("LevelmapData").GetStruct<LevelmapData>(levelInfo.MapId);
        // The A* map manager gets the map size and the path finder its search node limit before
        // any bundle is requested; both bundle requests are tied to the module's callback check
        // object.
        m_battleModule.GetAstarMapMgr().Init(levelData.Xsize, levelData.Zsize, m_battleModule);
        m_battleModule.GetAstarPathFinder().Init(levelData.searchNodeMax, m_battleModule);

        string url = LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelData.mapBundle);

        FrameUtil.GetResRoot().AddRequestCheckCallback(url, "ab", LoadMapCallBack, m_battleModule.GetCallbackCheckObj(), null);
        // 地图加载时使用一起加载的关卡数据的依赖将与地图烘焙相关的数据赋值
        string mapSceneDataUrl = LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelData.mapSceneDataBundle);
        FrameUtil.GetResRoot().AddRequestCheckCallback(mapSceneDataUrl, "ab", GUtil.LoadSceneDataCallBack, m_battleModule.GetCallbackCheckObj(), null);

        if (levelData.hasCollisionFile == 1)
        {
            m_battleModule.GetAstarMapMgr().AsyncLoadCollisionFile("/assets/3dScene/" + levelData.CollisionFile, false);
        }
        else
        {
            // Without a collision file, a 0.001 second timer still calls
            // OnCollisionFileLoadCallback, so the module gets the same callback on a later tick in
            // both cases.
            SingletonMgr.GetTimerHelper().AddTimer(0.001f, null, m_battleModule.GetCallbackCheckObj(), m_battleModule.OnCollisionFileLoadCallback);
        }
    }

    public override void InitBuildUnit()
    {
        ProfilerWrap.BeginSample("PveLevelMapIntCommonBattle InitUnit1");
        BattleUnitInfo home = null;
        // The team list is scanned to its end, so if several entries have m_isBigHome the last one
        // wins; with none, no player base is added.
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo info = m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList[i];
            if (info.m_isBigHome)
            {
                home = info;
            }
        }
        ProfilerWrap.EndSample("PveLevelMapIntCommonBattle InitUnit1");
        ProfilerWrap.BeginSample("PveLevelMapIntCommonBattle InitUnit2");
        if(home!= null)
        {
            // The player's base uses its own m_initPos and joins Side1 facing GetSide1Dir.
            m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, home.m_initPos, m_battleModule.GetLogic().GetSide1Dir(), home, SideIdType.Side1, 0);
        }
        m_battleModule.GetLevelHelper().InitPveOtherHome(m_levelId);    // 初始化普通大本营
        m_battleModule.GetLevelHelper().InitPveTower(m_levelId);        // 初始化塔
        m_battleModule.GetLevelHelper().InitPveOtherCommonBuilding(m_levelId);  // 初始化普通建筑物
        // Runes are added last, after every building, from the same level row.
        InitRune();
        ProfilerWrap.EndSample("PveLevelMapIntCommonBattle InitUnit2");
    }
    // 初始化场景上符文
    private void InitRune()
    {
        Table tLevel = TDRoot.getTable("Levelmap");
        Levelmap levelInfo = tLevel.GetStruct<Levelmap>(m_levelId);

        // A Rune field of exactly "0" means the level has no runes.
        if(levelInfo.Rune == "0")
        {
            return;
        }

        // 初始化rune
        string[] runeXYStr = levelInfo.Rune.Split(',');
        List<int> runeXYList = new List<int>();
        for (int i = 0; i < runeXYStr.Length; i++)
        {
            int per = 0;
            // Zero and unparsable position ids are dropped, as for towers and homes.
            int.TryParse(runeXYStr[i], out per);
            if (per != 0)
            {
                runeXYList.Add(per);
            }
        }

        if (runeXYList.Count != 0)
        {
            for (int i = 0; i < runeXYList.Count; i++)
            {
                int id = runeXYList[i];
                LevelmapXY xy = TDRoot.getTable("LevelmapXY").GetStruct<LevelmapXY>(id);
                Vector3 pos = new Vector3(xy.XLocation, xy.YLocation, xy.ZLocation);

                // Each position gets its own Rune, but all share the level's single RuneAttribute
                // and RuneEffectId.
                Rune r = new Rune();
                r.Init(pos, levelInfo.RuneAttribute, levelInfo.RuneEffectId);
                m_battleModule.GetUnitMgr().AddRune(r);
            }
        }
    }
}

// 进攻城堡
class PveLevelMapInitAttackCity : LevelMapInitorBase
{
    private int m_levelId;
    public PveLevelMapInitAttackCity() { }
    public override void Init(ModuleAstarBattle battleModule)
    {
        // Same load sequence as the common battle, including false for AsyncLoadCollisionFile.
        base.Init(battleModule);
        m_levelId = battleModule.GetLevelId();

        Table tLevel = TDRoot.getTable("Levelmap");
        Levelmap levelInfo = tLevel.GetStruct<Levelmap>(m_levelId);
        LevelmapData levelData = TDRoot.getTable("LevelmapData").GetStruct<LevelmapData>(levelInfo.MapId);
        m_battleModule.GetAstarMapMgr().Init(levelData.Xsize, levelData.Zsize, m_battleModule);
        m_battleModule.GetAstarPathFinder().Init(levelData.searchNodeMax, m_battleModule);

        string url = LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelData.mapBundle);

        FrameUtil.GetResRoot().AddRequestCheckCallback(url, "ab", LoadMapCallBack, m_battleModule.GetCallbackCheckObj(), null);
        // 地图加载时使用一起加载的关卡数据的依赖将与地图烘焙相关的数据赋值
        string mapSceneDataUrl = LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelData.mapSceneDataBundle);
        FrameUtil.GetResRoot().AddRequestCheckCallback(mapSceneDataUrl, "ab", GUtil.LoadSceneDataCallBack, m_battleModule.GetCallbackCheckObj(), null);

        if (levelData.hasCollisionFile == 1)
        {
            m_battleModule.GetAstarMapMgr().AsyncLoadCollisionFile("/assets/3dScene/" + levelData.CollisionFile, false);
        }
        else
        {
            SingletonMgr.GetTimerHelper().AddTimer(0.001f, null, m_battleModule.GetCallbackCheckObj(), m_battleModule.OnCollisionFileLoadCallback);
        }
    }
    public override void InitBuildUnit()
    {
        BattleUnitInfo home = null;
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo info = m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList[i];
            if (info.m_isBigHome)
            {
                home = info;
            }
        }
        // The player's base is placed as a BigHome on Side1 at the position of the last team entry
        // marked m_isBigHome.
        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigHome, null, home.m_initPos, m_battleModule.GetLogic().GetSide1Dir(), home, SideIdType.Side1, 0);

        Table tLevel = TDRoot.getTable("Levelmap");
        Levelmap levelInfo = tLevel.GetStruct<Levelmap>(m_levelId);

        // 初始化home
        string[] homeXYStr = levelInfo.HomeXy.Split(',');
        List<int> homeXYList = new List<int>();
        for (int i = 0; i < homeXYStr.Length; i++)
        {
            int per = 0;
            int.TryParse(homeXYStr[i], out per);
            if (per != 0)
            {
                homeXYList.Add(per);
            }
        }
        string[] homeAttributeStr = levelInfo.HomeAttribute.Split(',');
        List<int> homeAttributeList = new List<int>();
        for (int i = 0; i < homeAttributeStr.Length; i++)
        {
            int per = 0;
            int.TryParse(homeAttributeStr[i], out per);
            homeAttributeList.Add(per);
        }
        if (homeXYList.Count != 0)
        {
            // The enemy gets exactly one Donjon: both lists must hold one entry each, else an
            // error is logged and no Donjon is placed. Example: HomeXy "7" with HomeAttribute
            // "410" places one Donjon; HomeXy "7,8" logs the error.
            if (homeXYList.Count == 1 && homeAttributeList.Count == 1)
            {
                for (int i = 0; i < homeXYList.Count; i++)
                {
                    int id = homeXYList[i];
                    LevelmapXY xy = TDRoot.getTable("LevelmapXY").GetStruct<LevelmapXY>(id);
                    Vector3 homeXY = new Vector3(xy.XLocation, 0f, xy.ZLocation);

                    int homeId = homeAttributeList[i];
                    monster m = TDRoot.getTable("monster").GetStruct<monster>(homeId);
                    BattleUnitInfo donjon = BattleInfoConvertor.ConvertMonsterDataToLeaderInfo(m, 0);
                    m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Donjon, null, homeXY, m_battleModule.GetLogic().GetSide2Dir(), donjon, SideIdType.Side2, 0);
                }
            }
            else
            {
                Debug.LogError("attack city more or less than one home");
            }
        }
        // 添加大门
        buildTianshou bt = TDRoot.getTable("buildTianshou").GetStruct<buildTianshou>(levelInfo.DoorAttribute);
        // DoorAttribute selects the buildTianshou row; both small gates are given the same
        // smallGate info object.
        BattleUnitInfo bigGate = BattleInfoConvertor.GetBigGateInfo(bt);
        BattleUnitInfo smallGate = BattleInfoConvertor.GetSmallGateInfo(bt);
        // The gates stand at the fixed pvp gate positions held by the battle helper, on Side2 and
        // facing -Vector3.forward; left and right are small gates, the middle one is the big gate.
        m_battleModule.GetUnitMgr().AddBuilding( BattleBuildingType.SmallGate, null, SingletonMgr.GetAstarBattleHelper().m_pvpLeftGatePos, -Vector3.forward, smallGate, SideIdType.Side2 , 0);
        m_battleModule.GetUnitMgr().AddBuilding( BattleBuildingType.BigGate, null, SingletonMgr.GetAstarBattleHelper().m_pvpMiddleGatePos, -Vector3.forward, bigGate, SideIdType.Side2, 0);
        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.SmallGate, null, SingletonMgr.GetAstarBattleHelper().m_pvpRightGatePos, -Vector3.forward, smallGate, SideIdType.Side2, 0);
        // Only towers follow; this level kind adds no enemy common buildings and no runes.
        m_battleModule.GetLevelHelper().InitPveTower(m_levelId);        // 初始化塔
    }
}

// 防守城堡
class PveLevelMapInitDefenceCity : LevelMapInitorBase
{
    private int m_levelId;
    public PveLevelMapInitDefenceCity() { }
    public override void Init(ModuleAstarBattle battleModule)
    {
        // Same load sequence as the other initors except that AsyncLoadCollisionFile receives
        // true.
        base.Init(battleModule);
        m_levelId = battleModule.GetLevelId();

        Table tLevel = TDRoot.getTable("Levelmap");
        Levelmap levelInfo = tLevel.GetStruct<Levelmap>(m_levelId);
        LevelmapData levelData = TDRoot.getTable("LevelmapData").GetStruct<LevelmapData>(levelInfo.MapId);
        m_battleModule.GetAstarMapMgr().Init(levelData.Xsize, levelData.Zsize, m_battleModule);
        m_battleModule.GetAstarPathFinder().Init(levelData.searchNodeMax, m_battleModule);

        string url = LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelData.mapBundle);
        FrameUtil.GetResRoot().AddRequestCheckCallback(url, "ab", LoadMapCallBack, m_battleModule.GetCallbackCheckObj(), null);
        string mapSceneDataUrl = LocationHelper.GetLoadFileURL("/assets/3dScene/" + levelData.mapSceneDataBundle);
        FrameUtil.GetResRoot().AddRequestCheckCallback(mapSceneDataUrl, "ab", GUtil.LoadSceneDataCallBack, m_battleModule.GetCallbackCheckObj(), null);

        if (levelData.hasCollisionFile == 1)
        {
            m_battleModule.GetAstarMapMgr().AsyncLoadCollisionFile("/assets/3dScene/" + levelData.CollisionFile, true);
        }
        else
        {
            SingletonMgr.GetTimerHelper().AddTimer(0.001f, null, m_battleModule.GetCallbackCheckObj(), m_battleModule.OnCollisionFileLoadCallback);
        }
    }
    public override void InitBuildUnit()
    {
        BattleUnitInfo home = null;
        for (int i = 0; i < m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList.Count; i++)
        {
            BattleUnitInfo info = m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_teamList[i];
            if (info.m_isBigHome)
            {
                home = info;
            }
        }
        // The player's base is a Donjon here rather than a BigHome, and the player owns the gates.
        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.Donjon, null, home.m_initPos, m_battleModule.GetLogic().GetSide1Dir(), home, SideIdType.Side1, 0);
        // 添加大门
        int buildTianshouId = m_battleModule.GetIntoParam().m_player1SideBattleInfo.m_donjonLevel;
        // The gate row comes from m_donjonLevel in the player's battle info, not from the level
        // row.
        buildTianshou bt = TDRoot.getTable("buildTianshou").GetStruct<buildTianshou>(buildTianshouId);
        BattleUnitInfo bigGate = BattleInfoConvertor.GetBigGateInfo(bt);
        BattleUnitInfo smallGate = BattleInfoConvertor.GetSmallGateInfo(bt);
        // Gate positions are the pvp ones passed through GetMapReversePos, and the gates face
        // +Vector3.forward on Side1, the reverse of the attack-city setup.
        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.SmallGate, null, SingletonMgr.GetAstarBattleHelper().GetMapReversePos(SingletonMgr.GetAstarBattleHelper().m_pvpLeftGatePos), Vector3.forward, smallGate, SideIdType.Side1, 0);
        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.BigGate, null, SingletonMgr.GetAstarBattleHelper().GetMapReversePos(SingletonMgr.GetAstarBattleHelper().m_pvpMiddleGatePos), Vector3.forward, bigGate, SideIdType.Side1, 0);
        m_battleModule.GetUnitMgr().AddBuilding(BattleBuildingType.SmallGate, null, SingletonMgr.GetAstarBattleHelper().GetMapReversePos(SingletonMgr.GetAstarBattleHelper().m_pvpRightGatePos), Vector3.forward, smallGate, SideIdType.Side1, 0);
        // Enemy homes and towers follow; no common buildings or runes are added.
        m_battleModule.GetLevelHelper().InitPveOtherHome(m_levelId);    // 初始化普通大本营
        m_battleModule.GetLevelHelper().InitPveTower(m_levelId);        // 初始化塔
    }
    // 拿到地图对象后的回调
    protected override void LoadMapCallback()
    {
        m_battleModule.OnSceneLoadCallback();
        // The root turns 180 degrees about Y and moves to (80, 0, 100) after OnSceneLoadCallback
        // and before stripping and batching. Since the prefab sits at the root's origin, a prefab
        // point at (10, 0, 20) ends at (70, 0, 80).
        m_mapGo.transform.eulerAngles = new Vector3(0, 180 ,0);
        m_mapGo.transform.position = new Vector3(80, 0, 100);

        OptimizationMap(m_mapGo);
    }
}
