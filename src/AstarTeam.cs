/*
 * Holds one battle team: its side, stats, formation members and state machine. Init copies a
 * BattleUnitInfo into speed, attack and full hp, makes one member per m_memberNum at the start
 * position, then puts the machine in PushIdle. Each Update on a living team picks a transition
 * before ticking the machine. From PushIdle it moves toward a random big home of the other side.
 * Once a move is within 0.01 of its point, it attacks the move's target or drops back to PushIdle.
 * Members are ticked last.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A team in the battle. Side1 is the player's side; a summoned team is not part of the army the
/// player brought. Its members stand in formation around LogicPos; its state machine moves,
/// regroups, stuns and attacks it. A team with no target goes for the other side's big home and
/// attacks it when it gets there.
/// </summary>
public class AstarTeam
{
    public SideIdType m_sideId;
    public bool m_isSummoned;
    public bool m_isDeath;
    public int m_ResurrectionCoinNum;   // 用过的复活币
    public bool m_isSpecialLeader;      // 特殊武将：队长是第一个成员，站最前面
    public bool m_isSelected;           // 玩家选中的队伍

    private float m_speed;
    private UnitBattleCalculateInfo m_calculateInfo = new UnitBattleCalculateInfo();
    private List<AstarTeamMember> m_memberList = new List<AstarTeamMember>();
    private TeamStateMachine m_teamMachine = new TeamStateMachine();
    private ModuleAstarBattle m_battleModule;

    public int UnitId { get; private set; }
    public int ArmyType { get; private set; }
    public Vector3 LogicPos { get; set; }
    public Vector3 LogicDir { get; set; }

    // 成员站在pos，整队后开始
    public void Init(int unitId, BattleUnitInfo info, SideIdType sideId, Vector3 dir, ModuleAstarBattle battleModule)
    {
        UnitId = unitId;
        ArmyType = info.m_armyType;
        m_sideId = sideId;
        m_speed = info.m_speed;
        m_battleModule = battleModule;
        LogicPos = info.m_initPos;
        LogicDir = dir;
        m_calculateInfo.MaxHp = info.m_hp;
        m_calculateInfo.Atk = info.m_atk;
        m_calculateInfo.HpRecoverySpeed = info.m_hpRecoverySpeed;
        // Current hp starts equal to MaxHp (info.m_hp), recorded with the InitAddHp reason.
        m_calculateInfo.SetHp(unitId, info.m_hp, new HpChangeReson(EHpChangeReason.InitAddHp), "初始血量");
        for (int i = 0; i < info.m_memberNum; i++)
        {
            AstarTeamMember member = new AstarTeamMember();
            // Members start stacked on LogicPos and get names like Team3_Side1_Member0 for unit 3,
            // Side1, index 0.
            member.Init("Team" + unitId + "_" + sideId + "_Member" + i, LogicPos);
            m_memberList.Add(member);
        }
        // The machine is given the team and module before the first ChangeState, which needs them.
        m_teamMachine.Init(this, battleModule);
        m_teamMachine.ChangeState(UnitStateType.PushIdle, null);
    }

    public void Update(float delta)
    {
        if (m_isDeath)
        {
            // A dead team ticks neither its machine nor its members.
            return;
        }
        // This is null unless the current state is a TeamStateMove.
        TeamStateMove move = m_teamMachine.GetCurState() as TeamStateMove;
        if (m_teamMachine.GetCurStateType() == UnitStateType.PushIdle)
        {
            // 没有目标：去打对方的大本营
            int homeId = m_battleModule.GetLevelHelper().GetAnotherSideRandomBigHome(m_sideId);
            // A result of 0 means no home was found, so the team stays in PushIdle and asks again
            // next frame.
            if (homeId != 0)
            {
                TeamStateMoveParam param = new TeamStateMoveParam();
                param.m_moveType = TeamMoveType.ToTeam;
                param.m_desTeamId = homeId;
                param.m_pos = m_battleModule.GetUnitMgr().GetBuilding(homeId).LogicPos;
                m_teamMachine.ChangeState(UnitStateType.Move, param);
            }
        }
        else if (move != null && Vector3.Distance(LogicPos, ((TeamStateMoveParam)m_teamMachine.GetCurParam()).m_pos) < 0.01f)
        {
            // 走到了：有目标就打，没有就整队
            int targetId = move.GetMoveAttackTeam();
            // The target id is passed as the state param; with PushIdle that param is 0.
            m_teamMachine.ChangeState(targetId != 0 ? UnitStateType.NearAttack : UnitStateType.PushIdle, targetId);
        }
        // The machine ticks after the transition, so a new state already runs this frame.
        m_teamMachine.Update(delta);
        for (int i = 0; i < m_memberList.Count; i++)
        {
            m_memberList[i].Update(delta);
        }
    }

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

    public float GetSpeed()
    {
        return m_speed;
    }

    public UnitBattleCalculateInfo GetUnitBattleCalculateInfo()
    {
        return m_calculateInfo;
    }

    // 阵型占位的数量：所有成员，死了的也算
    public int GetMemberCount()
    {
        return m_memberList.Count;
    }

    public List<AstarTeamMember> GetMemberList()
    {
        return m_memberList;
    }

    // 活着的成员，按成员顺序（有特殊武将时队长在头上）；给的是新列表
    public List<AstarTeamMember> GetFormationSelectAliveMemberList()
    {
        List<AstarTeamMember> list = new List<AstarTeamMember>();
        for (int i = 0; i < m_memberList.Count; i++)
        {
            if (!m_memberList[i].m_isDeath)
            {
                list.Add(m_memberList[i]);
            }
        }
        return list;
    }

    internal TeamStateMachine GetTeamMachine()
    {
        return m_teamMachine;
    }
}
