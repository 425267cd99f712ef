/*
 * Holds static state shared across the game: flags and version characters from the net, download
 * locations, the current world, unlocked-level counts, and stars won per world and per level.
 */
using UnityEngine;

public class GeneralSettings
{
	// Set by whatever reads the versions published on the net; '\0' until then.
	public static bool versionsFileDownloaded;
	public static char crossPromoVersionFromNet, jsonVersionFromNet, crossPromoJSONVersionFromNet;

	public static string testURL = "http://localhost:8080/";
	public static string linkAndAdsOrderJsonURL = "http://localhost:8080/link_and_ads_order2.json";
	public static string crossPromoJsonURL = "http://localhost:8080/cross_promotion_hidden_objects.json";
	public static string assetBundleCrossPromoAndroid = "http://localhost:8080/cp.unity3d";

	/// <summary>
	/// The saved values are copied into this array once, when the class is first used, and a
	/// missing key gives 0. Later PlayerPrefs changes don't reach this array.
	/// </summary>
	public static int[] starsInWorld = { PlayerPrefs.GetInt("starsInWorldOne", 0), PlayerPrefs.GetInt("starsInWorldTwo", 0) };
	public static int currentWorld, numberOfUnlockedLevelInWorldOne, numberOfUnlockedLevelInWorldTwo;
	/// <summary>
	/// Each array holds one slot per level and starts at 0: nine slots in world one, ten in world
	/// two.
	/// </summary>
	public static int[] starsWonInLevel = new int[9];
	public static int[] world2StarsWonInLevel = new int[10];
}
