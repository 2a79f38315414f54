/// <summary>
/// Handed with a load or timer request: once its owner is gone it is no longer valid and the
/// callback is dropped instead of reaching a finished battle.
/// </summary>
public class CallbackCheckObj
{
    public bool m_isValid = true;
}
