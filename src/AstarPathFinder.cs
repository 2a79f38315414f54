/// <summary>
/// The A* search over the battle map's cells; a search looks at no more than searchNodeMax nodes.
/// </summary>
public class AstarPathFinder
{
    private int m_searchNodeMax;
    private ModuleAstarBattle m_battleModule;

    public void Init(int searchNodeMax, ModuleAstarBattle battleModule)
    {
        m_searchNodeMax = searchNodeMax;
        m_battleModule = battleModule;
    }
}
