// 飘字事件（EvtType.FlyTxt）的数据：谁身上飘、飘多少、哪种字
public class FlyNumHurtEvtData
{
    /// <summary>
    /// These are plain public fields with no constructor, so each starts at its type's default
    /// until set.
    /// </summary>
    public int m_SrcUnitID;
    public int m_Num;
    public FlyNumEnum m_Type;
    public Porperty m_Porperty;
    public bool m_isCritical;
}
