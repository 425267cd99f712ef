/*
 * A persistent singleton that keeps three remote files in the temporary cache up to date: the
 * cross-promo asset bundle, the ads JSON and the cross-promo JSON. CheckAsset picks the URL, cache
 * path and PlayerPrefs key for the requested type. It then either loads the cached bundle, marks
 * the check finished, or starts DownloadAssetCrossPromo, which writes the new bytes and records
 * the version. The shared checkingDone flag is cleared when a check starts and set when the chain
 * of coroutines ends, and the getters return nothing useful while it is false. The type, URL and
 * path live in instance fields, so each check should finish before another begins.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;

public class AssetsVersionsController : MonoBehaviour {

	private string pathOnDisk;
	private string url;
	private string pathOnDiskDecompressed;
	private Enums.TypeOfFilesForDownload typeOfAsset;
	private static AssetBundle assetBundleVariable;
	private AssetBundleCreateRequest bundle;

	private bool crosspromo_AB_loaded = false;

	/// <summary>
	/// downloadingProgress is set to 0 when a download starts and to 1 when loading from disk
	/// begins; the other two progress fields are not written here.
	/// </summary>
	public float downloadingProgress;
	public float loadingProgress;
	public int decoderProgress;

	private LoadingController loadingController;

    private static AssetsVersionsController _instance;
    public static AssetsVersionsController Instance { get; private set; } //singleton
    private bool checkingDone = true;

    /// <summary>
    /// The first instance survives scene loads, and any later copy is destroyed at once.
    /// </summary>
    void Awake()
    {
        if (Instance != null)
            DestroyImmediate(gameObject);
        else
        {
            DontDestroyOnLoad(gameObject);
            Instance = this;
        }
    }
    

	public IEnumerator CheckAsset(bool loadAfterDownload, Enums.TypeOfFilesForDownload type, int levelNumber){
        checkingDone = false;
        // '*' is a sentinel. It stays if the type matches none of the three branches, such as
        // SCENE, and it leads straight to a disk load with no network check.
        char versionNumberToCompare = '*';
		string stringForComparation = string.Empty;
		typeOfAsset = type;

        // Waits up to about 4 seconds of frame time for the versions file, then goes on with
        // whatever version values are present.
        float secondsToParse = 4;

        while(!GeneralSettings.versionsFileDownloaded)
        {
            if(secondsToParse > 0){
                secondsToParse -= Time.deltaTime;
                yield return null;
            }else if(secondsToParse <= 0){
                break;
            }
        }

        if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB) {
        	versionNumberToCompare = GeneralSettings.crossPromoVersionFromNet;
        	stringForComparation = "CurrentCrossPromoVersion";
        	url = GeneralSettings.assetBundleCrossPromoAndroid;
			pathOnDisk = Application.temporaryCachePath + "/cp.unity3d";
        }else if (typeOfAsset == Enums.TypeOfFilesForDownload.ADS_JSON) {
        	versionNumberToCompare = GeneralSettings.jsonVersionFromNet;
        	stringForComparation = "CurrentJsonVersion";
			url = GeneralSettings.linkAndAdsOrderJsonURL;
			pathOnDisk = Application.temporaryCachePath + "/link_and_ads_order2.json";
        }else if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_JSON) {
			versionNumberToCompare = GeneralSettings.crossPromoJSONVersionFromNet;
			stringForComparation = "CurrentCrossPromoJSONVersion";
			url = GeneralSettings.crossPromoJsonURL;
			pathOnDisk = Application.temporaryCachePath + "/cross_promotion_hidden_objects.json";
		}

		if (versionNumberToCompare == '*') {
			StartCoroutine(LoadBundleFromDiskCoroutinue());			
		}else if (versionNumberToCompare == PlayerPrefs.GetString(stringForComparation, "0").ToCharArray()[0]) {
			if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB) {
				// The bundle is kept in a static field, so this flag stops a second load during
				// the same run.
				if (!crosspromo_AB_loaded) {
					StartCoroutine(LoadBundleFromDiskCoroutinue());
				}else{
					checkingDone = true;
				}
			}else{
				checkingDone = true;
			}
		}else{
			StartCoroutine(DownloadAssetCrossPromo(loadAfterDownload));
		} 
	}

	public IEnumerator DownloadAssetCrossPromo(bool loadAfterDownload){
        // Probes the test URL first. If it takes more than 3 real seconds or returns an error, the
        // check ends without touching the cached file or the stored version.
        WWW testNetWWW = new WWW(GeneralSettings.testURL);
        float startDownloadTime = Time.realtimeSinceStartup;
        while (!testNetWWW.isDone)
        {
            if(Time.realtimeSinceStartup - startDownloadTime > 3){
                testNetWWW.Dispose();
                testNetWWW = null;
                checkingDone = true;
                yield break;
            }
            yield return null;
        }
        if (!string.IsNullOrEmpty(testNetWWW.error)){
            testNetWWW.Dispose();
            testNetWWW = null;
            checkingDone = true;
            yield break;
        }else{
            testNetWWW.Dispose();
            testNetWWW = null;
        }

		WWW www = new WWW(url);

		downloadingProgress = 0.0f;
		startDownloadTime = Time.realtimeSinceStartup;
		while (!www.isDone) {
            yield return null;
		}
		if(www.error != null){
            checkingDone = true;
            yield break;
        }

        // The stored version only advances after the bytes have been written to disk.
        File.WriteAllBytes(pathOnDisk, www.bytes);

        if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB){
        	// Stores the version character as a one-character string, e.g. '5' becomes "5", which
        	// matches the first-character comparison in CheckAsset.
        	PlayerPrefs.SetString("CurrentCrossPromoVersion", GeneralSettings.crossPromoVersionFromNet.ToString());
			if (loadAfterDownload) {
				StartCoroutine(LoadBundleFromDiskCoroutinue());
			}else{
				checkingDone = true;
			}
        }else if(typeOfAsset == Enums.TypeOfFilesForDownload.ADS_JSON) {
        	PlayerPrefs.SetString("CurrentJsonVersion", GeneralSettings.jsonVersionFromNet.ToString());
			checkingDone = true;
        }else if(typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_JSON) {
			PlayerPrefs.SetString("CurrentCrossPromoJSONVersion", GeneralSettings.crossPromoJSONVersionFromNet.ToString());
			checkingDone = true;
		}
		PlayerPrefs.Save();
			
        if (www != null) {
            www.Dispose();
            www = null;
        }
        GC.Collect();
	}

	public  IEnumerator LoadBundleFromDiskCoroutinue(){
		downloadingProgress = 1.0f;
		
		yield return null;

		// If the bundle file is missing, the stored version is reset to "0" so that the restarted
		// check sees a different version and downloads the file again.
		if(typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB && !File.Exists(pathOnDisk)){
			PlayerPrefs.SetString("CurrentCrossPromoVersion", "0");
			PlayerPrefs.Save();
			StartCoroutine(CheckAsset(true, Enums.TypeOfFilesForDownload.CROSSPROMO_AB, 0));
			yield break;
		}
		WWW bundleWWW = new WWW("file://" + pathOnDisk);
		yield return bundleWWW;
		// LoadAll loads every asset in the bundle, but only the cross-promo type keeps the bundle
		// reference.
		bundleWWW.assetBundle.LoadAll();
		if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB){
			assetBundleVariable = bundleWWW.assetBundle;
			crosspromo_AB_loaded = true;
		}
		checkingDone = true;
        GC.Collect();
	}

    /// <summary>
    /// Returns null while a check is running. Otherwise it returns the static bundle, which stays
    /// null until a cross-promo bundle has loaded.
    /// </summary>
    public AssetBundle getAssetBundle(){
        if(checkingDone)
            return assetBundleVariable;
        return null;
    }

	public bool GetCheckingDone(){
		return checkingDone;
	}
    
	/// <summary>
	/// Returns an empty string while checking or for other types, the literal "false" when the
	/// cached file is absent, and otherwise the file's contents.
	/// </summary>
	public string GetJSONFileAsString(Enums.TypeOfFilesForDownload type){
		if(checkingDone){
			if (type == Enums.TypeOfFilesForDownload.ADS_JSON) {
				if(File.Exists(Application.temporaryCachePath + "/link_and_ads_order2.json")){
						return File.ReadAllText(Application.temporaryCachePath + "/link_and_ads_order2.json");
				}else{
					return "false";
				}
			}else if(type == Enums.TypeOfFilesForDownload.CROSSPROMO_JSON) {
				if(File.Exists(Application.temporaryCachePath + "/cross_promotion_hidden_objects.json")){
						return File.ReadAllText(Application.temporaryCachePath + "/cross_promotion_hidden_objects.json");
				}else{
					return "false";
				}
			}
		}
        return string.Empty;
	}
}
