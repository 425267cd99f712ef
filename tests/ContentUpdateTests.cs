using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;
using FileType = Enums.TypeOfFilesForDownload;

// Files are served from a folder of the test's own, through file:// URLs.
public class ContentUpdateTests
{
	/// <summary>
	/// A fresh folder for each test instance, so files served in one test are gone in the next.
	/// </summary>
	readonly string served = Directory.CreateTempSubdirectory("served").FullName;

	public ContentUpdateTests()
	{
		File.WriteAllText(Path.Combine(served, "net"), "up");
		GeneralSettings.versionsFileDownloaded = true;
		GeneralSettings.testURL = Url("net");
		GeneralSettings.linkAndAdsOrderJsonURL = Url("ads.json");
		GeneralSettings.crossPromoJsonURL = Url("crosspromo.json");
		GeneralSettings.assetBundleCrossPromoAndroid = Url("cp.unity3d");
		// Cached files from earlier tests would otherwise count as stored; reading
		// temporaryCachePath also creates the folder.
		foreach (string file in Directory.GetFiles(Application.temporaryCachePath))
			File.Delete(file);

		// Each test is a new launch of the game, with no bundle loaded yet; the controller lives for the whole run.
		if (AssetsVersionsController.Instance != null)
			typeof(AssetsVersionsController).GetField("crosspromo_AB_loaded", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(AssetsVersionsController.Instance, false);
	}

	string Url(string name)
	{
		return new Uri(Path.Combine(served, name)).AbsoluteUri;
	}

	static string Stored(string name)
	{
		return Path.Combine(Application.temporaryCachePath, name);
	}

	[Fact]
	public void JsonWithANewVersionIsDownloadedAndStored()
	{
		File.WriteAllText(Path.Combine(served, "ads.json"), "{\"ads\":2}");
		PlayerPrefs.SetString("CurrentJsonVersion", "1");
		// The net version is a char; '2' against the stored "1" is expected to trigger a download.
		GeneralSettings.jsonVersionFromNet = '2';

		AssetsVersionsController controller = Program.CheckAsset(FileType.ADS_JSON);

		Assert.True(controller.GetCheckingDone());
		Assert.Equal("2", PlayerPrefs.GetString("CurrentJsonVersion", "0"));
		Assert.Equal("{\"ads\":2}", controller.GetJSONFileAsString(FileType.ADS_JSON));
	}

	[Fact]
	public void BundleWithANewVersionIsDownloadedLoadedAndHandedOn()
	{
		File.WriteAllBytes(Path.Combine(served, "cp.unity3d"), new byte[] { 1, 2, 3 });
		PlayerPrefs.SetString("CurrentCrossPromoVersion", "1");
		GeneralSettings.crossPromoVersionFromNet = '2';
		// This is null before the first controller exists; together with NotSame below, it means
		// the check must hand back a bundle object it loaded during this run.
		AssetBundle before = AssetsVersionsController.Instance?.getAssetBundle();

		AssetsVersionsController controller = Program.CheckAsset(FileType.CROSSPROMO_AB);

		Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Stored("cp.unity3d")));
		Assert.Equal("2", PlayerPrefs.GetString("CurrentCrossPromoVersion", "0"));
		Assert.NotNull(controller.getAssetBundle());
		Assert.NotSame(before, controller.getAssetBundle());
	}

	[Fact]
	public void SameVersionKeepsTheStoredFilesAndLoadsTheStoredBundle()
	{
		File.WriteAllText(Path.Combine(served, "crosspromo.json"), "served");
		File.WriteAllText(Stored("cross_promotion_hidden_objects.json"), "stored");
		PlayerPrefs.SetString("CurrentCrossPromoJSONVersion", "3");
		GeneralSettings.crossPromoJSONVersionFromNet = '3';

		AssetsVersionsController controller = Program.CheckAsset(FileType.CROSSPROMO_JSON);

		Assert.Equal("stored", controller.GetJSONFileAsString(FileType.CROSSPROMO_JSON));

		File.WriteAllBytes(Path.Combine(served, "cp.unity3d"), new byte[] { 5 });
		// Served {5} and stored {4} have equal versions: the stored bytes must stay and still be
		// loaded into a new bundle.
		File.WriteAllBytes(Stored("cp.unity3d"), new byte[] { 4 });
		PlayerPrefs.SetString("CurrentCrossPromoVersion", "3");
		GeneralSettings.crossPromoVersionFromNet = '3';
		AssetBundle before = controller.getAssetBundle();

		Program.CheckAsset(FileType.CROSSPROMO_AB);

		Assert.Equal(new byte[] { 4 }, File.ReadAllBytes(Stored("cp.unity3d")));
		Assert.NotNull(controller.getAssetBundle());
		Assert.NotSame(before, controller.getAssetBundle());
	}

	[Fact]
	public void StoredBundleGoneResetsTheVersionAndDownloadsItAgain()
	{
		// The constructor emptied the cache, so the versions match but no cp.unity3d is stored;
		// the test expects the served {6} to be downloaded.
		File.WriteAllBytes(Path.Combine(served, "cp.unity3d"), new byte[] { 6 });
		PlayerPrefs.SetString("CurrentCrossPromoVersion", "4");
		GeneralSettings.crossPromoVersionFromNet = '4';

		AssetsVersionsController controller = Program.CheckAsset(FileType.CROSSPROMO_AB);

		Assert.Equal(new byte[] { 6 }, File.ReadAllBytes(Stored("cp.unity3d")));
		Assert.Equal("4", PlayerPrefs.GetString("CurrentCrossPromoVersion", "0"));
		Assert.NotNull(controller.getAssetBundle());
	}

	[Fact]
	public void FailedDownloadStoresNothingAndEndsTheCheck()
	{
		// Without the "net" file behind testURL, the check is expected to fail and store nothing.
		File.Delete(Path.Combine(served, "net"));
		File.WriteAllText(Stored("link_and_ads_order2.json"), "stored");
		PlayerPrefs.SetString("CurrentJsonVersion", "1");
		GeneralSettings.jsonVersionFromNet = '2';

		AssetsVersionsController controller = Program.CheckAsset(FileType.ADS_JSON);

		Assert.True(controller.GetCheckingDone());
		Assert.Equal("stored", controller.GetJSONFileAsString(FileType.ADS_JSON));
		Assert.Equal("1", PlayerPrefs.GetString("CurrentJsonVersion", "0"));

		// The net is up, but the file is not served.
		File.WriteAllText(Path.Combine(served, "net"), "up");

		// ads.json was never written here, so this download fails too.
		Program.CheckAsset(FileType.ADS_JSON);

		Assert.True(controller.GetCheckingDone());
		Assert.Equal("stored", controller.GetJSONFileAsString(FileType.ADS_JSON));
		Assert.Equal("1", PlayerPrefs.GetString("CurrentJsonVersion", "0"));
	}

	[Fact]
	public void BundleDownloadedWithoutLoadingEndsTheCheck()
	{
		File.WriteAllBytes(Path.Combine(served, "cp.unity3d"), new byte[] { 7 });
		PlayerPrefs.SetString("CurrentCrossPromoVersion", "1");
		GeneralSettings.crossPromoVersionFromNet = '2';

		// Passes false for loadAfterDownload; the check must still finish.
		AssetsVersionsController controller = Program.CheckAsset(FileType.CROSSPROMO_AB, false);

		Assert.True(controller.GetCheckingDone());
		Assert.Equal(new byte[] { 7 }, File.ReadAllBytes(Stored("cp.unity3d")));
		Assert.Equal("2", PlayerPrefs.GetString("CurrentCrossPromoVersion", "0"));
	}

	[Fact]
	public void JsonWithNoStoredFileIsFalse()
	{
		PlayerPrefs.SetString("CurrentJsonVersion", "5");
		GeneralSettings.jsonVersionFromNet = '5';

		// With equal versions and nothing in the cache, the JSON comes back as the text "false".
		Assert.Equal("false", Program.CheckAsset(FileType.ADS_JSON).GetJSONFileAsString(FileType.ADS_JSON));
	}

	[Fact]
	public void SecondControllerIsDestroyedAndTheFirstStays()
	{
		PlayerPrefs.SetString("CurrentJsonVersion", "5");
		GeneralSettings.jsonVersionFromNet = '5';
		AssetsVersionsController first = Program.CheckAsset(FileType.ADS_JSON);

		GameObject second = new GameObject("AssetsVersionsController");
		second.AddComponent<AssetsVersionsController>();
		// One frame is enough for the second component's Awake; activeSelf is false once its
		// GameObject is deactivated or destroyed.
		FrameLoop.Run(1);

		Assert.False(second.activeSelf);
		Assert.Same(first, AssetsVersionsController.Instance);
	}
}
