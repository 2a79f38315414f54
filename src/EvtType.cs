// 本地事件的id（EventMgr.DispatchEvent）
public class EvtType
{
    public const int FlyTxt = 10001;    // 飘字，数据是 FlyNumHurtEvtData
}
