using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The battle's sounds. An army's move sound loops from its start until it is stopped; the units
/// whose move sound plays are kept.
/// </summary>
public class BattleSoundMgr
{
    private List<int> m_armyMoveSoundUnitList = new List<int>();

    public void PlayArmyMoveSound(int unitId, int armyType, bool isPlay)
    {
        if (isPlay)
        {
            m_armyMoveSoundUnitList.Add(unitId);
            Debug.Log("army move sound " + armyType + " start, unit " + unitId);
        }
        else if (m_armyMoveSoundUnitList.Remove(unitId))
        {
            Debug.Log("army move sound " + armyType + " stop, unit " + unitId);
        }
    }
}
