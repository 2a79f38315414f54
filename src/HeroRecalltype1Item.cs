/// <summary>
/// An empty class with no members; its instances carry no state.
/// </summary>
public class HeroRecalltype1Item
{
}
