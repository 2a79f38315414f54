/// <summary>
/// Activity identifiers in three explicit numeric bands: 1 to 10, 10000 to 10004, and 900001 to
/// 900002. enNone takes 0 implicitly, and the gaps between bands hold no members.
/// </summary>
public enum EActivityType{

    enNone,
    enTieXueCheLunWar = 1, // 铁血车轮战
    enBaiHuaFangYuWar = 2, // 百花防御战
    enQiangBingJYWar = 3,  // 强兵经验本
    enQiBingJYWar = 4,     // 骑兵经验本
    enGongBingJYWar = 5,   // 弓兵经验本
    enYinYangJYWar = 6,    // 阴阳经验本
    enHuoQiangJYWar = 7,   // 火枪经验本
    enLianYou = 8,		 // 联邮活动
    enJiJuXie = 9,		 // 集聚鞋活动
    enZhiZhu = 10 ,        // 织珠
    enYingRenZhiLuan = 10000,
    enChuanZhongDaoHeZhan = 10001,
    enTongXiaJianHeZhan = 10002,
    enChristmasAcitivity = 10003,
    enZhenTianWan = 10004,
    enWanShengJie = 900001,
    enTowerDefense = 900002,
}
