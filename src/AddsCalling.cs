/*
 * Static entry points that choose which ad, store page or link to open, using integer flags read
 * from PlayerPrefs on every call. A nonzero "adspur" blocks interstitials and banners in the
 * methods that check it. "AmazonAds" set to 1 routes to the Chartboost/AppLovin chain instead of
 * Unity Ads or AdMob, and "Show_Ads" and "POP" pick the network and allow panel banners.
 */
using UnityEngine;
using ChartboostSDK;

public class AddsCalling : MonoBehaviour
{
	public static void Show_Ads()
	{
		// To Check Remove Ads
		if(PlayerPrefs.GetInt("adspur") == 0)
		{
			if(PlayerPrefs.GetInt("AmazonAds") == 0)
			{
				// 0 is for Unity Ad
				if(PlayerPrefs.GetInt("Show_Ads") == 0)
				{
					UnityAdsHelper.ShowAd("video");
				}

					// 1 is for Admob
				else if(PlayerPrefs.GetInt("Show_Ads") == 1)
				{
					AdmobScript.instance.showInterstitial ();
				}
			}
			else
			{
				Amazon_Show_Ads();
			}

			// Runs for any Show_Ads value once adspur is 0, even when neither interstitial branch
			// matched.
			AdViewTest.instance.Hidee();
			AdViewTest.instance.ShowBannerTop();
		}
	}

	public static void Show_Rewarded_Ads()
	{
		if (PlayerPrefs.GetInt("AmazonAds") == 0) {
			InterstitialAdTest.instance.ShowInterstitial ();
		}
		else {
			Amazon_Show_Ads ();
		}
	}

	public static void Show_Rating()
	{
		if(PlayerPrefs.GetInt("AmazonAds") == 1)
		{
			Application.OpenURL("amzn://apps/android?p=" + Application.identifier);
		}
		else
		{
			// Show Rating 
			Application.OpenURL ("https://play.google.com/store/apps/details?id=" + Application.identifier);
		}
		
		// To Log Google Analytics
		GoogleAnalytics.instance.LogScreen("RU");
	}

	public static void Top_Banner()
	{
		// To Check Remove Ads
		if(PlayerPrefs.GetInt("adspur") == 0)
		{
			AdmobScript.BannerTC();
		}
	}

	public static void Pannels_Banner()
	{
		// To Check Remove Ads
		if(PlayerPrefs.GetInt("POP") == 1 && PlayerPrefs.GetInt("adspur") == 0)
		{
			AdmobScript.BannerBL();
		}
	}

	public static void Remove_Banner()
	{
		AdViewTest.instance.Hidee();
	}

	public static void More_Games()
	{
		if(PlayerPrefs.GetInt("AmazonAds") == 0)
		{
			Application.OpenURL (AddIds.MoreGamesURL);
		}
		else
		{
			Show_Rating();
		}
	}

	/// <summary>
	/// Falls back from Chartboost to an AppLovin rewarded interstitial, then to a preloaded
	/// AppLovin interstitial, then to a scene object.
	/// </summary>
	public static void Amazon_Show_Ads()
	{
		// To Show Chartboost Ads
		if(Chartboost.hasInterstitial(CBLocation.Default))
		{
			Chartboost.showInterstitial(CBLocation.Default);
		}
		else 
		{	// To Show App Lovin Ads
			Chartboost.cacheInterstitial(CBLocation.Default);

			if (AppLovin.IsIncentInterstitialReady (null)) {
				AppLovin.ShowRewardedInterstitial ();
				// Queued again right after showing, so the readiness check can pass on a later
				// call.
				AppLovin.LoadRewardedInterstitial (null);

			} else {
				if (AppLovin.HasPreloadedInterstitial (null)) {	
					AppLovin.ShowInterstitial ();

				} else {
					// GameObject.Find returns null when no active object named Big exists, so this
					// needs that object and the child hierarchy indexed here.
					GameObject.Find ("Big").transform.GetChild (1).gameObject.SetActive (true);
					GameObject.Find ("Big").transform.GetChild (1).GetChild (0).GetChild (0).gameObject.SetActive (true);
				}
			}

		}

	}

	

}
