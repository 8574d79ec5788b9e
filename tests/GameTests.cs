/*
 * Checks the event bus and the components that listen on it, each in a fresh scene from SceneTest.
 * Tests queue events and then run one frame so that CEventManager's Update delivers them in order.
 * After that they read the listener's result.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests : SceneTest
{
    [Fact]
    public void QueuedEventsReachListenersOfTheirTypeInOrderOnTheNextFrame()
    {
        List<int> shared = new List<int>();
        List<CEvent> otherType = new List<CEvent>();
        // RemoveListener finds a handler by the delegate given to AddListener, so each lambda is
        // kept in a variable and passed to both.
        CEventManager.EventDelegate<CEventPlayer_ShareSocialMedia> onShare = evt => shared.Add(evt.m_SocialMediaIndex);
        CEventManager.EventDelegate<CEventPlayer_WatchAds> onAds = evt => otherType.Add(evt);
        CEventManager.AddListener(onShare);
        CEventManager.AddListener(onAds);

        CEventManager.QueueEvent(new CEventPlayer_ShareSocialMedia(7));
        CEventManager.QueueEvent(new CEventPlayer_ShareSocialMedia(8));
        Assert.Empty(shared);
        PlayerLoop.RunFrame(1.0f / 60);
        Assert.Equal(new[] { 7, 8 }, shared);

        // With onShare removed, event 9 has no listener of its type, so Update dequeues and drops
        // it.
        CEventManager.RemoveListener(onShare);
        CEventManager.QueueEvent(new CEventPlayer_ShareSocialMedia(9));
        PlayerLoop.RunFrame(1.0f / 60);
        // Listeners sit in static dictionaries that PlayerLoop.Clear leaves alone, so the test
        // removes its own.
        CEventManager.RemoveListener(onAds);
        Assert.Equal(new[] { 7, 8 }, shared);
        Assert.Empty(otherType);
    }

    [Fact]
    public void FpsReadoutAtSixtyFramesASecond()
    {
        Add<FPSDisplay>();
        RunFor(5.0f);
        // Labels holds only the last frame's text, so there is one label: 1/60 s is 16.67 ms,
        // shown as 16.7, at 60 fps.
        Assert.Equal(new[] { "16.7 ms (60 fps)" }, PlayerLoop.Labels);
    }

    [Theory]
    [InlineData(1, "Sharing.ShowView: https://play.google.com/store/apps/details?id=com.example.PoppyBalloo&hl=en")]
    [InlineData(2, null)]
    public void OnlyIndexOneSharesTheStorePage(int index, string shown)
    {
        Add<NativePluginFunctionListener>();
        CEventManager.QueueEvent(new CEventPlayer_ShareSocialMedia(index));
        PlayerLoop.RunFrame(1.0f / 60);
        // TakePrinted drops empty entries, so a frame that prints nothing matches an empty array.
        Assert.Equal(shown == null ? new string[0] : new[] { shown }, TakePrinted());
    }

    [Fact]
    public void TextShowsTheAmountOfItsOwnDataType()
    {
        UpdateText updateText = Add<UpdateText>();
        updateText.m_DataType = UpdateText.DataType.KillCount;
        // The type and text are set after Add, but before the first event arrives on the next
        // frame.
        updateText.m_Text = updateText.gameObject.AddComponent<Text>();

        CEventManager.QueueEvent(new CEventPlayer_Textbox(UpdateText.DataType.KillCount, 12));
        PlayerLoop.RunFrame(1.0f / 60);
        Assert.Equal("12", updateText.m_Text.text);

        CEventManager.QueueEvent(new CEventPlayer_Textbox(UpdateText.DataType.CoinCount, 40));
        PlayerLoop.RunFrame(1.0f / 60);
        Assert.Equal("12", updateText.m_Text.text);
    }

    [Fact]
    public void KillsCountFromAFreshStartAndLevelUpsRaiseTheLevel()
    {
        Add<ObjectiveManager>();
        // The level is static and never reset, so it is read first and compared by difference.
        int level = ObjectiveManager.GetCurrentLevel();

        CEventManager.QueueEvent(new CEventPlayer_EnemyKilled(1, null, false, 0, 0));
        CEventManager.QueueEvent(new CEventPlayer_PlayerGameStarted(null, false));
        CEventManager.QueueEvent(new CEventPlayer_EnemyKilled(1, null, false, 0, 0));
        CEventManager.QueueEvent(new CEventPlayer_PlayerGameStarted(null, true));
        CEventManager.QueueEvent(new CEventPlayer_EnemyKilled(1, null, false, 0, 0));
        CEventManager.QueueEvent(new CEventPlayer_PlayerLevelUp());
        // All six events arrive in this frame, in order: the kill count goes 1, reset to 0, 1,
        // kept at 1 on revive, then 2; the level rises once.
        PlayerLoop.RunFrame(1.0f / 60);

        Assert.Equal(2, ObjectiveManager.GetEnemySlashed());
        Assert.Equal(level + 1, ObjectiveManager.GetCurrentLevel());
    }
}
