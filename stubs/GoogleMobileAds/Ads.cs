// Stand-in for the Google Mobile Ads SDK: only the members that AdMob calls. No network: an ad
// loads unless its ad unit id is empty, and showing one prints a line.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public abstract class Ad
    {
        private readonly string adUnitId;
        private bool loaded;

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        protected Ad(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = !string.IsNullOrEmpty(adUnitId);
            if (!loaded)
            {
                OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "The ad unit id is empty" });
            }
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>A loaded ad is shown once.</summary>
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Debug.Log(GetType().Name + " " + adUnitId + " shown");
            Shown();
        }

        protected virtual void Shown()
        {
        }
    }

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId) : base(adUnitId)
        {
        }
    }

    /// <summary>Once shown, it raises its reward and then its close.</summary>
    public class RewardedAd : Ad
    {
        public event EventHandler<EventArgs> OnUserEarnedReward;
        public event EventHandler<EventArgs> OnAdClosed;

        public RewardedAd(string adUnitId) : base(adUnitId)
        {
        }

        protected override void Shown()
        {
            OnUserEarnedReward?.Invoke(this, EventArgs.Empty);
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
