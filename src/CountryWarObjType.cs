/// <summary>
/// Members after none count up from 0, so adding one mid-list renumbers the rest.
/// </summary>
public enum CountryWarObjType
{
	none = 0,
	tile,			//地块
	playerCity,		//玩家城市
	worldCity,      //世界城市
	res,			//资源
	playerCityWall,	//玩家城墙
	worldCityWall,  //世界城墙
    tree,           //树
}
