/*
 * Forwards gameplay events to Unity Analytics. While the component is enabled, it registers one
 * handler per player event type with CEventManager. Each handler puts a fixed event name and a
 * dictionary of values into Analytics.CustomEvent. The values come from static GameMode counters
 * and timers, ObjectiveManager's current level, device and system info, or fields on the event
 * itself. The death and game-start handlers also raise GameMode's death, kill and restart
 * counters, and the quit handler later reports those as session totals.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class UnityAnalytic : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Registration happens only when Application.isPlaying or Application.isMobilePlatform is
    /// true. It runs every time the component is enabled, so disabling and then re-enabling
    /// registers the same ten handlers again after OnDisable removed them.
    /// </summary>
    void OnEnable()
    {
        if (Application.isPlaying || Application.isMobilePlatform)
        {
            CEventManager.AddListener<CEventPlayer_PlayerPressRevive>(CPlayer_OnPressRevive);
            CEventManager.AddListener<CEventPlayer_PlayerIsDead>(CPlayer_OnPlayerDead);
            CEventManager.AddListener<CEventPlayer_PlayerGameStarted>(CPlayer_OnPlayerGameStart);
            CEventManager.AddListener<CEventPlayer_UnlockedCharacter>(CPlayer_OnCharacterUnlocked);
            CEventManager.AddListener<CEventPlayer_SignedInGameCenter>(CPlayer_OnSignInGameCenter);
            CEventManager.AddListener<CEventPlayer_PlayerQuiting>(CPlayer_OnQuit);
            CEventManager.AddListener<CEventPlayer_RatedSumiKen>(CPlayer_OnRatedSumiKen);
            CEventManager.AddListener<CEventPlayer_PurchasedIAP>(CPlayer_OnPurchaseIAP);
            CEventManager.AddListener<CEventPlayer_WatchAds>(CPlayer_OnWatchAds);
            CEventManager.AddListener<CEventPlayer_CrossPromotionLinkClick>(CPlayer_OnCrossPromotionLinkClick);
        }
    }

    /// <summary>
    /// Checks the same condition as OnEnable and removes the same ten type and handler pairs. Keep
    /// the two lists in step: each AddListener above needs its matching RemoveListener here, so
    /// disabling the component undoes exactly what enabling did.
    /// </summary>
    void OnDisable()
    {
        if (Application.isPlaying || Application.isMobilePlatform)
        {
            CEventManager.RemoveListener<CEventPlayer_PlayerPressRevive>(CPlayer_OnPressRevive);
            CEventManager.RemoveListener<CEventPlayer_PlayerIsDead>(CPlayer_OnPlayerDead);
            CEventManager.RemoveListener<CEventPlayer_PlayerGameStarted>(CPlayer_OnPlayerGameStart);
            CEventManager.RemoveListener<CEventPlayer_UnlockedCharacter>(CPlayer_OnCharacterUnlocked);
            CEventManager.RemoveListener<CEventPlayer_SignedInGameCenter>(CPlayer_OnSignInGameCenter);
            CEventManager.RemoveListener<CEventPlayer_PlayerQuiting>(CPlayer_OnQuit);
            CEventManager.RemoveListener<CEventPlayer_RatedSumiKen>(CPlayer_OnRatedSumiKen);
            CEventManager.RemoveListener<CEventPlayer_PurchasedIAP>(CPlayer_OnPurchaseIAP);
            CEventManager.RemoveListener<CEventPlayer_WatchAds>(CPlayer_OnWatchAds);
            CEventManager.RemoveListener<CEventPlayer_CrossPromotionLinkClick>(CPlayer_OnCrossPromotionLinkClick);
        }            
    }

    /// <summary>
    /// Reports the click keyed only by the device's unique identifier from SystemInfo; nothing is
    /// read from the event object.
    /// </summary>
    void CPlayer_OnCrossPromotionLinkClick(CEventPlayer_CrossPromotionLinkClick evt)
    {
        string eventName = "Cross Promo Link Click";
        Dictionary<string, object> eventParams = new Dictionary<string, object>()
        {
            { "DeviceID", SystemInfo.deviceUniqueIdentifier },
        };

        Analytics.CustomEvent(eventName, eventParams);
    }

    /// <summary>
    /// Sends only the level current when revive is pressed. No counter changes here, so revives add
    /// nothing to the death or restart totals sent on quit.
    /// </summary>
    void CPlayer_OnPressRevive(CEventPlayer_PlayerPressRevive evt)
    {
        string eventName = "Respawned";
        Dictionary<string, object> eventParams = new Dictionary<string, object>()
        {
            { "Level", ObjectiveManager.GetCurrentLevel() },
        };

        Analytics.CustomEvent(eventName, eventParams);
    }

    /// <summary>
    /// Updates the session counters before sending: one more death, and whatever
    /// ObjectiveManager.GetEnemySlashed returns at that moment added to the kill total. For
    /// example, three deaths at which it returns 4, 0 and 7 raise m_DeathCount by 3 and m_KillCount
    /// by 11. This event doesn't carry these counters; CPlayer_OnQuit reports them.
    /// </summary>
    void CPlayer_OnPlayerDead(CEventPlayer_PlayerIsDead evt)
    {
        GameMode.m_DeathCount += 1;
        GameMode.m_KillCount += ObjectiveManager.GetEnemySlashed();

        string eventName = "Player Died";
        // Speed is GameMode's default horizontal speed, not a value taken from the event.
        Dictionary<string, object> eventParams = new Dictionary<string, object>()
        {
            {
                "Total Play Time", GameMode.TotalGameTime
            },
            {
                "CharacterIndex", GameMode.m_CurrentCharacterIndex 
            },
            {
                 "Speed", GameMode.GetDefaultHorizontalSpeed()
            },
            {
                 "Ink Mode Activated", GameMode.m_InkModeActivated
            }
        };

        Analytics.CustomEvent(eventName, eventParams);
    }

    /// <summary>
    /// Each game-start event received adds one to m_RestartCount, so the first start already counts
    /// as 1. The quit handler divides the kill total by this number.
    /// </summary>
    void CPlayer_OnPlayerGameStart(CEventPlayer_PlayerGameStarted evt)
    {
        GameMode.m_RestartCount += 1;

        string eventName = "Player Started";
        Dictionary<string, object> eventParams = new Dictionary<string, object>()
        {
            {
                "Total Play Time", GameMode.TotalGameTime
            },
            {
                "CharacterIndex", GameMode.m_CurrentCharacterIndex
            },
        };

        Analytics.CustomEvent(eventName, eventParams);
    }

    /// <summary>
    /// Uses the index carried by the event, which can differ from the
    /// GameMode.m_CurrentCharacterIndex sent by the start and death events.
    /// </summary>
    void CPlayer_OnCharacterUnlocked(CEventPlayer_UnlockedCharacter evt)
    {
        string eventName = "Character Unlocked";
        Dictionary<string, object> eventParams = new Dictionary<string, object>()
        {
            {
                "Total Play Time", GameMode.TotalGameTime
            },
            {
                "CharacterIndex", evt.m_CharacterIndex 
            },
        };

        Analytics.CustomEvent(eventName, eventParams);
    }

    /// <summary>
    /// The name carried by the sign-in event is the only parameter sent.
    /// </summary>
    void CPlayer_OnSignInGameCenter(CEventPlayer_SignedInGameCenter evt)
    {
        string eventName = "Sign in to Game Center";
        Dictionary<string, object> eventParams = new Dictionary<string, object>()
        {
            {
                "playerName", evt.m_PlayerName
            }
        };

        Analytics.CustomEvent(eventName, eventParams);
    }

    /// <summary>
    /// Sends three events in a row from the same shared counters: a session summary with level, the
    /// raw kill and restart totals, and an average of kills per restart.
    /// </summary>
    void CPlayer_OnQuit(CEventPlayer_PlayerQuiting evt)
    {
        string eventName = "Quit Game";
        Dictionary<string, object> eventParams = new Dictionary<string, object>()
        {
            { "Play Time", GameMode.TotalGameTime },
            { "Death Amount", GameMode.m_DeathCount },
            { "Restart Count", GameMode.m_RestartCount },
            { "Level", ObjectiveManager.GetCurrentLevel() },
        };

        Analytics.CustomEvent(eventName, eventParams);

        eventName = "Kill count per session";
        eventParams = new Dictionary<string, object>()
        {
            { "Kill Count", GameMode.m_KillCount },
            { "Restart Count", GameMode.m_RestartCount },
        };

        Analytics.CustomEvent(eventName, eventParams);

        // Guards against zero restarts by sending 0 instead of dividing. If both counters are
        // integers the division truncates, so 25 kills over 4 restarts sends 6.
        eventName = "Average kill count per session";
        eventParams = new Dictionary<string, object>()
        {
            { "Average Kill Count", GameMode.m_RestartCount > 0 ? GameMode.m_KillCount / GameMode.m_RestartCount : 0 },
        };

        Analytics.CustomEvent(eventName, eventParams);
    }

    /// <summary>
    /// Maps the rating index to one of four button events that carry identical parameters: 0 not
    /// enjoy, 1 enjoy, 2 feedback, 3 rate. Any other index sends nothing.
    /// </summary>
    void CPlayer_OnRatedSumiKen(CEventPlayer_RatedSumiKen evt)
    {
        string eventName = "";
        Dictionary<string, object> eventParams;
        
        if (evt.m_RateIndex == 0)
        {
            eventName = "Not enjoy button click";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalGameTime },
                { "Death Amount", GameMode.m_DeathCount },
                { "Restart Count", GameMode.m_RestartCount },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
        else if (evt.m_RateIndex == 1)
        {
            eventName = "Enjoy button click";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalGameTime },
                { "Death Amount", GameMode.m_DeathCount },
                { "Restart Count", GameMode.m_RestartCount },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
        else if (evt.m_RateIndex == 2)
        {
            eventName = "Feedback button click";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalGameTime },
                { "Death Amount", GameMode.m_DeathCount },
                { "Restart Count", GameMode.m_RestartCount },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
        else if (evt.m_RateIndex == 3)
        {
            eventName = "Rate button click";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalGameTime },
                { "Death Amount", GameMode.m_DeathCount },
                { "Restart Count", GameMode.m_RestartCount },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }

    }

    /// <summary>
    /// Index 0 is the double coin purchase and 1 is unlock all; any other index sends nothing. Play
    /// time here is GameMode.TotalAppTime, not the TotalGameTime the gameplay events use, and the
    /// system language enum value is passed as is.
    /// </summary>
    void CPlayer_OnPurchaseIAP(CEventPlayer_PurchasedIAP evt)
    {
        string eventName = "";
        Dictionary<string, object> eventParams;

        if (evt.m_IAPIndex == 0)
        {
            eventName = "Purchase Double Coin IAP";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalAppTime },
                { "Language", Application.systemLanguage },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
        else if (evt.m_IAPIndex == 1)
        {
            eventName = "Purchase Unlock All IAP";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalAppTime },
                { "Language", Application.systemLanguage },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
    }

    /// <summary>
    /// Index 0 is a coin reward, 1 a respawn reward, 2 a skip and 3 a failure; any other index
    /// sends nothing. All four cases send the same parameter set of app time, language, death and
    /// restart counters, and level.
    /// </summary>
    void CPlayer_OnWatchAds(CEventPlayer_WatchAds evt)
    {
        string eventName = "";
        Dictionary<string, object> eventParams;

        if (evt.m_AdsIndex == 0)
        {
            eventName = "Watched Ads for Coin";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalAppTime },
                { "Language", Application.systemLanguage },
                { "Death Amount", GameMode.m_DeathCount },
                { "Restart Count", GameMode.m_RestartCount },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
        else if (evt.m_AdsIndex == 1)
        {
            eventName = "Watched Ads for respawn";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalAppTime },
                { "Language", Application.systemLanguage },
                { "Death Amount", GameMode.m_DeathCount },
                { "Restart Count", GameMode.m_RestartCount },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
        else if (evt.m_AdsIndex == 2)
        {
            eventName = "Skip Ads";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalAppTime },
                { "Language", Application.systemLanguage },
                { "Death Amount", GameMode.m_DeathCount },
                { "Restart Count", GameMode.m_RestartCount },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
        else if (evt.m_AdsIndex == 3)
        {
            eventName = "Fail Ads";
            eventParams = new Dictionary<string, object>()
            {
                { "Play Time", GameMode.TotalAppTime },
                { "Language", Application.systemLanguage },
                { "Death Amount", GameMode.m_DeathCount },
                { "Restart Count", GameMode.m_RestartCount },
                { "Level", ObjectiveManager.GetCurrentLevel() },
            };

            Analytics.CustomEvent(eventName, eventParams);
        }
    }
}
