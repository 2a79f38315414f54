// 战斗建筑类型；battle_building.Type 和 MapAtkModel.buildType 用的也是这些值
public enum BattleBuildingType
{
    Invalid = 0,
    Tower,
    BigHome,
    Donjon,
    SmallGate,
    BigGate,
    Barn,
    /// <summary>
    /// Barn is 6, so Catapult at 7 continues the run.
    /// </summary>
    Catapult = 7,
    Cannon = 8,
    SnowBall = 9,
    Firework = 10,
    /// <summary>
    /// PumpkinHome is 11, one after Firework.
    /// </summary>
    PumpkinHome,
}
