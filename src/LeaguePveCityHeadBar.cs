/*
 * Floats a head bar over a LeaguePveCity. It colours the name and background by whether the city
 * is attackable or owned, and shows a marker while an attacked boss reward is unclaimed. Init
 * stores the city and row, finds the widgets, applies the state and subscribes to event 20190 to
 * reapply it; OnDestroy unsubscribes. Update needs Init first, because it reads m_city every
 * frame.
 */
using UnityEngine;


class LeaguePveCityHeadBar : MonoBehaviour {
    LeaguePveCity m_city;
    UISprite m_canAtk;
    UILabel m_name;
    UISprite m_bg;
    UISprite m_familyIcon;
    //是否可以领取该副本的大boss奖励
    UISprite m_tanhao;

    TDStruct.LeagueCrusade m_leagueCrusade;

    //该城市是可以攻打的
    Color m_otherLabelColor = new Color(222f / 255, 241f / 255, 221f / 255);
    //该城市自己可以占领
    Color m_selfLabelColor = new Color(0f / 255, 41f / 255, 91f / 255);

    /// <summary>
    /// Seconds between reward checks; m_accTime collects frame time towards it.
    /// </summary>
    float m_checkTimeSpan = 1;
    float m_accTime = 0;

    GameObject m_bigCircle;
    GameObject m_enBigCircle;

    public void Init(LeaguePveCity city, TDStruct.LeagueCrusade leagueCrusade) {
        m_city = city;
        m_leagueCrusade = leagueCrusade;

        // InitUI must come first, because InitData writes to the widgets it finds.
        InitUI();
        InitData();

        SingletonMgr.GetEventMgr().addEventCallBack(20190, OnOpenBoss);
    }

    void OnDestroy() {
        SingletonMgr.GetEventMgr().DelayRemoveEventListener(20190, OnOpenBoss);
    }

    /// <summary>
    /// Ignores the event's id and value and recomputes the whole display.
    /// </summary>
    void OnOpenBoss(int id, object value) {
        InitData();
    }

    void InitUI() {

        m_bigCircle = GUtil.FindGameObjectInChildren("bigCircle", transform);
        m_enBigCircle = GUtil.FindGameObjectInChildren("EnbigCircle", transform);
        Transform tSelect = m_bigCircle.transform;
        // English uses the EnbigCircle variant and hides the other one. Every widget is then
        // looked up under the chosen variant, so only the visible copy is ever updated.
        if (CommonUseConfig.m_Language == ELanguage.enEn) {
            tSelect = m_enBigCircle.transform;
            m_bigCircle.SetActive(false);
            m_enBigCircle.SetActive(true);
        }else{
            tSelect = m_bigCircle.transform;
            m_bigCircle.SetActive(true);
            m_enBigCircle.SetActive(false);
        }   

        m_canAtk = GUtil.FindGameObjectInChildren("canAtk", tSelect).GetComponent<UISprite>();

        m_name = GUtil.FindGameObjectInChildren("cityNameLabel", tSelect).GetComponent<UILabel>();
        m_bg = GUtil.FindGameObjectInChildren("tiaofu", tSelect).GetComponent<UISprite>();

        m_familyIcon = GUtil.FindGameObjectInChildren("familyIcon",tSelect).GetComponent<UISprite>();

        m_tanhao = GUtil.FindGameObjectInChildren("tanhao", tSelect).GetComponent<UISprite>();
        // Stays hidden until the first check, up to one second after Init.
        m_tanhao.gameObject.SetActive(false);

    }

    void InitData() {
        m_name.text = m_leagueCrusade.Name;

        m_familyIcon.spriteName = m_leagueCrusade.FamilyIcon;

        // Attackable takes priority over owned. The canAtk icon appears only when the city is
        // attackable and the activity is open. Owned cities get the dark label and Bg02;
        // everything else gets the light label and Bg01.
        if (LeaguePveCity.IsCanAtkCity(m_leagueCrusade)) {
            if (LeaguePveCity.IsPveActivityOpen()) {
                m_name.color = m_otherLabelColor;
                m_bg.spriteName = "MapInfo_Bg01";
                m_canAtk.gameObject.SetActive(true);
            } else {
                m_name.color = m_otherLabelColor;
                m_bg.spriteName = "MapInfo_Bg01";
                m_canAtk.gameObject.SetActive(false);
            }
        } else if (LeaguePveCity.IsSelfCity(m_leagueCrusade)) {
            m_name.color = m_selfLabelColor;
            m_bg.spriteName = "MapInfo_Bg02";

            m_canAtk.gameObject.SetActive(false);
        } else {
            m_name.color = m_otherLabelColor;
            m_bg.spriteName = "MapInfo_Bg01";

            m_canAtk.gameObject.SetActive(false);
        }
    }

    void Update() {
        transform.position = m_city.Get3dTopPos();

        m_accTime += Time.deltaTime;
        // The timer is reset to zero rather than reduced, so any overshoot is dropped. If the
        // frames add up to 1.03 s, the next check waits another full second.
        if (m_accTime >= m_checkTimeSpan) {
            //每隔1s检查一次是否该显示tanhao
            m_accTime = 0;
            CheckCanGetBossReward();
        }
    }


    void CheckCanGetBossReward() {
        if (RemindGetBossReward(m_leagueCrusade)) {
            m_tanhao.gameObject.SetActive(true);
        } else {
            m_tanhao.gameObject.SetActive(false);
        }
    }

    //未领取的奖励，才提示可以领取
    bool RemindGetBossReward(TDStruct.LeagueCrusade leagueCrusade) {
        // Returns true when this row's ID is in AtkedBosseIds but not yet in
        // MeGetedBossRewardPveId. This expects war info and both lists to be loaded, since it is
        // read every second without guards.
        foreach (int hasAtkedBossId in SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.AtkedBosseIds) {
            if (hasAtkedBossId == leagueCrusade.ID) {
                //领取过了就不提示
                if (!SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo.PlayerLeagueWar.MeGetedBossRewardPveId.Contains(hasAtkedBossId)) {
                    return true;
                }
            }
        }
        return false;
    }
}
