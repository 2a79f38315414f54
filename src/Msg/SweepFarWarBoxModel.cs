namespace Msg
{
    /// <summary>
    /// Nested in the login reply; the client reads none of its fields.
    /// </summary>
    public class SweepFarWarBoxModel : SkippedMessage<SweepFarWarBoxModel>
    {
    }
}
