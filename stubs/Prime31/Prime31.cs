// Stand-in for the Prime31 plug-ins: the store (IAP, GoogleIAB) knows no products and refuses every
// purchase, answering two game seconds later as a store does, and restore finds nothing; AdMob
// banners, Flurry and the Android extras accept the call and do nothing visible.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public class IAPProduct { }

    public static class IAP
    {
        /// <summary>Answers a purchase: null when it is paid, else the store's error. This store refuses every one.</summary>
        public static Func<string, string> store = productId => "the store knows no product " + productId;

        public static void init(string androidPublicKey) { }

        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler) =>
            completionHandler(new List<IAPProduct>());

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completion) => Purchase(productId, completion);
        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completion) => Purchase(productId, completion);

        static void Purchase(string productId, Action<bool, string> completion)
        {
            var error = store(productId);
            Player.Schedule(2, () => completion(error == null, error));
        }

        public static void restoreCompletedTransactions(Action<string> completionHandler) { }
    }

    public static class GoogleIAB
    {
        public static void queryInventory(string[] skus) { }
    }

    public enum AdMobBanner { SmartBanner }
    public enum AdMobLocation { BottomCenter }

    public static class AdMob
    {
        public static void createBanner(string iosAdUnitId, string androidAdUnitId, AdMobBanner type, AdMobLocation placement) { }
        public static void destroyBanner() { }
    }

    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool enableCrashReporting) { }
    }

    public static class EtceteraAndroid
    {
        public static void cancelAllNotifications() { }
        public static void openReviewPageInPlayStore(bool openedFromAppStore) => Console.WriteLine("open store page: review");
        public static void inlineWebViewClose() { }
    }

    public static class Utils
    {
        public static void logObject(object obj) => Console.Error.WriteLine(obj);
    }
}
