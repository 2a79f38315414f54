/// <summary>
/// The members are implicitly numbered 0 to 5, so enShop is the default.
/// </summary>
public enum ELeagueModule {
    enShop,
    enDonate,
    enFlag,
    enMain,
    enPVE,
    enTechnology,
}
