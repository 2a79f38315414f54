/*
 * Regroups a team's alive members into formation slots around its current position and heading,
 * placing each member at once instead of walking. The team itself does not move.
 */
using UnityEngine;

internal class TeamStatePushIdle : TeamStateBase
{
    public TeamStatePushIdle()
    {
    }

    public override void OnEnter(object param)
    {
        base.OnEnter(param);
        var memberList = m_teamMachine.GetTeam().GetFormationSelectAliveMemberList();
        // Slots use the team's current logic position and direction, so only the members
        // rearrange.
        GetTeamFormationPos(ref m_memberPosAndDirList, m_teamMachine.GetTeam().LogicPos, m_teamMachine.GetTeam().LogicDir, UnitStateType.None);
        int startIndex = 0;
        //特殊武将，指挥官队长必须在队伍最前面
        if (m_teamMachine.GetTeam().m_isSpecialLeader)
        {
            startIndex = 1;
            if (memberList.Count > 0 && m_memberPosAndDirList.Count > 0)
            {
                // False with a duration of 0 places the member immediately, unlike the timed walk
                // in the move state.
                memberList[0].MoveTo(m_memberPosAndDirList[0].m_pos, false, 0f, MemberStateType.Idle);
            }
        }
        for (int i = startIndex; i < m_memberPosAndDirList.Count; ++i)
        {
            var memberPosAndDir = m_memberPosAndDirList[i];
            var nearestMember = GetNearestMember(memberPosAndDir.m_pos, ref memberList, m_teamMachine.GetTeam().m_isSpecialLeader);
            // A missing member skips only this slot, and the loop goes on to the remaining slots.
            if(nearestMember != null)
            {
                nearestMember.FormationPosId = memberPosAndDir.m_posIndex;
                nearestMember.MoveTo(memberPosAndDir.m_pos, false, 0f, MemberStateType.Idle);
            }
        }
    }

    public override void OnUpdate(float delta)
    {
        base.OnUpdate(delta);
    }

    public override void OnLeave()
    {
        base.OnLeave();
    }
}
