// 队伍状态机里的状态
public enum UnitStateType
{
    /// <summary>
    /// None is zero, so an unset UnitStateType field holds it.
    /// </summary>
    None,
    PushIdle,       // 原地整队
    Move,
    NearAttack,
    Stun,
}
