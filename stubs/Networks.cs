// Stand-ins for the ad and analytics networks: each call writes one console line naming the network.
using UnityEngine;

namespace ChartboostSDK
{
	public static class CBLocation { public const string Default = "Default"; }

	public static class Chartboost
	{
		static bool cached;
		public static bool hasInterstitial(string location) => cached;
		/// <summary>
		/// Marks the ad ready at once for any location; the real SDK caches per location and loads
		/// over the network, so hasInterstitial turns true only after that load finishes.
		/// </summary>
		public static void cacheInterstitial(string location) { cached = true; Console.WriteLine("Chartboost: cached"); }
		public static void showInterstitial(string location) { cached = false; Console.WriteLine("Chartboost: shown"); }
	}
}

public static class AppLovin
{
	static bool interstitial, rewarded;
	public static void SetSdkKey(string key) => Console.WriteLine("AppLovin: key " + key);
	public static void InitializeSdk() => Console.WriteLine("AppLovin: started");
	public static bool HasPreloadedInterstitial(string zoneId) => interstitial;
	public static bool IsIncentInterstitialReady(string zoneId) => rewarded;
	public static void PreloadInterstitial(string zoneId) { interstitial = true; Console.WriteLine("AppLovin: interstitial loaded"); }
	public static void LoadRewardedInterstitial(string zoneId) { rewarded = true; Console.WriteLine("AppLovin: rewarded loaded"); }
	public static void ShowInterstitial() { interstitial = false; Console.WriteLine("AppLovin: interstitial shown"); }
	public static void ShowRewardedInterstitial() { rewarded = false; Console.WriteLine("AppLovin: rewarded shown"); }
}

public class IronSource
{
	public static readonly IronSource Agent = new();
	public void init(string appKey) => Console.WriteLine("ironSource: key " + appKey);
	public void loadInterstitial() => Console.WriteLine("ironSource: interstitial loaded");
}

public class AdmobScript
{
	public static readonly AdmobScript instance = new();
	public void initAdmob() => Console.WriteLine("AdMob: started, banner " + new[] { "standard", "smart", "top" }[PlayerPrefs.GetInt("banner")]);
	public void showInterstitial() => Console.WriteLine("AdMob: interstitial shown");
	public static void BannerTC() => Console.WriteLine("AdMob: banner top centre");
	public static void BannerBL() => Console.WriteLine("AdMob: banner bottom left");
}

public static class UnityAdsHelper
{
	public static void ShowAd(string zone) => Console.WriteLine("Unity Ads: " + zone + " shown");
}

public class AdViewTest
{
	public static readonly AdViewTest instance = new();
	public void Hidee() => Console.WriteLine("Audience Network: banner hidden");
	public void ShowBannerTop() => Console.WriteLine("Audience Network: banner top");
}

public class InterstitialAdTest
{
	public static readonly InterstitialAdTest instance = new();
	public void ShowInterstitial() => Console.WriteLine("Audience Network: interstitial shown");
}

public class GoogleAnalytics
{
	public static readonly GoogleAnalytics instance = new();
	public void LogScreen(string title) => Console.WriteLine("Google Analytics: screen " + title);
}
