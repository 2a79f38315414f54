namespace Msg
{
    public class ActivityClassification
    {
    }
}
