/*
 * Checks the ad behaviours by the console lines the stub networks print. Run seeds two PlayerPrefs
 * keys and captures the output of one call, and Child builds inactive children. Stub state is
 * static and shared between tests, namely PlayerPrefs, the scene list and the networks' ready
 * flags.
 */
using ChartboostSDK;
using UnityEngine;
using UnityEngine.Events;
using Xunit;
using static AddsCalling;

public class Tests
{
	/// <summary>
	/// Writes both keys on every call so values from an earlier Run don't leak in, and swaps in a
	/// fresh writer so the result holds only what call prints.
	/// </summary>
	static string Run(Action call, int amazonAds = 0, int adspur = 0)
	{
		PlayerPrefs.SetInt("AmazonAds", amazonAds);
		PlayerPrefs.SetInt("adspur", adspur);
		var output = new StringWriter();
		Console.SetOut(output);
		call();
		return output.ToString();
	}

	/// <summary>
	/// Inactive, so tests can see whether the code under test switches it on.
	/// </summary>
	static Transform Child(string name, Transform parent)
	{
		Transform child = new GameObject(name).transform;
		child.parent = parent;
		child.gameObject.SetActive(false);
		return child;
	}

	/// <summary>
	/// Smart wins when both flags are set; the AdMob stub indexes its banner names by PlayerPrefs
	/// banner, so standard, smart and top mean 0, 1 and 2.
	/// </summary>
	[Theory]
	[InlineData(true, true, "smart")]
	[InlineData(false, true, "top")]
	[InlineData(false, false, "standard")]
	public void LaunchStoresSettingsAndStartsNetworks(bool smart, bool top, string bannerName)
	{
		Adds adds = new GameObject("Adds").AddComponent<Adds>();
		(adds.SmartBanner, adds.TopBanner, adds.IsAmazon) = (smart, top, smart);
		string output = Run(() => { adds.gameObject.SendMessage("Awake"); adds.gameObject.SendMessage("Start"); });
		// Run wrote AmazonAds 0 before Awake, so the 1 in the smart case comes from Adds.
		Assert.Equal([smart ? 1 : 0, 1, 1], new[] { "AmazonAds", "Show_Ads", "POP" }.Select(PlayerPrefs.GetInt));
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.Equal($"ironSource: key {AddIds.Appkey}\nironSource: interstitial loaded\nAppLovin: key APPLOVIN_SDK_KEY_PLACEHOLDER\nAppLovin: started\n"
			+ $"AppLovin: interstitial loaded\nAppLovin: rewarded loaded\nAdMob: started, banner {bannerName}\nChartboost: cached\n", output);
	}

	/// <summary>
	/// Show_Ads 0 plays the Unity Ads video, 1 AdMob and 2 neither, then hides and re-shows the top
	/// Audience Network banner; adspur 1 silences Show_Ads only.
	/// </summary>
	[Theory]
	[InlineData(0, "Unity Ads: video shown\n")]
	[InlineData(1, "AdMob: interstitial shown\n")]
	[InlineData(2, "")]
	public void InterstitialsPickTheNetwork(int showAds, string shown)
	{
		PlayerPrefs.SetInt("Show_Ads", showAds);
		Assert.Equal(shown + "Audience Network: banner hidden\nAudience Network: banner top\n", Run(Show_Ads));
		Assert.Equal("", Run(Show_Ads, adspur: 1));
		Assert.Equal("Audience Network: interstitial shown\n", Run(Show_Rewarded_Ads, adspur: 1));
	}

	[Fact]
	public void RatingAndMoreGamesOpenTheStorePages()
	{
		Application.identifier = "game";
		Assert.Equal("OpenURL: https://play.google.com/store/apps/details?id=game\nGoogle Analytics: screen RU\n", Run(Show_Rating));
		Assert.Equal("OpenURL: amzn://apps/android?p=game\nGoogle Analytics: screen RU\n", Run(More_Games, amazonAds: 1));
		Assert.Equal($"OpenURL: {AddIds.MoreGamesURL}\n", Run(More_Games));
	}

	/// <summary>
	/// POP is set outside Run, which resets only AmazonAds and adspur.
	/// </summary>
	[Fact]
	public void BannersFollowAdspurAndPop()
	{
		PlayerPrefs.SetInt("POP", 1);
		Assert.Equal("AdMob: banner top centre\nAdMob: banner bottom left\n", Run(Top_Banner) + Run(Pannels_Banner));
		Assert.Equal("", Run(Top_Banner, adspur: 1) + Run(Pannels_Banner, adspur: 1));
		PlayerPrefs.SetInt("POP", 0);
		Assert.Equal("Audience Network: banner hidden\n", Run(Pannels_Banner) + Run(Remove_Banner, adspur: 1));
	}

	[Fact]
	public void AmazonWaterfallFallsThroughToTheBigPanel()
	{
		// Spends ads left ready by earlier tests, since the stub flags are static.
		Chartboost.showInterstitial(CBLocation.Default);
		AppLovin.ShowInterstitial();
		AppLovin.ShowRewardedInterstitial();
		Transform big = new GameObject("Big").transform;
		Child("Title", big);
		Transform panel = Child("Panel", big), inner = Child("Inner", Child("Frame", panel));
		// With nothing ready, only Chartboost is cached, and the inactive Panel and nested Inner
		// must be switched on.
		Assert.Equal("Chartboost: cached\n", Run(Amazon_Show_Ads));
		Assert.True(panel.gameObject.activeSelf && inner.gameObject.activeSelf);
		AppLovin.PreloadInterstitial(null);
		// Show_Ads spends the Chartboost ad cached above, so Amazon_Show_Ads recaches it and falls
		// to AppLovin.
		Assert.Equal("Chartboost: shown\nAudience Network: banner hidden\nAudience Network: banner top\nChartboost: cached\nAppLovin: interstitial shown\n", Run(Show_Ads, amazonAds: 1) + Run(Amazon_Show_Ads));
		AppLovin.LoadRewardedInterstitial(null);
		Assert.Equal("Chartboost: shown\nChartboost: cached\nAppLovin: rewarded shown\nAppLovin: rewarded loaded\n", Run(Amazon_Show_Ads) + Run(Show_Rewarded_Ads, amazonAds: 1));
	}

	[Fact]
	public void SentenceCallsEveryListenerOnceAtStart()
	{
		SentenceCall sentenceCall = new GameObject("Sentence").AddComponent<SentenceCall>();
		sentenceCall.sentence = new UnityEvent();
		int calls = 0;
		sentenceCall.sentence.AddListener(() => calls++);
		sentenceCall.sentence.AddListener(() => calls += 10);
		sentenceCall.gameObject.SendMessage("Start");
		// 1 plus 10: each listener ran once.
		Assert.Equal(11, calls);
	}

	[Fact]
	public void MakeItChildAddsAResetCopy()
	{
		umer helper = new GameObject("Holder").AddComponent<umer>();
		helper.trans = new GameObject("Part").transform;
		helper.trans.localPosition = helper.trans.localScale = new Vector3(2, 2, 2);
		helper.MakeItChild();
		Transform clone = helper.transform.GetChild(0);
		// The name stays Part since the stub adds no (Clone); the local values are reset while the
		// source keeps (2,2,2).
		Assert.Equal(("Part", Vector3.zero, Quaternion.identity, Vector3.one), (clone.gameObject.name, clone.localPosition, clone.localRotation, clone.localScale));
		Assert.Equal(new Vector3(2, 2, 2), helper.trans.localPosition);
	}

	[Fact]
	public void RemoveScriptLeavesTheObject()
	{
		GameObject gameObject = new GameObject("Keep");
		gameObject.AddComponent<umer>().RemoveScript();
		Assert.Null(gameObject.GetComponent<umer>());
		Assert.Same(gameObject, GameObject.Find("Keep"));
	}

	[Fact]
	public void ApplyColliderSwapsTheCollisionChild()
	{
		umer helper = new GameObject("Body").AddComponent<umer>();
		helper.col = new GameObject("Collider").transform;
		Child("Collision", helper.transform);
		// Starting from one inactive Collision child, the first call keeps a Collision child, the
		// second removes it and the third leaves three children.
		helper.ApplyCollider();
		Assert.NotNull(helper.transform.Find("Collision"));
		helper.ApplyCollider();
		Assert.Null(helper.transform.Find("Collision"));
		helper.ApplyCollider();
		Assert.Equal(3, helper.transform.childCount);
	}
}
