using UnityEngine;

/// <summary>
/// Counts the enemies slashed in the current run and the player's level from the events.
/// </summary>
public class ObjectiveManager : MonoBehaviour
{
    private static int m_EnemySlashed = 0;
    private static int m_CurrentLevel = 1;

    void OnEnable()
    {
        if (Application.isPlaying || Application.isMobilePlatform)
        {
            CEventManager.AddListener<CEventPlayer_EnemyKilled>(CPlayer_OnEnemyKilled);
            CEventManager.AddListener<CEventPlayer_PlayerGameStarted>(CPlayer_OnPlayerGameStart);
            CEventManager.AddListener<CEventPlayer_PlayerLevelUp>(CPlayer_OnPlayerLevelUp);
        }
    }

    void OnDisable()
    {
        if (Application.isPlaying || Application.isMobilePlatform)
        {
            CEventManager.RemoveListener<CEventPlayer_EnemyKilled>(CPlayer_OnEnemyKilled);
            CEventManager.RemoveListener<CEventPlayer_PlayerGameStarted>(CPlayer_OnPlayerGameStart);
            CEventManager.RemoveListener<CEventPlayer_PlayerLevelUp>(CPlayer_OnPlayerLevelUp);
        }
    }

    void CPlayer_OnEnemyKilled(CEventPlayer_EnemyKilled evt)
    {
        m_EnemySlashed += 1;
    }

    void CPlayer_OnPlayerGameStart(CEventPlayer_PlayerGameStarted evt)
    {
        // A revived run goes on with the enemies it has slashed; a fresh run starts again at 0.
        if (!evt.m_IsRevived)
        {
            m_EnemySlashed = 0;
        }
    }

    void CPlayer_OnPlayerLevelUp(CEventPlayer_PlayerLevelUp evt)
    {
        // The event carries no level, so the level is counted here.
        m_CurrentLevel += 1;
    }

    //============================================================ get enemy slashed 
    public static int GetEnemySlashed()
    {
        return m_EnemySlashed;
    }

    //============================================================ get current level 
    public static int GetCurrentLevel()
    {
        return m_CurrentLevel;
    }
}
