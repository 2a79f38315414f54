using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Where on the battle map a unit may be born. The candidates are only spots: whether one is free
/// is the map manager's TestBuildingCells.
/// </summary>
public class AstarMapHelper
{
    private const int MaxBackCells = 10;
    private ModuleAstarBattle m_battleModule;

    public void Init(ModuleAstarBattle battleModule)
    {
        m_battleModule = battleModule;
    }

    // 出生点候选：先是 pos 本身，再一格一格往本方后面退（和本方朝向相反），最多退 10 格
    public List<Vector3> GetTestCanBirthPos(Vector3 pos, SideIdType sideId)
    {
        Vector3 back = sideId == SideIdType.Side1 ? -m_battleModule.GetLogic().GetSide1Dir() : -m_battleModule.GetLogic().GetSide2Dir();
        List<Vector3> list = new List<Vector3>();
        for (int i = 0; i <= MaxBackCells; i++)
        {
            list.Add(pos + back * i);
        }
        return list;
    }
}
