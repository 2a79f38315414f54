using UnityEngine;
using TDStruct;

/// <summary>
/// Sits on the FireworkInitor GameObject and keeps the firework's attack model, unit info and
/// side.
/// </summary>
public class FireworkInit : MonoBehaviour
{
    public MapAtkModel m_model;
    public BattleUnitInfo m_info;
    public SideIdType m_sideId;

    public void Init(MapAtkModel model, BattleUnitInfo info, SideIdType sideId)
    {
        m_model = model;
        m_info = info;
        m_sideId = sideId;
    }
}
