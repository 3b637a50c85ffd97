using UnityEngine;
using ChartboostSDK;

public class Adds : MonoBehaviour
{
	// to show smart banner
	[Header("IsSmart Banner")]
	public bool SmartBanner;

	// to show top center banner
	[Header("IsTopCenter Banner")]
	public bool TopBanner;

	// to show amazon ads
	[Header("AMAZON CHECK")]
	public bool IsAmazon;

	void Start()
	{
		DontDestroyOnLoad(this);

		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		AppLovin.SetSdkKey("APPLOVIN_SDK_KEY_PLACEHOLDER");
		AppLovin.InitializeSdk();
		// Preloaded here so Amazon_Show_Ads can find an ad ready.
		AppLovin.PreloadInterstitial (null);
		AppLovin.LoadRewardedInterstitial (null);
		AdmobScript.instance.initAdmob ();

		//Cache interstitials for later use, this can be done once at app launch
		Chartboost.cacheInterstitial(CBLocation.Default);
    }
	
	/// <summary>
	/// Awake runs before Start, so these PlayerPrefs flags are set before networks load. They are
	/// rewritten from the inspector fields on every launch.
	/// </summary>
	void Awake()
	{	// To select the banner type
		// If both boxes are ticked, SmartBanner wins.
		if(SmartBanner)
		{
			PlayerPrefs.SetInt("banner", 1);
		}
		else if(TopBanner)
		{
			PlayerPrefs.SetInt("banner", 2);
		}
		else
		{
			PlayerPrefs.SetInt("banner", 0);
		}

		if(IsAmazon)
		{
			PlayerPrefs.SetInt("AmazonAds", 1);
		}
		else
		{
			PlayerPrefs.SetInt("AmazonAds", 0);
		}

		// Setting the Iron Source Key //
		IronSource.Agent.init(AddIds.Appkey);
		IronSource.Agent.loadInterstitial();

		// AddsCalling.Show_Ads reads this: 1 picks AdMob, 0 picks Unity Ads.
		PlayerPrefs.SetInt("Show_Ads", 1);		// ### -----> For BG Banner

        PlayerPrefs.SetInt("POP", 1);			// ### -----> Pop Banner // 

	}
}
