using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A state of a team's state machine. The formation lays a team's slots out in rows of three
/// facing dir, two apart: slot 0 at the given point, then left and right of it, the next row
/// behind.
/// </summary>
internal class TeamStateBase
{
    protected TeamStateMachine m_teamMachine;
    protected UnitStateType m_stateType;
    protected List<MemberPosAndDir> m_memberPosAndDirList = new List<MemberPosAndDir>();

    private const float m_formationSpace = 2f;
    private static readonly int[] m_formationColumn = { 0, -1, 1 };

    public virtual void Init(TeamStateMachine teamMachine, UnitStateType type)
    {
        m_teamMachine = teamMachine;
        m_stateType = type;
    }

    public virtual void OnEnter(object param)
    {
    }

    public virtual void OnUpdate(float delta)
    {
    }

    public virtual void OnLeave()
    {
    }

    // 一个位置给队伍的每个成员（死了的也占位）
    protected void GetTeamFormationPos(ref List<MemberPosAndDir> list, Vector3 pos, Vector3 dir, UnitStateType stateType)
    {
        list.Clear();
        // 方向为零（原地移动）时按朝前摆
        Vector3 forward = dir == Vector3.zero ? Vector3.forward : dir;
        Vector3 right = new Vector3(forward.z, 0f, -forward.x);
        int count = m_teamMachine.GetTeam().GetMemberCount();
        for (int i = 0; i < count; i++)
        {
            MemberPosAndDir slot = new MemberPosAndDir();
            slot.m_posIndex = i;
            slot.m_pos = pos + right * (m_formationColumn[i % 3] * m_formationSpace) - forward * (i / 3 * m_formationSpace);
            list.Add(slot);
        }
    }

    // 离pos最近的成员，从列表里取走；有特殊武将时列表头上的队长不参与
    protected AstarTeamMember GetNearestMember(Vector3 pos, ref List<AstarTeamMember> memberList, bool isSpecialLeader)
    {
        int nearest = -1;
        float nearestDis = 0f;
        for (int i = isSpecialLeader ? 1 : 0; i < memberList.Count; i++)
        {
            float dis = Vector3.Distance(memberList[i].GetPos(), pos);
            if (nearest < 0 || dis < nearestDis)
            {
                nearest = i;
                nearestDis = dis;
            }
        }
        if (nearest < 0)
        {
            return null;
        }
        AstarTeamMember member = memberList[nearest];
        memberList.RemoveAt(nearest);
        return member;
    }
}
