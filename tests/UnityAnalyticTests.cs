/*
 * Tests the analytics component by queuing game events, running one frame, and checking both the
 * custom-event lines it prints and the counters it keeps on GameMode. The constructor adds
 * ObjectiveManager and UnityAnalytic to the scene before each test. Every test then goes through
 * SendAndTakePrinted and compares the returned lines by prefix, exact text or pattern.
 */
using UnityEngine;
using Xunit;

public class UnityAnalyticTests : SceneTest
{
    public UnityAnalyticTests()
    {
        Add<ObjectiveManager>();
        Add<UnityAnalytic>();
    }

    private string[] SendAndTakePrinted(params CEvent[] events)
    {
        // All events are queued before the frame runs, so they are handled together in the order
        // given.
        foreach (CEvent evt in events)
        {
            CEventManager.QueueEvent(evt);
        }
        PlayerLoop.RunFrame(1.0f / 60);
        return TakePrinted();
    }

    [Fact]
    public void StartCountsARestartAndDeathAddsTheRunsKills()
    {
        // The counters are static and carry over between tests, so this test checks increases from
        // the values read here rather than absolute numbers.
        int kills = GameMode.m_KillCount;
        int deaths = GameMode.m_DeathCount;
        int restarts = GameMode.m_RestartCount;
        CEventPlayer_EnemyKilled killed = new CEventPlayer_EnemyKilled(1, null, false, 0, 0);

        // One start, three kills and one death: the start adds a restart, each kill adds one to
        // the kill count, and only the start and the death print a line.
        string[] printed = SendAndTakePrinted(new CEventPlayer_PlayerGameStarted(null, false), killed, killed, killed, new CEventPlayer_PlayerIsDead());

        Assert.Equal(kills + 3, GameMode.m_KillCount);
        Assert.Equal(deaths + 1, GameMode.m_DeathCount);
        Assert.Equal(restarts + 1, GameMode.m_RestartCount);
        Assert.Equal(2, printed.Length);
        Assert.StartsWith("Analytics.CustomEvent: Player Started {Total Play Time=", printed[0]);
        // Play time varies between runs, so only its digits are matched while the other fields are
        // fixed.
        Assert.Matches(@"^Analytics.CustomEvent: Player Died \{Total Play Time=[0-9.]+, CharacterIndex=0, Speed=5, Ink Mode Activated=False\}$", printed[1]);
    }

    [Theory]
    [InlineData(12, 4, 3)]
    [InlineData(0, 0, 0)]
    public void QuitSendsItsThreeEvents(int kills, int restarts, int average)
    {
        // Each row expects the average to be kills over restarts, 12 over 4 giving 3, and 0 when
        // both counts are 0.
        GameMode.m_KillCount = kills;
        GameMode.m_RestartCount = restarts;

        string[] printed = SendAndTakePrinted(new CEventPlayer_PlayerQuiting());

        Assert.Equal(3, printed.Length);
        Assert.StartsWith("Analytics.CustomEvent: Quit Game {Play Time=", printed[0]);
        Assert.Equal("Analytics.CustomEvent: Kill count per session {Kill Count=" + kills + ", Restart Count=" + restarts + "}", printed[1]);
        Assert.Equal("Analytics.CustomEvent: Average kill count per session {Average Kill Count=" + average + "}", printed[2]);
    }

    /// <summary>
    /// Each row pairs an event with the expected text after the prefix, or null where the index
    /// falls outside the named choices and nothing should print.
    /// </summary>
    public static TheoryData<CEvent, string> IndexedEvents = new TheoryData<CEvent, string>
    {
        { new CEventPlayer_RatedSumiKen(0), "Not enjoy button click {Play Time=" },
        { new CEventPlayer_RatedSumiKen(1), "Enjoy button click {Play Time=" },
        { new CEventPlayer_RatedSumiKen(2), "Feedback button click {Play Time=" },
        { new CEventPlayer_RatedSumiKen(3), "Rate button click {Play Time=" },
        { new CEventPlayer_RatedSumiKen(4), null },
        { new CEventPlayer_PurchasedIAP(0), "Purchase Double Coin IAP {Play Time=" },
        { new CEventPlayer_PurchasedIAP(1), "Purchase Unlock All IAP {Play Time=" },
        { new CEventPlayer_PurchasedIAP(2), null },
        { new CEventPlayer_WatchAds(0), "Watched Ads for Coin {Play Time=" },
        { new CEventPlayer_WatchAds(1), "Watched Ads for respawn {Play Time=" },
        { new CEventPlayer_WatchAds(2), "Skip Ads {Play Time=" },
        { new CEventPlayer_WatchAds(3), "Fail Ads {Play Time=" },
        { new CEventPlayer_WatchAds(-1), null },
        { new CEventPlayer_PlayerPressRevive(true, false), "Respawned {Level=" },
        { new CEventPlayer_UnlockedCharacter(2), "Character Unlocked {Total Play Time=" },
        { new CEventPlayer_SignedInGameCenter("Kenji"), "Sign in to Game Center {playerName=Kenji}" },
    };

    [Theory]
    [MemberData(nameof(IndexedEvents))]
    public void EachEventSendsItsOwnNameAndAnIndexOutOfRangeNothing(CEvent evt, string sent)
    {
        string[] printed = SendAndTakePrinted(evt);

        if (sent == null)
        {
            Assert.Empty(printed);
        }
        else
        {
            // Assert.Single also fails if more than one line was printed.
            Assert.StartsWith("Analytics.CustomEvent: " + sent, Assert.Single(printed));
        }
    }
}
