/// <summary>
/// Declares no members, so an instance holds no data at all.
/// </summary>
public class Packet
{
}
