/*
 * Central store of ad-network, analytics and store identifiers, held as constants and static
 * fields so any script can read them without an instance; nothing here runs as a component.
 */
using UnityEngine;

public class AddIds : MonoBehaviour
{
	#region Chartboost
	public const string ChartboostApp = "";
	public const string ChartboostSig = "";

	#endregion

	// Admob Ids //
	public static string AdmobBannerId       = string.Empty;
	/// <summary>
	/// These are plain static fields rather than readonly ones, so any script can reassign them at
	/// runtime and every later reader sees the new value.
	/// </summary>
	public static string AdmobInterstitialId = "ADMOB_INTERSTITIAL_ID_PLACEHOLDER";

	// Unity Ad Id //
	public static string UnityAdId = "UNITY_GAME_ID_PLACEHOLDER";

	// Facebook Ids //
	public static string FBBanner  = "FB_BANNER_PLACEMENT_ID_PLACEHOLDER";
	public static string FBInit    = "FB_INTERSTITIAL_PLACEMENT_ID_PLACEHOLDER";
	public static string FBNative  = "FB_NATIVE_PLACEMENT_ID_PLACEHOLDER";

	// Google Analytics //
	public static string propertyID = "GA_PROPERTY_ID_PLACEHOLDER";

	// Iron Source //
	public static string Appkey = "IRONSOURCE_APP_KEY_PLACEHOLDER";

	// MoreGames URL //
	public static string MoreGamesURL = string.Empty;
	
	// Amazon Ids //
	public static string AmazonPropertyID = string.Empty;
}
