/// <summary>
/// An empty class with no members; instances carry no state.
/// </summary>
public class NewServerConditionItem
{
}
