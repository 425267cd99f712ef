/*
 * Sets up the level 4 hidden-object scene. Start first records the level and its TA variant in
 * inherited fields. It then gives each of the 42 entries in the game controller's
 * hiddenObjectsInThisGame list a word from LanguageManager, matched purely by position. Only after
 * all of that does it hand control to the shared base Start, so the base logic already sees this
 * level's values. The class keeps no state of its own: it writes into inherited fields and into
 * HiddenObject components that belong to other objects.
 */
using UnityEngine;

/// <summary>
/// This class differs from its sibling level classes only in the two enum values and the word list
/// it writes; all other behaviour comes from LevelXGameXBaseClass.
/// </summary>
public class Level4GameX : LevelXGameXBaseClass {

	/// <summary>
	/// Unity calls Start once on an enabled component before its first Update. Because this
	/// overrides the base Start, the base version runs only through the explicit call at the end.
	/// </summary>
	protected override void Start () {
        // These values are set before base.Start so the base sees level 4 rather than whatever its
        // fields held before.
        level = Enums.WorldLevels.LEVEL_4;
        levelTA = Enums.WorldLevels.LEVEL_4_TA;
		// Position is the only link between word and object: slot 0 must be the scene object that
		// is meant to read as Book. GetComponent returns null if that object has no HiddenObject,
		// and then this line throws, so Start stops before base.Start runs.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Book;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.TravelBag;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.ArcheryBow;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bowl;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gramophone;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pillow;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.TeddyBear;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.PocketWatch;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Feather;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Fork;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pearl;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Umbrella;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Acorn;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Broccoli;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.NutandBolt;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChessPiece;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.WickerBasket;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Fife;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.Handbell;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Key;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Screwdriver;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Strawberry;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Teapot;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Trumpet;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.Beehive;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.PinkFlower;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.BaseballBat;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Banana;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Chain;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Nest;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Stool;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Teacup;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Broom;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Stake;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.Button;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.TopHat;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Balloon;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Tarantula;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.CeilingLamp;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Shuriken;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Knife;
		// Slots 0 to 41 are all written, so the list needs at least 42 entries. A shorter list
		// throws at the first missing index, and any entries past 41 keep whatever translatedWord
		// they already had.
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Flashlight;
        // This call comes last, after every word is assigned. If it were moved above the
        // assignments, the base logic would run before this method had set any words.
        base.Start ();
	}
}
