/// <summary>
/// What a battle is entered with: the level and each side's units.
/// </summary>
public class IntoBattleParam
{
    public int m_levelId;
    // 哪种战斗；Level 以外的种类不按关卡的地图类型选地图初始化
    public EBattleType m_battleType = EBattleType.Level;
    // 全球争霸：敌方藩所的等级（buildList 里类型 12 的等级）和战斗地形（WorldBattleTerrain 的行）
    public int m_globalWarEnemyFansuo;
    public int m_globalWarBattleTerrian;
    public SideBattleInfo m_player1SideBattleInfo = new SideBattleInfo();
    public SideBattleInfo m_player2SideBattleInfo = new SideBattleInfo();
}
