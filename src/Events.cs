/*
 * Event payload types: an empty CEvent base and two subclasses whose constructors store a player
 * slash's or an enemy kill's details in read-only-from-outside properties.
 */
using UnityEngine;

/// <summary>
/// Empty base with no members; both event classes below derive from it.
/// </summary>
public class CEvent
{

}

public class CEventPlayer_Slashed : CEvent
{
    public CEventPlayer_Slashed(float playerPosX, int swipeIndex, int skillModifier, bool isJumpInvulnerable)
    {
        m_PlayerPosX = playerPosX;
        m_SwipeIndex = swipeIndex;
        m_SkillModifier = skillModifier;
        m_IsJumpInvulnerable = isJumpInvulnerable;
    }

    /// <summary>
    /// Private setters make the constructor the only place these values are assigned.
    /// </summary>
    public float m_PlayerPosX { get; private set; }
    public int m_SwipeIndex { get; private set; }
    public int m_SkillModifier { get; private set; }
    public bool m_IsJumpInvulnerable { get; private set; }
}

public class CEventPlayer_EnemyKilled : CEvent
{
    public CEventPlayer_EnemyKilled(int killRating, GameObject enemy, bool IsPlayerOnAir, int KillIndex, int swipeIndex)
    {
        m_KillRating = killRating;
        m_Enemy = enemy;
        m_IsPlayerOnAir = IsPlayerOnAir;
        m_KillIndex = KillIndex;
        m_SwipeIndex = swipeIndex;
    }

    public int m_KillRating { get; private set; }
    /// <summary>
    /// Stores the reference passed in, so it points at the same GameObject as the caller's.
    /// </summary>
    public GameObject m_Enemy { get; private set; }

    public bool m_IsPlayerOnAir { get; private set; }

    public int m_KillIndex { get; private set; }

    public int m_SwipeIndex { get; private set; }

}
