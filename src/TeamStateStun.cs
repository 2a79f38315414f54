/// <summary>
/// Stun state for a team: on entry, every alive member in the formation selection is switched to
/// idle. Update and exit add nothing beyond the base state.
/// </summary>
internal class TeamStateStun : TeamStateBase
{
    public TeamStateStun()
    {
    }

    public override void OnEnter(object param)
    {
        base.OnEnter(param);
        var memberList = m_teamMachine.GetTeam().GetFormationSelectAliveMemberList();
        for (int i = 0; i < memberList.Count; ++i)
        {
            var member = memberList[i];
            member.ChangeIdle();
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
