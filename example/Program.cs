// The start: does the engine's part for one scene (builds it, sets what the scene file would set,
// runs the frames), then prints what the scene shows. The game's logic is all in src/.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static int Main(string[] args)
	{
		// A number with no Level<N>GameX type makes BuildLevel return null, so the is-pattern
		// fails and control reaches the usage line with exit code 1.
		if (args.Length == 2 && args[0] == "level" && int.TryParse(args[1], out int number) && BuildLevel(number) is GameControllerBaseClass controller)
		{
			// Run always does at least one frame, so the Awake and Start of the controller and the
			// level script run before anything is printed.
			FrameLoop.Run(10);
			for (int i = 0; i < controller.hiddenObjectsInThisGame.Length; i++)
			{
				GameObject hiddenObject = controller.hiddenObjectsInThisGame[i];
				// BuildLevel leaves every collider disabled, so only the level's own code makes
				// "clickable" appear.
				Console.WriteLine(i + "\t" + hiddenObject.GetComponent<HiddenObject>().translatedWord + (hiddenObject.GetComponent<Collider2D>().enabled ? "\tclickable" : ""));
			}
			return 0;
		}
		if (args.Length == 1 && args[0] == "worlds")
		{
			GameControllerWorlds menu = BuildWorlds();
			FrameLoop.Run(10);
			Console.WriteLine("world one stars: " + menu.starsInWorlds.worldOneStars.text);
			Console.WriteLine("world two stars: " + menu.starsInWorlds.worldTwoStars.text);
			Console.WriteLine("world two lockInfo active: " + menu.lockInfo[0].activeSelf + ", starsCard active: " + menu.starsCard[0].activeSelf + ", playButtons active: " + menu.playButtons[0].activeSelf);
			Console.WriteLine("lock animation played: " + menu.lockAnimation[0].played + ", unlock sound played: " + SoundManager.Instance.levelUnlockSound.played);
			Console.WriteLine("scroll position: " + menu.scrollTransform.anchoredPosition.x);
			Console.WriteLine("Variables.isWorldUnlocked[1]: " + Variables.isWorldUnlocked[1]);
			return 0;
		}
		if (args.Length == 1 && args[0] == "assets")
		{
			// The first check creates AssetsVersionsController and later checks reuse it; the
			// second argument is the PlayerPrefs key whose value is printed.
			PrintCheck(Enums.TypeOfFilesForDownload.ADS_JSON, "CurrentJsonVersion");
			PrintCheck(Enums.TypeOfFilesForDownload.CROSSPROMO_JSON, "CurrentCrossPromoJSONVersion");
			PrintCheck(Enums.TypeOfFilesForDownload.CROSSPROMO_AB, "CurrentCrossPromoVersion");
			return 0;
		}
		Console.WriteLine("usage: dotnet run --project example -- level N (N = 1 to 8, or 10) | worlds | assets");
		return 1;
	}

	// A level scene: its controller with the hidden objects, and the level script; null when there is no such level.
	public static GameControllerBaseClass BuildLevel(int number)
	{
		// The level script type is found by name in LevelXGameXBaseClass's assembly, e.g. 3 gives
		// "Level3GameX"; if it is absent the result is null.
		Type levelType = typeof(LevelXGameXBaseClass).Assembly.GetType("Level" + number + "GameX");
		if (levelType == null)
			return null;
		// Levels without a GameControllerLevel<N> class get the base controller itself.
		Type controllerType = typeof(GameControllerBaseClass).Assembly.GetType("GameControllerLevel" + number) ?? typeof(GameControllerBaseClass);
		GameControllerBaseClass controller = (GameControllerBaseClass)new GameObject("GameController").AddComponent(controllerType);
		// Level 1 gets 41 hidden-object slots, every other level 42.
		controller.hiddenObjectsInThisGame = new GameObject[number == 1 ? 41 : 42];
		for (int i = 0; i < controller.hiddenObjectsInThisGame.Length; i++)
		{
			GameObject hiddenObject = new GameObject("HiddenObject" + i);
			// Colliders start disabled; Main and the tests later read each one's enabled flag.
			hiddenObject.AddComponent<Collider2D>().enabled = false;
			hiddenObject.AddComponent<HiddenObject>();
			controller.hiddenObjectsInThisGame[i] = hiddenObject;
		}
		((LevelXGameXBaseClass)new GameObject("Level").AddComponent(levelType)).gameController = controller;
		return controller;
	}

	// The worlds scene: the sound manager and the worlds menu, with world two's parts.
	public static GameControllerWorlds BuildWorlds()
	{
		// The sound manager is added before the menu: each frame calls Awake on newly added
		// behaviours in the order added, and all their Awakes before any Start, so
		// SoundManager.Instance is set before the menu's Awake or Start runs.
		SoundManager sounds = new GameObject("SoundManager").AddComponent<SoundManager>();
		sounds.levelUnlockSound = sounds.gameObject.AddComponent<AudioSource>();
		sounds.clickPlaySound = sounds.gameObject.AddComponent<AudioSource>();

		GameControllerWorlds menu = new GameObject("GameControllerWorlds").AddComponent<GameControllerWorlds>();
		menu.menus = new MenusInWorlds { worldMenu = new GameObject("WorldMenu") };
		menu.starsInWorlds = new StarsInWorlds { worldOneStars = new GameObject("WorldOneStars").AddComponent<Text>(), worldTwoStars = new GameObject("WorldTwoStars").AddComponent<Text>() };
		menu.scrollTransform = new GameObject("Scroll").AddComponent<RectTransform>();
		menu.worlds = new GameObject[2];
		for (int i = 0; i < menu.worlds.Length; i++)
		{
			menu.worlds[i] = new GameObject("World" + (i + 1));
			// Worlds sit 1000 apart on x, world one at 0 and world two at 1000; the tests expect a
			// scroll of -1000 for world two.
			menu.worlds[i].AddComponent<RectTransform>().anchoredPosition = new Vector2(1000 * i, 0);
		}
		// Index 0 of these one-element arrays holds world two's parts, as Main reads them.
		menu.starsCard = new[] { new GameObject("StarsCard") };
		menu.playButtons = new[] { new GameObject("PlayButtons") };
		menu.lockInfo = new[] { new GameObject("LockInfo") };
		menu.imageAnimator = new[] { new GameObject("Image").AddComponent<Animator>() };
		menu.lockAnimation = new[] { new GameObject("Lock").AddComponent<Animation>() };
		return menu;
	}

	// Checks one type of file through AssetsVersionsController.Instance, made when there is none yet.
	public static AssetsVersionsController CheckAsset(Enums.TypeOfFilesForDownload type, bool loadAfterDownload = true)
	{
		// Run(0) still runs one frame, because the loop tests its condition only after a frame, so
		// the new component's Awake and Start run before Instance is read.
		if (AssetsVersionsController.Instance == null)
		{
			new GameObject("AssetsVersionsController").AddComponent<AssetsVersionsController>();
			FrameLoop.Run(0);
		}
		AssetsVersionsController controller = AssetsVersionsController.Instance;
		// StartCoroutine advances the check once right away; Run(30) then steps it each frame
		// until no coroutine is left or 30 seconds pass.
		controller.StartCoroutine(controller.CheckAsset(loadAfterDownload, type, 0));
		FrameLoop.Run(30);
		return controller;
	}

	static void PrintCheck(Enums.TypeOfFilesForDownload type, string versionKey)
	{
		AssetsVersionsController controller = CheckAsset(type);
		// A missing key prints "0"; NUL characters in the version are shown as the two characters
		// \0.
		Console.WriteLine(type + ": checking done " + controller.GetCheckingDone() + ", stored version \"" + PlayerPrefs.GetString(versionKey, "0").Replace("\0", "\\0") + "\"");
		if (type == Enums.TypeOfFilesForDownload.CROSSPROMO_AB)
		{
			AssetBundle bundle = controller.getAssetBundle();
			Console.WriteLine("  bundle loaded: " + (bundle != null) + (bundle != null ? ", " + new FileInfo(Application.temporaryCachePath + "/cp.unity3d").Length + " bytes" : ""));
		}
		else
		{
			Console.WriteLine("  " + controller.GetJSONFileAsString(type));
		}
	}
}
