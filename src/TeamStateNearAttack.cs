/// <summary>
/// Near-attack team state with no behaviour of its own; entry, update and exit pass straight
/// through to TeamStateAttackBase.
/// </summary>
internal class TeamStateNearAttack : TeamStateAttackBase
{
    public TeamStateNearAttack()
    {
    }

    public override void OnEnter(object param)
    {
        base.OnEnter(param);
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
