/// <summary>
/// Only 1 and 2 are defined, so a default value of 0 matches no member.
/// </summary>
public enum EArenaGoodType {
    enArenaStone = 1,
    enArenaSoul = 2,
}
