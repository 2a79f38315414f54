/// <summary>
/// None is the implicit default 0; the other members follow as 1 to 3.
/// </summary>
public enum ConnectState{
	None,
	ServerStop,
	BlackAccount, // 黑名单玩家
    OtherDeviceLogin,
}
