using System.IO;
using UnityEngine;
using Tuner.Data;
using Tuner.NetWork;
using Tuner.Procedure;

/// <summary>
/// The class the engine starts. Its public fields are what the scene sets: what to enter, the
/// language and the login reply to use.
/// </summary>
public class GameMain : MonoBehaviour
{
    public ELanguage m_language = ELanguage.enZh_cn;
    // The saved login reply that stands in for the game server's.
    public string m_loginReply = string.Empty;
    // What to enter, and for a battle, its level (a Levelmap id).
    public ProcedureType m_procedure = ProcedureType.None;
    public int m_levelId;
    // The kind of battle: Arena, InfiniteCity and FlowerConquer (whose m_levelId is an Arraywar
    // row) are not map types, the other modes come with the level's map type.
    public EBattleType m_battleType = EBattleType.Level;

    private IProcedure m_curProcedure;

    void Start()
    {
        CommonUseConfig.m_Language = m_language;
        // Every table in Resources/tables, by the name of its row class.
        foreach (Object asset in Resources.LoadAll("tables"))
        {
            TextAsset table = asset as TextAsset;
            TDRoot.AddTable(table.name, table.bytes);
        }
        ServerCallbackDataMgr.Init();
        if (m_loginReply.Length > 0)
        {
            Msg.PlayerLoginGetInfoS2C reply = new Msg.PlayerLoginGetInfoS2C();
            using (FileStream stream = File.OpenRead(m_loginReply))
            {
                Msg.PlayerLoginGetInfoS2C.Deserialize(stream, reply);
            }
            SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo = reply.LeagueInfo;
        }
        if (m_procedure == ProcedureType.Battle)
        {
            m_curProcedure = new BattleProcedure();
            m_curProcedure.onEnter(MakeLevelIntoParam());
        }
        if (m_procedure == ProcedureType.LeaguePve)
        {
            m_curProcedure = new LeaguePveProcedure();
            m_curProcedure.onEnter(SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo);
        }
    }

    void Update()
    {
        if (m_curProcedure != null)
        {
            m_curProcedure.onUpdate();
        }
    }

    public IProcedure GetCurProcedure()
    {
        return m_curProcedure;
    }

    // A level started here brings nothing from the server: the player's side gets its big home
    // (on a defence map, its donjon of level 1) where Side1's home stands on the battle maps.
    private IntoBattleParam MakeLevelIntoParam()
    {
        IntoBattleParam param = new IntoBattleParam();
        param.m_levelId = m_levelId;
        BattleUnitInfo home = new BattleUnitInfo();
        home.m_isBigHome = true;
        home.m_initPos = SingletonMgr.GetAstarBattleHelper().m_side1BigHomePos;
        param.m_player1SideBattleInfo.m_teamList.Add(home);
        // Its army: two teams of five stand 10 ahead of the home, 10 apart, with a plain foot
        // team's numbers written here (no table of this fragment carries an army's numbers).
        for (int i = 0; i < 2; i++)
        {
            BattleUnitInfo team = new BattleUnitInfo();
            team.m_initPos = home.m_initPos + new Vector3(i * 10f - 5f, 0f, 10f);
            team.m_armyType = 1;
            team.m_memberNum = 5;
            team.m_hp = 1000;
            team.m_speed = 10f;
            team.m_atk = 50;
            team.m_hpRecoverySpeed = 2f;
            param.m_player1SideBattleInfo.m_teamList.Add(team);
        }
        param.m_player1SideBattleInfo.m_donjonLevel = 1;
        MakePvpIntoParam(param);
        return param;
    }

    // The other modes: a battle started here has no opponent from the server either, so the
    // player also brings a cannon beside its home and Side2 is Side1 turned round, its home and
    // cannon at the mirrored positions (the pve maps read only Side1's big home). The arena and
    // challenge panels name their level through the battle helper; a global war is fought
    // against fansuo level 1 on terrain 1.
    private void MakePvpIntoParam(IntoBattleParam param)
    {
        AstarBattleHelper helper = SingletonMgr.GetAstarBattleHelper();
        param.m_battleType = m_battleType;
        helper.m_arenaLevelMapId = m_levelId;
        param.m_globalWarEnemyFansuo = 1;
        param.m_globalWarBattleTerrian = 1;
        BattleUnitInfo cannon = new BattleUnitInfo();
        cannon.m_isCannon = true;
        cannon.m_initPos = helper.m_side1BigHomePos + new Vector3(10f, 0f, 0f);
        param.m_player1SideBattleInfo.m_teamList.Add(cannon);
        foreach (BattleUnitInfo unit in param.m_player1SideBattleInfo.m_teamList.FindAll(u => u.m_isBigHome || u.m_isCannon))
        {
            BattleUnitInfo mirror = new BattleUnitInfo();
            mirror.m_isBigHome = unit.m_isBigHome;
            mirror.m_isCannon = unit.m_isCannon;
            mirror.m_initPos = helper.GetMapReversePos(unit.m_initPos);
            param.m_player2SideBattleInfo.m_teamList.Add(mirror);
        }
    }
}
