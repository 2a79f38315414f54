/*
 * Builds BattleUnitInfo objects from config rows, copying hp and, where a unit id is passed, that
 * id. Every other field keeps its default, so the gate infos carry unit id 0 and leave the id to
 * the unit manager.
 */
using TDStruct;

/// <summary>
/// Makes the BattleUnitInfo of units that come from the config tables.
/// </summary>
public class BattleInfoConvertor
{
    public static BattleUnitInfo ConvertMonsterDataToLeaderInfo(monster m, int unitId)
    {
        BattleUnitInfo info = new BattleUnitInfo();
        info.m_unitId = unitId;
        info.m_hp = m.Hp;
        return info;
    }

    // 大门
    public static BattleUnitInfo GetBigGateInfo(buildTianshou bt)
    {
        BattleUnitInfo info = new BattleUnitInfo();
        // The two gate methods differ only in which hp column of the same row they read.
        info.m_hp = bt.BigGateHp;
        return info;
    }

    // 两边的小门
    public static BattleUnitInfo GetSmallGateInfo(buildTianshou bt)
    {
        BattleUnitInfo info = new BattleUnitInfo();
        info.m_hp = bt.SmallGateHp;
        return info;
    }

    // 鲜花争夺的粮仓
    public static BattleUnitInfo GetBarnInfo(mapmodeldata md, int unitId)
    {
        BattleUnitInfo info = new BattleUnitInfo();
        info.m_unitId = unitId;
        info.m_hp = md.Hp;
        return info;
    }
}
