/// <summary>
/// A team in the battle. Side1 is the player's side; a summoned team is not part of the army the
/// player brought.
/// </summary>
public class AstarTeam
{
    public SideIdType m_sideId;
    public bool m_isSummoned;
    public bool m_isDeath;
    public int m_ResurrectionCoinNum;   // 用过的复活币

    public bool IsPlayerSide()
    {
        return m_sideId == SideIdType.Side1;
    }

    public bool IsSummoned()
    {
        return m_isSummoned;
    }

    public bool IsDeath()
    {
        return m_isDeath;
    }
}
