using UnityEngine;

/// <summary>
/// Facts shared by the battle maps, which are 80 by 100: where Side2's three gates stand, where
/// Side1's big home stands, and the point a map turned round for the other side puts a point.
/// </summary>
public class AstarBattleHelper
{
    public Vector3 m_pvpLeftGatePos = new Vector3(25f, 0f, 80f);
    public Vector3 m_pvpMiddleGatePos = new Vector3(40f, 0f, 80f);
    public Vector3 m_pvpRightGatePos = new Vector3(55f, 0f, 80f);
    public Vector3 m_side1BigHomePos = new Vector3(40f, 0f, 10f);
    // 竞技场和挑战的关卡（Levelmap 的行）：进战斗前由界面设好
    public int m_arenaLevelMapId;

    // (x, y, z) -> (80 - x, y, 100 - z)
    public Vector3 GetMapReversePos(Vector3 pos)
    {
        return new Vector3(80f - pos.x, pos.y, 100f - pos.z);
    }
}
