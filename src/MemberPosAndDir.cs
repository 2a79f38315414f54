/*
 * Plain mutable data: m_pos starts at Vector3.zero and m_posIndex at 0.
 */
using UnityEngine;

// 阵型里的一个位置：站位点和它在阵型里的序号
public class MemberPosAndDir
{
    public Vector3 m_pos = Vector3.zero;
    public int m_posIndex;
}
