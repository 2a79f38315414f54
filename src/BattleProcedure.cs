using UnityEngine;
using Tuner.Data;
using Tuner.Procedure;
using TDStruct;

/// <summary>
/// The battle scene: entered with an IntoBattleParam, it makes the battle module with the map
/// initor of the level's map type and ticks the battle every frame.
/// </summary>
public class BattleProcedure : IProcedure
{
    private IntoBattleParam m_param;
    private ModuleAstarBattle m_battleModule;

    public void onEnter(object param)
    {
        m_param = param as IntoBattleParam;
        // A level's LevelMapType is its map, the LevelmapData row: the pvp initors read that row
        // by LevelMapType (the pumpkin map 18 is AllSaintsDay).
        // A flower conquer level is an Arraywar row, every other level a Levelmap row.
        LevelMapType levelMapType;
        if (m_param.m_battleType == EBattleType.FlowerConquer)
        {
            levelMapType = (LevelMapType)TDRoot.getTable("Arraywar").GetStruct<Arraywar>(m_param.m_levelId).MapId;
        }
        else
        {
            Levelmap level = TDRoot.getTable("Levelmap").GetStruct<Levelmap>(m_param.m_levelId);
            levelMapType = (LevelMapType)level.MapId;
        }
        LevelMapInitorBase mapInitor = CreateMapInitor(m_param.m_battleType, levelMapType);
        if (mapInitor == null)
        {
            Debug.LogError("no map initor for " + m_param.m_battleType + " LevelMapType " + levelMapType);
            return;
        }
        m_battleModule = new ModuleAstarBattle();
        m_battleModule.Init(m_param, levelMapType, mapInitor);
    }

    // 地图类型里没有的战斗按种类选，其他的按地图类型选关卡初始化
    private static LevelMapInitorBase CreateMapInitor(EBattleType battleType, LevelMapType levelMapType)
    {
        switch (battleType)
        {
            case EBattleType.Arena:
                return new ArenaLevelMapInitor();
            case EBattleType.InfiniteCity:
                return new InfiniteCityMapInitor();
            case EBattleType.FlowerConquer:
                return new FlowerConquerLevelMapInitor();
        }
        switch (levelMapType)
        {
            case LevelMapType.CommonBattle:
            case LevelMapType.AllSaintsDay:     // 南瓜头地图：普通对战，敌方的家是南瓜头
                return new PveLevelMapIntCommonBattle();
            case LevelMapType.AttackCity:
                return new PveLevelMapInitAttackCity();
            case LevelMapType.DefenseCity:
                return new PveLevelMapInitDefenceCity();
            case LevelMapType.AreaPvp:
                return new PvpLevelMapInitor();
            case LevelMapType.Guozhan:          // 国战：家族对战
                return new FamilyWarLevelMapInitor();
            case LevelMapType.GlobalWar:
                return new GlobalWarMapInitor();
            case LevelMapType.Challenge:
                return new ChallengeLevelMapInitor();
            case LevelMapType.CrossServer:      // 跨服：新 pvp
                return new NetPvpLevelMapInitor();
            default:
                return null;
        }
    }

    public void onUpdate()
    {
        if (m_battleModule != null)
        {
            m_battleModule.Update();
        }
    }

    public void onExit()
    {
        if (m_battleModule != null)
        {
            m_battleModule.Release();
        }
    }

    public void ReactiveExit()
    {
        onExit();
    }

    public ProcedureType GetProcedureType()
    {
        return ProcedureType.Battle;
    }

    public object GetParam()
    {
        return m_param;
    }

    public bool IsLoading()
    {
        return m_battleModule != null && m_battleModule.IsLoading();
    }

    public ModuleAstarBattle GetBattleModule()
    {
        return m_battleModule;
    }
}
