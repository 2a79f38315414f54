/// <summary>
/// The values are explicit and run 0, 1, 2, so ERank is the default.
/// </summary>
public enum EAwardType {
    ERank = 0,
    EFinish = 1,
    ELeague = 2,
}
