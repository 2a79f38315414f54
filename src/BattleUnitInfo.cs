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
    // 队伍：兵种、成员数、移动速度、每个成员每秒的攻击、每秒回血
    public int m_armyType;
    public int m_memberNum;
    public float m_speed;
    public int m_atk;
    public float m_hpRecoverySpeed;
}
