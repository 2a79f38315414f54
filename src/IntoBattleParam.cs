/// <summary>
/// What a battle is entered with: the level and each side's units.
/// </summary>
public class IntoBattleParam
{
    public int m_levelId;
    public SideBattleInfo m_player1SideBattleInfo = new SideBattleInfo();
    public SideBattleInfo m_player2SideBattleInfo = new SideBattleInfo();
}
