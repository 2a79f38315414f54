/// <summary>
/// The level's control in a battle (its win and lose rules). The map initors only fetch it from
/// the battle module; nothing of it is called yet.
/// </summary>
public class BattleLevelControl
{
}
