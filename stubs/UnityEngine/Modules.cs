// Stand-ins for Unity's modules the scripts use: uGUI's Text and Image, Unity Ads (ready after
// Initialize, every ad watched to the end), Analytics (events to standard error), and an empty
// namespace for each module that is only imported.
using System;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
        internal override string shownText => text;
    }

    public class Image : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    /// <summary>No ad network: once initialised every placement is ready, and an ad shown plays to the end.</summary>
    public static class Advertisement
    {
        static bool initialized;
        public static bool isSupported => true;
        public static void Initialize(string gameId) => initialized = true;
        public static bool IsReady(string placementId) => initialized;
        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("ad shown: " + placementId);
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult { Ok }

    public static class Analytics
    {
        public static AnalyticsResult CustomEvent(string customEventName)
        {
            Console.Error.WriteLine("analytics: " + customEventName);
            return AnalyticsResult.Ok;
        }
    }
}

namespace UnityEngine.SceneManagement { public static class ImportedOnly { } }
namespace UnityEngine.SocialPlatforms { public static class ImportedOnly { } }
namespace UnityEngine.SocialPlatforms.GameCenter { public static class ImportedOnly { } }
namespace UnityEngine.SocialPlatforms.Impl { public static class ImportedOnly { } }
namespace UnityEngine.Networking { public static class ImportedOnly { } }
namespace UnityEngine.Purchasing { public static class ImportedOnly { } }
namespace UnityEngine.Monetization { public static class ImportedOnly { } }
namespace UnityEngine.Events { public static class ImportedOnly { } }
namespace UnityEngine.EventSystems { public static class ImportedOnly { } }
namespace UnityEngine.Android { public static class ImportedOnly { } }
namespace UnityEditor { public static class ImportedOnly { } }
