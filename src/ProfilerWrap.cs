/// <summary>
/// Named samples for the engine's profiler. There is no profiler under the engine stand-in, so a
/// sample records nothing here.
/// </summary>
public class ProfilerWrap
{
    public static void BeginSample(string name)
    {
    }

    public static void EndSample(string name)
    {
    }
}
