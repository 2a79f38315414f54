using System.Collections.Generic;

/// <summary>
/// One battle. Init hands the battle to its map initor, which sizes the grid and asks for the
/// map, its scene data and its collision file; once both the collision file and the map have
/// arrived, the next Update has the initor place each side's units.
/// </summary>
public class ModuleAstarBattle
{
    private IntoBattleParam m_intoParam;
    private LevelMapInitorBase m_mapInitor;
    private AstarUnitMgr m_unitMgr = new AstarUnitMgr();
    private AstarBattleLogic m_logic = new AstarBattleLogic();
    private AstarMapMgr m_astarMapMgr = new AstarMapMgr();
    private AstarPathFinder m_astarPathFinder = new AstarPathFinder();
    private LevelHelper m_levelHelper = new LevelHelper();
    private AstarMapHelper m_mapHelper = new AstarMapHelper();
    // 鲜花争夺放下的粮仓的 unit id
    private List<int> m_FCBuildingList = new List<int>();
    private CallbackCheckObj m_callbackCheckObj = new CallbackCheckObj();
    private BattleSoundMgr m_soundMgr = new BattleSoundMgr();
    private bool m_isCollisionFileLoaded;
    private bool m_isSceneLoaded;
    private bool m_isBuildUnitInit;

    public void Init(IntoBattleParam param, LevelMapType levelMapType, LevelMapInitorBase mapInitor)
    {
        m_intoParam = param;
        m_logic.Init(levelMapType);
        m_levelHelper.Init(this);
        m_mapHelper.Init(this);
        m_mapInitor = mapInitor;
        m_mapInitor.Init(this);
    }

    public void Update()
    {
        if (!m_isBuildUnitInit && m_isCollisionFileLoaded && m_isSceneLoaded)
        {
            m_isBuildUnitInit = true;
            // 鲜花争夺用带粮仓列表的重载
            FlowerConquerLevelMapInitor fcInitor = m_mapInitor as FlowerConquerLevelMapInitor;
            if (fcInitor != null)
            {
                fcInitor.InitBuildUnit(out m_FCBuildingList);
            }
            else
            {
                m_mapInitor.InitBuildUnit();
            }
            m_unitMgr.InitTeams(this);
        }
        // 每帧跑每支队伍
        foreach (AstarTeam team in m_unitMgr.GetTeamList())
        {
            team.Update(UnityEngine.Time.deltaTime);
        }
    }

    // Loads and timers still on their way are dropped.
    public void Release()
    {
        m_callbackCheckObj.m_isValid = false;
    }

    // Until the units are placed.
    public bool IsLoading()
    {
        return !m_isBuildUnitInit;
    }

    public void OnCollisionFileLoadCallback(object param)
    {
        m_isCollisionFileLoaded = true;
    }

    public void OnSceneLoadCallback()
    {
        m_isSceneLoaded = true;
    }

    public IntoBattleParam GetIntoParam()
    {
        return m_intoParam;
    }

    public int GetLevelId()
    {
        return m_intoParam.m_levelId;
    }

    public AstarUnitMgr GetUnitMgr()
    {
        return m_unitMgr;
    }

    public AstarBattleLogic GetLogic()
    {
        return m_logic;
    }

    public AstarMapMgr GetAstarMapMgr()
    {
        return m_astarMapMgr;
    }

    public AstarPathFinder GetAstarPathFinder()
    {
        return m_astarPathFinder;
    }

    public LevelHelper GetLevelHelper()
    {
        return m_levelHelper;
    }

    public BattleSoundMgr GetSoundMgr()
    {
        return m_soundMgr;
    }

    public CallbackCheckObj GetCallbackCheckObj()
    {
        return m_callbackCheckObj;
    }

    public AstarMapHelper GetMapHelper()
    {
        return m_mapHelper;
    }

    public List<int> GetFCBuildingList()
    {
        return m_FCBuildingList;
    }
}
