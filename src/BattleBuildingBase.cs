using System;
using UnityEngine;
using TDStruct;

/// <summary>
/// A building in the battle: its type, side, place, hp (from its unit info; a common building
/// has none) and whether it is destroyed, and the GameObject that stands for it in the scene.
/// </summary>
public class BattleBuildingBase
{
    public int m_hp;
    public bool m_isDeath;
    private GameObject m_go;

    public int UnitId { get; private set; }
    public SideIdType SideId { get; private set; }
    public BattleBuildingType BuildingType { get; private set; }
    public Vector3 LogicPos { get; private set; }

    public void Init(int unitId, BattleBuildingType type, battle_building buildingInfo, Vector3 pos, Vector3 dir, BattleUnitInfo info, SideIdType sideId, int modelId)
    {
        UnitId = unitId;
        BuildingType = type;
        SideId = sideId;
        LogicPos = pos;
        m_hp = info != null ? info.m_hp : 0;
        m_go = new GameObject(type + "_" + sideId);
        m_go.transform.position = pos;
        m_go.transform.eulerAngles = new Vector3(0f, (float)(Math.Atan2(dir.x, dir.z) * 180.0 / Math.PI), 0f);
    }

    // 大本营和天守是一方的大本营；南瓜头不是
    public bool IsBigHome()
    {
        return BuildingType == BattleBuildingType.BigHome || BuildingType == BattleBuildingType.Donjon;
    }

    public bool IsDeath()
    {
        return m_isDeath;
    }

    public GameObject GetGameObject()
    {
        return m_go;
    }
}
