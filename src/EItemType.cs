//通用道具类型
public enum EItemType {
    enNone = 0,
    enEquip = 1,
    enCard= 2,
    enDebris = 3,
    enMaterial = 4,
    /// <summary>
    /// 资源（金币，体力）
    /// </summary>
    enResource =5,
    enRankPoint =6, // 竞技值
	enMonthCard = 7, // 月卡
	enGiftBag =8 ,   // 礼包
    enKey = 9, //宝箱钥匙
    enBuild = 10,
    enPrecious = 11, //坐骑
    enPreciousDebris = 12, //坐骑碎片
    enGlobalWarResource = 13,//(玩家自定义物品)(统御之印)
    enSpecialRecharge = 14,//特殊充值项按钮
	enGemStone = 15,//玉石
	enSpiritAnimal = 16,//招灵符
	enGodSoul = 17,//神格
}
