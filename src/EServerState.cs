/// <summary>
/// Implicit values from 0, so enFull is the default.
/// </summary>
public enum EServerState {
    enFull,      //爆满
    enCrowded,   //拥挤
    enNew,       //新服
    enSmooth,    //流畅
    enMaintenance,//维护
    enNotYet,    //未开启,尚未完成
}
