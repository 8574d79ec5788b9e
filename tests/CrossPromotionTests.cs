/*
 * Checks the promo screen's opening, image cycling, store link and closing by running a scene
 * frame by frame. SceneTest first clears the scene and adds a CEventManager, and then the
 * constructor wires a screen group, three images, the CrossPromotion and an UnityAnalytic.
 * GameMode's flag is static and the scene reset leaves it alone, so each test sets it before
 * running time and reading activeSelf, the images' enabled flags and the captured stdout.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CrossPromotionTests : SceneTest
{
    /// <summary>
    /// Field initializers run before SceneTest's constructor, so PlayerLoop.Clear deactivates this
    /// object and drops it from the loop's list: the group starts inactive and gets no frames.
    /// </summary>
    private readonly GameObject m_ScreenGroup = new GameObject();
    private readonly List<Image> m_Images = new List<Image>();
    private readonly CrossPromotion m_Promotion;

    public CrossPromotionTests()
    {
        Animation animation = m_ScreenGroup.AddComponent<Animation>();
        animation.AddClip("RandomEventScreenOpen", 2.0f);
        for (int i = 0; i < 3; i++)
        {
            m_Images.Add(Add<Image>());
        }
        // Its OnEnable runs here, before the fields below are set; its Start waits for the first
        // RunFrame, when they all are.
        m_Promotion = Add<CrossPromotion>();
        m_Promotion.m_ScreenGrp = m_ScreenGroup;
        m_Promotion.m_ScaleGrpAnim = animation;
        m_Promotion.m_PromoImageList = m_Images;
        Add<UnityAnalytic>();
    }

    /// <summary>
    /// Assert.Single fails unless exactly one image is enabled, so the index returned is never -1.
    /// </summary>
    private int EnabledImage()
    {
        Assert.Single(m_Images, image => image.enabled);
        return m_Images.FindIndex(image => image.enabled);
    }

    /// <summary>
    /// At 1.2 s (72 frames) the screen must still be closed. By 1.3 s it is open if nothing was
    /// shown yet, or if it is forced even though it was.
    /// </summary>
    [Theory]
    [InlineData(false, false, true)]
    [InlineData(true, false, false)]
    [InlineData(true, true, true)]
    public void ScreenOpensAfterTheWaitUnlessAlreadyShown(bool hasShown, bool forceOpen, bool opens)
    {
        GameMode.m_HasShownCrossPromo = hasShown;
        m_Promotion.m_ForceOpen = forceOpen;

        RunFor(1.2f);
        EnabledImage();
        Assert.False(m_ScreenGroup.activeSelf);

        RunFor(0.1f);
        Assert.Equal(opens, m_ScreenGroup.activeSelf);
    }

    /// <summary>
    /// Between 1.9 s and 2.1 s the enabled image moves on once, then once every 2 s, wrapping: a
    /// first of 2 goes to 0, then 1, then 2.
    /// </summary>
    [Fact]
    public void ImagesCycleInOrderAndWrapRound()
    {
        GameMode.m_HasShownCrossPromo = false;
        RunFor(1.9f);
        int first = EnabledImage();

        RunFor(0.2f);
        Assert.Equal((first + 1) % 3, EnabledImage());
        RunFor(2.0f);
        Assert.Equal((first + 2) % 3, EnabledImage());
        RunFor(2.0f);
        Assert.Equal(first, EnabledImage());
    }

    /// <summary>
    /// iPhone takes the iOS link, and Android or any other platform takes the Android one; a null
    /// or empty chosen link opens the fallback page.
    /// </summary>
    [Theory]
    [InlineData(RuntimePlatform.Android, "android", "ios", "android")]
    [InlineData(RuntimePlatform.IPhonePlayer, "android", "ios", "ios")]
    [InlineData(RuntimePlatform.LinuxPlayer, "android", "ios", "android")]
    [InlineData(RuntimePlatform.Android, "", "ios", "http://studio.example/")]
    [InlineData(RuntimePlatform.IPhonePlayer, "android", null, "http://studio.example/")]
    [InlineData(RuntimePlatform.LinuxPlayer, null, "ios", "http://studio.example/")]
    public void StoreLinkOpensThePlatformsPageAndCountsTheClick(RuntimePlatform platform, string android, string ios, string opened)
    {
        GameMode.m_HasShownCrossPromo = false;
        RunFor(0.1f);
        int image = EnabledImage();
        Application.platform = platform;
        m_Promotion.m_AndroidStoreLink = android;
        m_Promotion.m_IOSStoreLink = ios;

        m_Promotion.GoToStorePage();
        // TakePrinted empties the capture, so the next check sees only later lines.
        Assert.Equal(new[] { "Application.OpenURL: " + opened }, TakePrinted());

        RunFor(3.0f);
        // Within 3 s the click is logged once with this machine's id, and the enabled image must
        // not change across a span that covers a 2 s cycling step.
        Assert.Equal(new[] { "Analytics.CustomEvent: Cross Promo Link Click {DeviceID=" + SystemInfo.deviceUniqueIdentifier + "}" }, TakePrinted());
        Assert.Equal(image, EnabledImage());
    }

    [Fact]
    public void ClosedScreenHidesAfterTheCloseAnimationAndStopsCycling()
    {
        GameMode.m_HasShownCrossPromo = false;
        RunFor(1.3f);
        Assert.True(m_ScreenGroup.activeSelf);
        int image = EnabledImage();

        // Closing sets the clip's speed to -0.5. The group stays active after 0.35 s (21 frames)
        // but is hidden by 0.45 s, with the speed back at 1, and no image changes afterwards.
        m_Promotion.CloseScreen();
        Assert.Equal(-0.5f, m_Promotion.m_ScaleGrpAnim["RandomEventScreenOpen"].speed);
        RunFor(0.35f);
        Assert.True(m_ScreenGroup.activeSelf);
        RunFor(0.1f);
        Assert.False(m_ScreenGroup.activeSelf);
        Assert.Equal(1, m_Promotion.m_ScaleGrpAnim["RandomEventScreenOpen"].speed);

        RunFor(3.0f);
        Assert.Equal(image, EnabledImage());
    }
}
