using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The user's automatic fighting (hang-up): whether it is on, where it started, the qualities of
/// equipment it picks up and its other options.
/// </summary>
public class HangUpManager : Singleton<HangUpManager>
{
    /// <summary>
    /// Qualities of dropped equipment picked up on their own.
    /// </summary>
    public List<int> autoPickUpList = new List<int>();

    /// <summary>
    /// Other options switched on (3: strike back at players who hit the user).
    /// </summary>
    public List<int> otherSetting = new List<int>();

    private bool m_HangUp;

    public Vector3 StartPos { get; private set; }

    public bool IsHangUp()
    {
        return m_HangUp;
    }

    public void SetState(bool hangUp)
    {
        m_HangUp = hangUp;
        if (hangUp)
        {
            SetStartPos();
        }
    }

    /// <summary>
    /// Hang-up goes on around where the user is now.
    /// </summary>
    public void SetStartPos()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user != null)
        {
            StartPos = user.position;
        }
    }

    /// <summary>
    /// The user cast a skill by hand while hanging up.
    /// </summary>
    public void CastTransform()
    {
    }

    /// <summary>
    /// Takes the skills the user has now.
    /// </summary>
    public void InitSkillStateInfo()
    {
    }
}
