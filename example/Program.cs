// The start: does the host's part. It builds the scene a game would load, with the values an
// inspector would set, runs it at 60 frames a second for the seconds given (5 when none), then
// prints what the last frame shows.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using VoxelBusters.NativePlugins.Demo;

public static class Program
{
    public static void Main(string[] args)
    {
        // Without an argument the scene runs 5 seconds; float.Parse reads the argument in the
        // current culture and throws on text that is not a number.
        float seconds = args.Length > 0 ? float.Parse(args[0]) : 5;

        // The event bus is made first because each frame's Update pass walks objects in the order
        // they were made, so events queued in other components' Update wait for the next frame.
        new GameObject().AddComponent<CEventManager>();

        GameObject screenGroup = new GameObject();
        Animation scaleGroupAnimation = screenGroup.AddComponent<Animation>();
        // Animation's indexer throws for a clip name that was never added.
        scaleGroupAnimation.AddClip("RandomEventScreenOpen", 2.0f);
        List<Image> promoImages = new List<Image>();
        for (int i = 0; i < 3; i++)
        {
            promoImages.Add(new GameObject().AddComponent<Image>());
        }
        CrossPromotion crossPromotion = new GameObject().AddComponent<CrossPromotion>();
        crossPromotion.m_ScreenGrp = screenGroup;
        crossPromotion.m_ScaleGrpAnim = scaleGroupAnimation;
        crossPromotion.m_PromoImageList = promoImages;
        crossPromotion.m_AndroidStoreLink = "https://play.google.com/store/apps/details?id=com.example.promo";
        crossPromotion.m_IOSStoreLink = "https://apps.apple.com/app/com.example.promo";

        new GameObject().AddComponent<FPSDisplay>();
        new GameObject().AddComponent<NativePluginFunctionListener>();
        new GameObject().AddComponent<UnityAnalytic>();
        GameObject coinCount = new GameObject();
        UpdateText updateText = coinCount.AddComponent<UpdateText>();
        updateText.m_DataType = UpdateText.DataType.CoinCount;
        // UpdateText has already registered its listener in OnEnable during AddComponent, and
        // setting the text afterwards is enough because the handler reads m_Text only when an
        // event arrives.
        updateText.m_Text = coinCount.AddComponent<Text>();
        new GameObject().AddComponent<ObjectiveManager>();
        new GameObject().AddComponent<AddressBookDemo>();

        // The frame count is seconds times 60, rounded: 5 gives 300 frames, and 0.1 gives 6.
        for (int frame = 0; frame < (int)Math.Round(seconds * 60); frame++)
        {
            PlayerLoop.RunFrame(1.0f / 60);
        }

        // Labels is cleared every frame, so only the last frame's OnGUI labels remain.
        foreach (string label in PlayerLoop.Labels)
        {
            Console.WriteLine("Label: " + label);
        }
        Console.WriteLine("Promo screen group active: " + screenGroup.activeSelf);
        // FindIndex gives -1 when no image is enabled.
        Console.WriteLine("Promo image enabled: " + promoImages.FindIndex(image => image.enabled));
    }
}
