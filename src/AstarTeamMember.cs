using UnityEngine;

/// <summary>
/// A soldier of a team: its GameObject stands where it is. MoveTo walks it to a point over the
/// given time (or puts it there at once), then it takes the given state.
/// </summary>
public class AstarTeamMember
{
    public MemberStateType m_state = MemberStateType.Idle;
    public bool m_isDeath;
    private GameObject m_go;
    private Vector3 m_startPos = Vector3.zero;
    private Vector3 m_desPos = Vector3.zero;
    private float m_accTime;
    private float m_moveTime;
    private MemberStateType m_endState;

    public int FormationPosId { get; set; }    // 在阵型里的站位序号

    public void Init(string name, Vector3 pos)
    {
        m_go = new GameObject(name);
        m_go.transform.position = pos;
    }

    public Vector3 GetPos()
    {
        return m_go.transform.position;
    }

    // isRun: 跑过去（用time秒）；否则直接放到pos
    public void MoveTo(Vector3 pos, bool isRun, float time, MemberStateType endState)
    {
        m_startPos = GetPos();
        m_desPos = pos;
        m_accTime = 0f;
        m_moveTime = time;
        m_endState = endState;
        m_state = MemberStateType.Move;
        if (!isRun || time <= 0f)
        {
            m_go.transform.position = pos;
            m_state = endState;
        }
    }

    // 停在原地
    public void ChangeIdle()
    {
        m_state = MemberStateType.Idle;
    }

    public void ChangeAttack()
    {
        m_state = MemberStateType.Attack;
    }

    public void Update(float delta)
    {
        if (m_state != MemberStateType.Move)
        {
            return;
        }
        m_accTime += delta;
        m_go.transform.position = Vector3.Lerp(m_startPos, m_desPos, m_accTime / m_moveTime);
        if (m_accTime >= m_moveTime)
        {
            m_state = m_endState;
        }
    }
}
