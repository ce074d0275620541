using UnityEngine;

/// <summary>
/// Asks for an interstitial each time this object starts in a scene.
/// </summary>
public class MostraAd : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Ads.instance.mostraAds();
	}
}
