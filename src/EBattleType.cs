// 战斗的种类：Level 按关卡地图的 LevelMapType 选地图初始化；其他的种类地图类型里没有，按种类选
public enum EBattleType
{
    Level,
    Arena,
    InfiniteCity,
    FlowerConquer,
}
