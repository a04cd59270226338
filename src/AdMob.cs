using System;
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Reads the ad flags that the other scripts set: shows the interstitial at the start of the scene
/// after ShowADinter, and the rewarded video after ShowADrewad, then pays its reward.
/// </summary>
public class AdMob : MonoBehaviour
{
    public string InterstitialId;
    public string RewardedId;
    private InterstitialAd interstitial;
    private RewardedAd rewarded;

    void Start()
    {
        interstitial = new InterstitialAd(InterstitialId);
        interstitial.OnAdFailedToLoad += HandleAdFailedToLoad;
        interstitial.LoadAd(new AdRequest());

        rewarded = new RewardedAd(RewardedId);
        rewarded.OnAdFailedToLoad += HandleAdFailedToLoad;
        rewarded.OnUserEarnedReward += HandleUserEarnedReward;
        rewarded.OnAdClosed += HandleRewardedAdClosed;
        rewarded.LoadAd(new AdRequest());
        // A new scene has no video open, so a close left over from an earlier scene is cleared.
        VariblesGlobal.ShowADrewadClosed = false;

        // Set before the scene changed, by starting play or changing floor.
        if (VariblesGlobal.ShowADinter)
        {
            VariblesGlobal.ShowADinter = false;
            if (interstitial.IsLoaded())
            {
                interstitial.Show();
            }
        }
    }

    void Update()
    {
        if (VariblesGlobal.ShowADrewad)
        {
            VariblesGlobal.ShowADrewad = false;
            if (rewarded.IsLoaded())
            {
                rewarded.Show();
            }
            else
            {
                // The request ends here, so its type does not go with the next video.
                VariblesGlobal.ShowADrewadType = string.Empty;
                VariblesGlobal.SimpleMessageText = VariblesGlobalText.ADerror;
                VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                SMessage.name = "SimpleMessage";
                SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
            }
        }
    }

    /// <summary>
    /// "unlockchar" unlocks every character; any other type pays a task's reward of 12 coins.
    /// </summary>
    private void HandleUserEarnedReward(object sender, EventArgs args)
    {
        if (VariblesGlobal.ShowADrewadType == "unlockchar")
        {
            VariblesGlobal.BlockPlayers = 1;
        }
        else
        {
            VariblesGlobal.Coins += 12;
            IntCoins.ChangeCoins();
        }
        VariblesGlobal.ShowADrewadType = string.Empty;
        MainMenu.SaveData();
    }

    /// <summary>GetMoney removes itself once it sees the close; the next video is loaded.</summary>
    private void HandleRewardedAdClosed(object sender, EventArgs args)
    {
        VariblesGlobal.ShowADrewadClosed = true;
        rewarded.LoadAd(new AdRequest());
    }

    private void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        Debug.Log(args.Message);
    }
}
