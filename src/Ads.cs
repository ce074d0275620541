/*
 * Shows AdMob interstitial ads on request and tries to keep one loaded. Awake starts In Loco
 * Media, builds the interstitial and loads it with one request object. The failed-to-load and
 * closed handlers both reload with that same request. Other code reaches mostraAds through the
 * static instance.
 */
using UnityEngine;

using GoogleMobileAds.Api;
using InLocoMedia.Api;

public class Ads : MonoBehaviour {

    /// <summary>
    /// Set by the first Ads to wake; later instances leave it unchanged.
    /// </summary>
    public static Ads instance;

    //admob
    private InterstitialAd MeuInterstitial;
    private AdRequest interstitialRequest;

    // In Loco Media -> app id
    private string appId = "YOUR_INLOCO_APP_ID";

    private bool mostrarRevmob = false;


    // You must put your Device ID Here
    private string[] developmentDevices = {
        "Your-Device-ID"
    };

    private bool logsEnabled = true;


    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }

        //Initiates In Loco Media in the first scene
        InLocoMediaUnityScript.initInLocoMedia(appId, developmentDevices, logsEnabled);

        //Admob
        MeuInterstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");

        interstitialRequest = new AdRequest.Builder().Build();
        MeuInterstitial.LoadAd(interstitialRequest);

        //Quando der erro no carregamento
        MeuInterstitial.OnAdFailedToLoad += HandleOnAdFailedToLoad;
        //Quando fechar
        MeuInterstitial.OnAdClosed += HandleOnAdClosed;


    }


    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MeuInterstitial.LoadAd(interstitialRequest);
    }

    public void HandleOnAdClosed(object sender, System.EventArgs args)
    {
        Debug.Log("fechou admob");
        MeuInterstitial.LoadAd(interstitialRequest);
    }


    public void mostraAds()
    {
        // When no ad is ready, the call only starts another load, so nothing shows until a later
        // call.
        if (MeuInterstitial.IsLoaded())
        {
            MeuInterstitial.Show();
        }
        else
        {
            MeuInterstitial.LoadAd(interstitialRequest);
        }

    }

}
