/*
 * Runs a team's attack on one target id: entering stores the id, resets the timer and switches
 * every alive formation member to attack. Each update adds the frame time and, once a full second
 * has built up, deals one hit of the team's Atk times its alive member count. The target is looked
 * up first among buildings, then among teams; when the hit finds it dead or missing, the machine
 * moves to PushIdle.
 */
using System.Collections.Generic;

/// <summary>
/// Attacks the unit whose id the state is entered with, a building or a team: each second every
/// alive member deals the team's Atk. When the target is gone the team regroups in place.
/// </summary>
internal class TeamStateAttackBase : TeamStateBase
{
    protected int m_targetId;
    private float m_atkAccTime;
    private float m_atkSpan = 1;//攻击间隔

    public override void OnEnter(object param)
    {
        base.OnEnter(param);
        m_targetId = (int)param;
        m_atkAccTime = 0f;
        List<AstarTeamMember> memberList = m_teamMachine.GetTeam().GetFormationSelectAliveMemberList();
        for (int i = 0; i < memberList.Count; ++i)
        {
            memberList[i].ChangeAttack();
        }
    }

    public override void OnUpdate(float delta)
    {
        base.OnUpdate(delta);
        m_atkAccTime += delta;
        if (m_atkAccTime < m_atkSpan)
        {
            return;
        }
        // Subtracting rather than zeroing keeps the overflow, e.g. 0.9 then 0.3 leaves 0.2 toward
        // the next hit; only one hit lands per update even after a long frame.
        m_atkAccTime -= m_atkSpan;
        AstarTeam team = m_teamMachine.GetTeam();
        int damage = team.GetUnitBattleCalculateInfo().Atk * team.GetFormationSelectAliveMemberList().Count;
        if (!Hit(damage))
        {
            m_teamMachine.ChangeState(UnitStateType.PushIdle, null);
        }
    }

    // 打目标，返回目标是否还活着
    private bool Hit(int damage)
    {
        AstarUnitMgr unitMgr = m_teamMachine.GetBattleModule().GetUnitMgr();
        BattleBuildingBase building = unitMgr.GetBuilding(m_targetId);
        if (building != null)
        {
            if (!building.IsDeath())
            {
                building.m_hp -= damage;
                if (building.m_hp <= 0)
                {
                    // Hp is clamped at zero and the building hidden, so later hits see it dead.
                    building.m_hp = 0;
                    building.m_isDeath = true;
                    building.GetGameObject().SetActive(false);
                }
            }
            return !building.IsDeath();
        }
        AstarTeam target = unitMgr.GetTeam(m_targetId);
        if (target != null)
        {
            if (!target.IsDeath())
            {
                UnitBattleCalculateInfo info = target.GetUnitBattleCalculateInfo();
                info.SetHp(target.UnitId, info.Hp - damage, new HpChangeReson(EHpChangeReason.CommonAtk), "近战攻击");
                target.m_isDeath = info.Hp <= 0;
            }
            return !target.IsDeath();
        }
        return false;
    }
}
