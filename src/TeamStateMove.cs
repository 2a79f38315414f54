/*
 * Moves a team in a straight line from where it stands on entry to a target point, over a duration
 * of distance divided by team speed. OnEnter fixes the start point, heading and duration, builds
 * formation slots at the destination and gives each slot the nearest remaining alive member, which
 * walks there over that same duration. OnUpdate then interpolates the team's logic position along
 * the line, starts the move sound once the team is selected, and restores hp on a fixed interval.
 * OnLeave stops the move sound.
 */
using UnityEngine;

internal class TeamStateMove : TeamStateBase
{
    private TeamMoveType m_moveType;

    private int m_desTeamId;

    private Vector3 m_desPos = Vector3.zero;
    /// <summary>
    /// Time since entry, clamped to m_totalTime so the interpolation rate never goes past 1.
    /// </summary>
    private float m_accTime;

    private float m_totalTime;

    /// <summary>
    /// Start point of the interpolation, captured on entry.
    /// </summary>
    private Vector3 m_cachePos = Vector3.zero;

    private bool m_hasPlayArmySound;
    /// <summary>
    /// Not cleared in OnEnter, so it carries over between moves; resetAddHpAccTimeWithZero is the
    /// only way to clear it from outside.
    /// </summary>
    private float m_addHpAccTime;
    private float m_addHpSpan = 3;//回血间隔

    public TeamStateMove()
    {

    }

    public override void Init(TeamStateMachine teamMachine, UnitStateType type)
    {
        base.Init(teamMachine, type);
    }

    public override void OnEnter(object param)
    {
        base.OnEnter(param);
        var moveParam = param as TeamStateMoveParam;
        m_moveType = moveParam.m_moveType;
        m_desTeamId = moveParam.m_desTeamId;
        m_desPos = moveParam.m_pos;
        m_accTime = 0f;
        m_totalTime = 0f;
        m_hasPlayArmySound = false;
        m_cachePos = m_teamMachine.GetTeam().LogicPos;
        var dir = (m_desPos - m_teamMachine.GetTeam().LogicPos);
        dir.Normalize();
        m_teamMachine.GetTeam().LogicDir = dir;
        // The team and its members share this duration, so they arrive together. Example: 10 units
        // at speed 2 gives 5 seconds. If the team is already at the target, this is 0 and OnUpdate
        // skips interpolation.
        m_totalTime = (m_desPos - m_teamMachine.GetTeam().LogicPos).magnitude / m_teamMachine.GetTeam().GetSpeed();
        ProfilerWrap.BeginSample("teamMove OnEnter2");
        var memberList = m_teamMachine.GetTeam().GetFormationSelectAliveMemberList();
        // Slots are laid out around the destination and face the move direction set above.
        GetTeamFormationPos(ref m_memberPosAndDirList, m_desPos, m_teamMachine.GetTeam().LogicDir, UnitStateType.None);
        ProfilerWrap.EndSample("teamMove OnEnter2");
        ProfilerWrap.BeginSample("teammove OnEnter2");
        // A count mismatch is only logged; the loop below still runs over the slot count.
        if (m_memberPosAndDirList.Count != memberList.Count)
        {
            Debug.LogError("m_memberPosAndDirList " + m_memberPosAndDirList.Count + " memberList " + memberList.Count);
        }
        int startIndex = 0;
        //特殊武将，指挥官队长必须在队伍最前面
        if (m_teamMachine.GetTeam().m_isSpecialLeader)
        {
            // Slot 0 goes to the first member in the list, and the loop below starts after it.
            startIndex = 1;
            if (memberList.Count > 0 && m_memberPosAndDirList.Count > 0)
            {
                memberList[0].MoveTo(m_memberPosAndDirList[0].m_pos, true, m_totalTime, MemberStateType.Idle);
            }
        }
        for (int i = startIndex; i < m_memberPosAndDirList.Count; ++i)
        {
            var memberPosAndDir = m_memberPosAndDirList[i];
            // A null result ends the slot loop, so any later slots get no member.
            var nearestMember = GetNearestMember(memberPosAndDir.m_pos, ref memberList, m_teamMachine.GetTeam().m_isSpecialLeader);
            if (nearestMember == null)
            {
                Debug.Log("nearestMember is null");
                break;
            }

            nearestMember.FormationPosId = memberPosAndDir.m_posIndex;
            nearestMember.MoveTo(memberPosAndDir.m_pos, true, m_totalTime, MemberStateType.Idle);
        }
        ProfilerWrap.EndSample("teammove OnEnter2");
    }

    public void resetAddHpAccTimeWithZero() {
        m_addHpAccTime = 0;
    }


    public TeamStateMachine GetTeamMachine()
    {
        return m_teamMachine;
    }

    public override void OnUpdate(float delta)
    {
        base.OnUpdate(delta);
        m_accTime += delta;
        // Clamping lands the team exactly on m_desPos and keeps it there on later frames.
        if (m_accTime >= m_totalTime)
        {
            m_accTime = m_totalTime;
        }

        // Guards the division when the move has zero length.
        if (m_totalTime != 0)
        {
            var rate = m_accTime / m_totalTime;
            var pos = Vector3.Lerp(m_cachePos, m_desPos, rate);
            m_teamMachine.GetTeam().LogicPos = pos;
        }

        if (m_teamMachine.GetTeam().m_isSelected)
        {
            // The flag limits the start sound to once per entry, on the first frame the team is
            // selected.
            if (!m_hasPlayArmySound)
            {
                m_hasPlayArmySound = true;
                m_teamMachine.GetBattleModule().GetSoundMgr().PlayArmyMoveSound(m_teamMachine.GetTeam().UnitId, m_teamMachine.GetTeam().ArmyType, true);
            }
        }
        //移动状态的回血
        m_addHpAccTime += delta;
        if (m_addHpAccTime >= m_addHpSpan)
        {
            ProfilerWrap.BeginSample("OnUpdate2");
            // Amount is recovery speed times the time accumulated, truncated. Example: speed 2.5
            // and 3.02 s give 7.
            int addHp = (int)(m_teamMachine.GetTeam().GetUnitBattleCalculateInfo().HpRecoverySpeed * m_addHpAccTime);
            ProfilerWrap.EndSample("OnUpdate2");
            m_addHpAccTime = 0;
            int old_hp = m_teamMachine.GetTeam().GetUnitBattleCalculateInfo().Hp;
            m_teamMachine.GetTeam().GetUnitBattleCalculateInfo().SetHp(m_teamMachine.GetTeam().UnitId, old_hp + addHp, new HpChangeReson(EHpChangeReason.IdleRecovery), "闲置回血");
            int curr_hp = m_teamMachine.GetTeam().GetUnitBattleCalculateInfo().Hp;
            // Hp is read again after SetHp, so the number shown is the change SetHp actually
            // applied, not addHp.
            int delta_hp = old_hp - curr_hp;
            // Floating text appears only when hp rose by at least 1.
            if (delta_hp <= -1)
            {
                FlyNumHurtEvtData data = new FlyNumHurtEvtData();
                data.m_SrcUnitID = m_teamMachine.GetTeam().UnitId;
                data.m_Num = -delta_hp;
                data.m_Type = FlyNumEnum.KeepRecoveryHp;
                data.m_Porperty = Porperty.None;
                data.m_isCritical = false;
                SingletonMgr.GetEventMgr().DispatchEvent(EvtType.FlyTxt, data);
            }
        }
    }

    public override void OnLeave()
    {
        base.OnLeave();
        // Passing false stops the sound, whether or not OnUpdate ever started it.
        m_teamMachine.GetBattleModule().GetSoundMgr().PlayArmyMoveSound(m_teamMachine.GetTeam().UnitId, m_teamMachine.GetTeam().ArmyType, false);
    }

    /// <summary>
    /// A point move has no target team, so 0 is returned.
    /// </summary>
    public int GetMoveAttackTeam()
    {
        if (m_moveType == TeamMoveType.ToPoint)
            return 0;
        return m_desTeamId;
    }

}
