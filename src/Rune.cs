using UnityEngine;

/// <summary>
/// A rune lying on the battle map: where it is, what it gives and the effect it shows.
/// </summary>
public class Rune
{
    public Vector3 m_pos = Vector3.zero;
    public int m_attribute;
    public int m_effectId;

    public void Init(Vector3 pos, int attribute, int effectId)
    {
        m_pos = pos;
        m_attribute = attribute;
        m_effectId = effectId;
    }
}
