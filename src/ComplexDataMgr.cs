using Tuner.Data;
using TDStruct;

/// <summary>
/// Config rows found by more than their id.
/// </summary>
public class ComplexDataMgr
{
    // buildList 的行按建筑类型和等级编号：ID = 类型 * 1000 + 等级（类型 12 的 3 级是 12003）
    public static buildList GetBuildInfo(int buildType, int level)
    {
        return TDRoot.getTable("buildList").GetStruct<buildList>(buildType * 1000 + level);
    }
}
