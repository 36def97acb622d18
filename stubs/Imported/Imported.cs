// Stand-ins for SDKs the scripts only import and never call: one namespace each, holding only an
// empty marker class so that the import resolves from this assembly.
namespace P31RestKit { public static class ImportedOnly { } }
namespace P31.RestKit { public static class ImportedOnly { } }
namespace p31.rest { public static class ImportedOnly { } }
namespace RestKit { public static class ImportedOnly { } }
namespace Assets.P31RestKit { public static class ImportedOnly { } }
namespace SimpleJSON { public static class ImportedOnly { } }
namespace MiniJSON { public static class ImportedOnly { } }
namespace GooglePlayGames { public static class ImportedOnly { } }
namespace GooglePlayGames.BasicApi { public static class ImportedOnly { } }
namespace GoogleMobileAds.Api { public static class ImportedOnly { } }
namespace GoogleMobileAds.Api.Mediation.UnityAds { public static class ImportedOnly { } }
namespace GameAnalyticsSDK { public static class ImportedOnly { } }
namespace E7.Native { public static class ImportedOnly { } }
namespace DG.Tweening { public static class ImportedOnly { } }
namespace ChartboostSDK { public static class ImportedOnly { } }
namespace SmartLocalization { public static class ImportedOnly { } }
