using UnityEngine;

/// <summary>
/// One unit that enters the battle (a team leader, a home, a tower, a gate ...). A unit id of 0
/// leaves it to the unit manager to give one.
/// </summary>
public class BattleUnitInfo
{
    public int m_unitId;
    public int m_hp;
    public bool m_isBigHome;
    public bool m_isCannon;
    public Vector3 m_initPos = Vector3.zero;
}
