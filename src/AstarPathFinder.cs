/// <summary>
/// The A* search over the battle map's cells, given its node limit by the map initor. Teams walk
/// straight to their point here, so nothing searches yet.
/// </summary>
public class AstarPathFinder
{
    public void Init(int searchNodeMax, ModuleAstarBattle battleModule)
    {
    }
}
