// Stand-in for the AppLovin SDK: no ad network. After InitializeSdk an interstitial is preloaded;
// ShowAd "plays" it, then on the next frame sends "DISPLAYEDINTER" and "HIDDENINTER" to the listener
// object (SendMessage onAppLovinEventReceived), and the next ad is preloaded 30 game seconds later.
using UnityEngine;

public static class AppLovin
{
    static bool preloaded;
    static string listener;

    public static void SetSdkKey(string key) { }
    public static void SetUnityAdListener(string objectName) => listener = objectName;

    public static void InitializeSdk() => preloaded = true;

    public static bool IsPreloadedInterstitialVideo() => preloaded;

    public static void ShowAd()
    {
        if (!preloaded) return;
        preloaded = false;
        System.Console.WriteLine("ad shown: AppLovin interstitial");
        Player.Schedule(0, () =>
        {
            var target = listener == null ? null : Player.Find(listener);
            target?.SendMessage("onAppLovinEventReceived", "DISPLAYEDINTER");
            target?.SendMessage("onAppLovinEventReceived", "HIDDENINTER");
        });
        Player.Schedule(30, () => preloaded = true);
    }
}
