// monster.Type：怪物是哪一种战斗单位
public enum BattleUnitType
{
    /// <summary>
    /// The enum declares only this member, fixed at 3.
    /// </summary>
    Building = 3,
}
