// Stand-ins for the ad services (GoogleMobileAds.Api and InLocoMedia.Api): no network. A request
// is filled one frame after it is made, it never fails, and a shown ad is closed at once.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message;
    }

    public class CustomNativeEventArgs : EventArgs { }
    public class AdSize { }
    public enum AdPosition { }

    public class InterstitialAd
    {
        int requestFrame = -1;

#pragma warning disable 0067 // a load never fails here
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
#pragma warning restore 0067
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request) => requestFrame = Time.frameCount;

        public bool IsLoaded() => requestFrame >= 0 && Time.frameCount > requestFrame;

        /// <summary>The player closes the ad at once.</summary>
        public void Show()
        {
            if (!IsLoaded()) return;
            Console.WriteLine("Interstitial shown");
            requestFrame = -1;
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace InLocoMedia.Api
{
    public class InLocoMediaUnityScript
    {
        public static void initInLocoMedia(string appId, string[] devices, bool logsEnabled)
        {
            if (logsEnabled) Console.WriteLine("In Loco Media started for " + appId);
        }
    }
}
