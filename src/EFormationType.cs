/// <summary>
/// The values are 0, 1, 2 and then 5, so 3 and 4 name no member.
/// </summary>
public enum EFormationType {
    enAttack,
    enDefence,
    enRank,
    enGlobalArena = 5,
}
