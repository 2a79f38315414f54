using UnityEngine;

/// <summary>
/// The battle's rules: who is whose enemy, which way each side faces (Side1 up the map towards
/// +z, Side2 down it) and the map type of the battle.
/// </summary>
public class AstarBattleLogic
{
    private LevelMapType m_levelMapType;

    public void Init(LevelMapType levelMapType)
    {
        m_levelMapType = levelMapType;
    }

    public bool IsEnemy(SideIdType sideId1, SideIdType sideId2)
    {
        return sideId1 != sideId2;
    }

    public Vector3 GetSide1Dir()
    {
        return Vector3.forward;
    }

    public Vector3 GetSide2Dir()
    {
        return -Vector3.forward;
    }

    public LevelMapType GetLevelMapType()
    {
        return m_levelMapType;
    }
}
