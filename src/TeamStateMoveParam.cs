using UnityEngine;

/// <summary>
/// What a team's move is entered with: where to go and, for a move to a target, the target's unit
/// id.
/// </summary>
public class TeamStateMoveParam
{
    public TeamMoveType m_moveType;
    public int m_desTeamId;
    public Vector3 m_pos = Vector3.zero;
}
