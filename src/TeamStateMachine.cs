/*
 * Holds one state object per UnitStateType, each built and registered once in Init with this
 * machine as its owner, and switches among them by type. ChangeState calls OnLeave on the old
 * state before recording the new type and param and calling OnEnter, so a state entered again
 * reuses its object and must reset itself on enter. Update does nothing before the first
 * ChangeState.
 */
using System.Collections.Generic;

/// <summary>
/// A team's states by UnitStateType; ChangeState leaves the current one and enters the new one
/// with the param, Update runs the current one.
/// </summary>
internal class TeamStateMachine
{
    private AstarTeam m_team;
    private ModuleAstarBattle m_battleModule;
    private Dictionary<UnitStateType, TeamStateBase> m_stateDic = new Dictionary<UnitStateType, TeamStateBase>();
    private TeamStateBase m_curState;
    private UnitStateType m_curStateType = UnitStateType.None;
    private object m_curParam;

    public void Init(AstarTeam team, ModuleAstarBattle battleModule)
    {
        m_team = team;
        m_battleModule = battleModule;
        AddState(UnitStateType.PushIdle, new TeamStatePushIdle());
        AddState(UnitStateType.Move, new TeamStateMove());
        AddState(UnitStateType.NearAttack, new TeamStateNearAttack());
        AddState(UnitStateType.Stun, new TeamStateStun());
    }

    private void AddState(UnitStateType type, TeamStateBase state)
    {
        state.Init(this, type);
        m_stateDic[type] = state;
    }

    public void ChangeState(UnitStateType type, object param)
    {
        if (m_curState != null)
        {
            m_curState.OnLeave();
        }
        m_curStateType = type;
        m_curParam = param;
        // Only the four types added in Init are present; asking for another makes the dictionary
        // lookup throw.
        m_curState = m_stateDic[type];
        m_curState.OnEnter(param);
    }

    public void Update(float delta)
    {
        if (m_curState != null)
        {
            m_curState.OnUpdate(delta);
        }
    }

    public AstarTeam GetTeam()
    {
        return m_team;
    }

    public ModuleAstarBattle GetBattleModule()
    {
        return m_battleModule;
    }

    public TeamStateBase GetCurState()
    {
        return m_curState;
    }

    public UnitStateType GetCurStateType()
    {
        return m_curStateType;
    }

    public object GetCurParam()
    {
        return m_curParam;
    }
}
