using System.Collections.Generic;

/// <summary>
/// What one side brings into a battle: its units and the level of its donjon (a buildTianshou id).
/// </summary>
public class SideBattleInfo
{
    public List<BattleUnitInfo> m_teamList = new List<BattleUnitInfo>();
    public int m_donjonLevel;
}
