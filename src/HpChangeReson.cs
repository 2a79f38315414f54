// 血量变化的原因
public class HpChangeReson
{
    public EHpChangeReason m_reason;

    /// <summary>
    /// Passed to SetHp so an hp change carries its cause, e.g. CommonAtk.
    /// </summary>
    public HpChangeReson(EHpChangeReason reason)
    {
        m_reason = reason;
    }
}
