/*资源类型配置*/
public enum EResouseType {
    /// <summary>
    /// Values are explicit and non-contiguous, so none equals the default 0.
    /// </summary>
    Coin = 50001,
    Food = 50002,
    Hammer = 50003, 
    Money = 50010,
    Reserves = 130001,
    Wood = 130002,
    Ore = 130003
}
