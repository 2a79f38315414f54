// 队伍移动：走到一个点，或走向一个目标（之后打它）
public enum TeamMoveType
{
    /// <summary>
    /// Values are implicit, so ToPoint is 0 and ToTeam is 1.
    /// </summary>
    ToPoint,
    ToTeam,
}
