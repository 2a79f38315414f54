/// <summary>
/// EReceived is 0, so a default value reads as already received.
/// </summary>
public enum ERewardState {
    EReceived = 0,
    ENotGet = 1,
    ECanGet = 2,
}
