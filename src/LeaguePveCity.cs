/*
 * Decides, for one league crusade city on the map, whether tapping it opens a panel, and which
 * panel opens. IsCanAtkCity and IsSelfCity both read the league war info from the shared data pool
 * and branch on the row's Type. A city counts as reachable if either check passes. OnClick relies
 * on the row and main UI stored by Init, so Init must run first. The head bar calls the same
 * static checks to style the city's label.
 */
using UnityEngine;
using Tuner.Data;


class LeaguePveCity : MonoBehaviour {
    /// <summary>
    /// Config row for this city, stored by Init and passed to every check and panel.
    /// </summary>
    TDStruct.LeagueCrusade m_leagueCrusade;

    /// <summary>
    /// Child named housetop; its world position is what the head bar follows each frame.
    /// </summary>
    Transform m_houseTop;

    LeaguePveMainUI m_mainUI;


    /// <summary>
    /// Must run before OnClick or Get3dTopPos, since both read fields set here.
    /// </summary>
    public void Init(TDStruct.LeagueCrusade leagueCrusade, LeaguePveMainUI mainUI) {
        m_leagueCrusade = leagueCrusade;
        m_houseTop = GUtil.FindGameObjectInChildren("housetop", transform).transform;
        m_mainUI = mainUI;

    }



    public Vector3 Get3dTopPos() {
        return m_houseTop.position;
    }



    public virtual void OnClick() {
        Debug.Log("OnClick");
        // If neither check passes, the row's HaveNotOpenTip is shown as a one-line prompt.
        if (LeaguePveCity.IsCanShowPanel(m_leagueCrusade)) {
            ShowPanel(m_leagueCrusade, m_mainUI);
        } else {
            SingletonMgr.GetPop().PopPrompt(new string[] { m_leagueCrusade.HaveNotOpenTip });
        }
    }


    /// <summary>
    /// The attack check runs first; both checks return false when league or war info is missing, so
    /// a click then shows the prompt.
    /// </summary>
    public static bool IsCanShowPanel(TDStruct.LeagueCrusade curLeagueCrusade) {
        if(IsCanAtkCity(curLeagueCrusade)){
            return true;
        }

        if (IsSelfCity(curLeagueCrusade)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Type 0 opens the town UI with no ID, Type 2 opens the boss UI, and any other Type, including
    /// unknown ones, opens the level UI. After parenting under the main UI, each panel is moved to
    /// the world origin and given unit scale.
    /// </summary>
    void ShowPanel(TDStruct.LeagueCrusade leagueCrusade, LeaguePveMainUI mainUI) {
        Debug.Log("CanAtkCity " + leagueCrusade.ID);
        if (leagueCrusade.Type == 0) {
            GameObject prefab = GUtil.InstancePrefab("ui/League/LeagueTownUI");
            prefab.AddComponent<LeagueTownUI>().Init();
            prefab.transform.parent = mainUI.transform;
            prefab.transform.position = Vector3.zero;
            prefab.transform.localScale=Vector3.one;
        } else if (leagueCrusade.Type == 2) {
            GameObject prefab = GUtil.InstancePrefab("ui/League/LeagueBossUI");
            prefab.AddComponent<LeagueBossUI>().Init(leagueCrusade.ID);
            prefab.transform.parent = mainUI.transform;
            prefab.transform.position = Vector3.zero;
            prefab.transform.localScale = Vector3.one;
        } else {
            GameObject prefab = GUtil.InstancePrefab("ui/League/LeagueLevelUI");
            prefab.AddComponent<LeagueLevelInfoUI>().Init(leagueCrusade.ID);
            prefab.transform.parent = mainUI.transform;
            prefab.transform.position = Vector3.zero;
            prefab.transform.localScale = Vector3.one;
        }
    }


    //可攻城
    public static bool IsCanAtkCity(TDStruct.LeagueCrusade curLeagueCrusade) {
        //没有联盟信息，不可攻城
        if (SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo == null) {
            // These three null guards must stay in this order, because each later access goes
            // through the object the earlier guard checked.
            return false;
        }

        //没有联盟副本信息，不可攻城
        if (SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo == null) {
            return false;
        }

        //联盟攻打傲世城或者大战boss进度信息是空的话，不可攻城
        if (SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.AtkedBosseIds == null) {
            return false;
        }

        //傲世城一定不能攻
        if (curLeagueCrusade.Type == 0) {
            // Type 0 is never attackable, but IsSelfCity returns true for it, so its panel still
            // opens.
            return false;
        }

        //城镇配置的就是傲世城，
        if (curLeagueCrusade.Type == 1) {
            // A BossPveId of 0 makes Type 1 attackable at once. Otherwise the city's ColNum is
            // compared with the current boss row: if the boss row has ColNum 3, a city at 2 passes
            // and a city at 4 fails.
            int curPveId = SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.CurBoss.BossPveId;
            if (curPveId == 0) {
                return true;
            }
            TDStruct.LeagueCrusade curPveData = TDRoot.getTable("LeagueCrusade").GetStruct<TDStruct.LeagueCrusade>(curPveId);
            if (curLeagueCrusade.ColNum <= curPveData.ColNum) {
                return true;
            } else {
                return false;
            }

        }

        //boss是可以攻打的
        if (curLeagueCrusade.Type == 2) {
            //Boss进度小于boss题型，并且是下一个的话可攻城
            int curPveId = SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.CurBoss.BossPveId;
            // Unlike Types 1, 3 and 4, a boss row is not attackable when no boss is current.
            if (curPveId == 0) {
                return false;
            }


            // A boss already in AtkedBosseIds is not attackable; IsSelfCity treats those same IDs
            // as owned.
            foreach (int hasAtkedBossId in SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.AtkedBosseIds) {
                if (curLeagueCrusade.ID == hasAtkedBossId) {
                    return false;
                }
            }


            TDStruct.LeagueCrusade curPveData = TDRoot.getTable("LeagueCrusade").GetStruct<TDStruct.LeagueCrusade>(curPveId);

            // Both rules must hold. For example, with NeedBossPoint 100 on the current boss row
            // and BossPoint 80, the result is false even when the column has been reached.
            if (curLeagueCrusade.ColNum <= curPveData.ColNum && SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.BossPoint>= curPveData.NeedBossPoint) {
                return true;
            } else {
                return false;
            }
        }

        
        //大战
        if (curLeagueCrusade.Type == 3) {
            int curPveId = SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.CurBoss.BossPveId;
            TDStruct.LeagueCrusade curPveData = TDRoot.getTable("LeagueCrusade").GetStruct<TDStruct.LeagueCrusade>(curPveId);

            // Attackable when its column is reached or no boss is current, as long as this exact
            // stronghold is not occupied. No boss is tested first: there is no row for id 0.
            if ( curPveId==0 || curLeagueCrusade.ColNum <= curPveData.ColNum) {
                //占领中的这个城池
                if (SingletonMgr.GetDataPool().m_leagueDataMgr.HasOccupyLeaguePve(curLeagueCrusade.ID)) {
                    return false;
                } else {
                    return true;
                }
            } else {
                return false;
            }
           
        }

        //攻击buff
        if (curLeagueCrusade.Type == 4) {
            int curPveId = SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.CurBoss.BossPveId;
            TDStruct.LeagueCrusade curPveData = TDRoot.getTable("LeagueCrusade").GetStruct<TDStruct.LeagueCrusade>(curPveId);
            // Same column rule as Type 3, but the occupancy check takes no ID, so its result does
            // not depend on which Type 4 row this is.
            if (curPveId == 0 || curLeagueCrusade.ColNum <= curPveData.ColNum) {
                //占领中的这个城池
                if (SingletonMgr.GetDataPool().m_leagueDataMgr.HasOccupyLeaguePveBuff()) {
                    return false;
                } else {
                    return true;
                }
            } else {
                return false;
            }
        }
        // Any Type outside 0 to 4 is neither attackable nor owned.
        return false;

    }


    //是自己占领的据点城池
    public static bool IsSelfCity(TDStruct.LeagueCrusade curLeagueCrusade) {
        //没有联盟信息，不知道自己是可以
        if (SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo == null) {
            return false;
        }
        //没有联盟副本信息，不知道自己是可以
        if (SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo == null) {
            return false;
        }

        //联盟攻打傲世城或者大战boss进度信息是空的话，不知道自己是可以
        if (SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.AtkedBosseIds == null) {
            return false;
        }

        //傲世城，认定为自己的
        if (curLeagueCrusade.Type == 0) {
            return true;
        }

        //城镇配置的就是傲世城，攻下来的是别的城池
        if (curLeagueCrusade.Type == 1) {
            // Type 1 rows never count as owned, so they open a panel only through the attack
            // check.
            return false;
        }

        //boss是可以攻打的
        if (curLeagueCrusade.Type == 2) {

            // An attacked boss counts as owned, which keeps its panel reachable after IsCanAtkCity
            // starts rejecting it.
            foreach (int hasAtkedBossId in SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.AtkedBosseIds) {
                if (curLeagueCrusade.ID == hasAtkedBossId) {
                    return true;
                }
            }
            return false;
        }


        //大战
        if (curLeagueCrusade.Type == 3) {
            //占领中的这个城池
            if (SingletonMgr.GetDataPool().m_leagueDataMgr.HasOccupyLeaguePve(curLeagueCrusade.ID)) {
                return true;
            } else {
                return false;
            }
        }

        //攻击buff
        if (curLeagueCrusade.Type == 4) {
            //占领中的这个城池
            if (SingletonMgr.GetDataPool().m_leagueDataMgr.HasOccupyLeaguePveBuff()) {
                return true;
            } else {
                return false;
            }

        }
        return false;

    }

    /// <summary>
    /// Expects league info and war info to be loaded, since it has no null guards. Only State 1
    /// counts as open.
    /// </summary>
    public static bool IsPveActivityOpen() {
        if (SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.State == 1) {
            return true;
        } else {
            return false;
        }
    }
}
