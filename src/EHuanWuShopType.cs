//换物商店
public enum EHuanWuShopType {
    /// <summary>
    /// Shop types are numbered explicitly from 101, and no member equals 0.
    /// </summary>
    ELeader = 101,
    Equip = 102,
    Emeatial = 103
}
