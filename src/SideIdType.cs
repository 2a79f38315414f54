// 战斗双方；Side1 是玩家这一方
public enum SideIdType
{
    None = 0,
    Side1 = 1,
    Side2 = 2,
}
