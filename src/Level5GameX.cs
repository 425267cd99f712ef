/*
 * Sets up the level 5 hidden-object scene in the same way as the other level classes. Start stores
 * LEVEL_5 and LEVEL_5_TA in the inherited level fields. It then writes one LanguageManager word
 * into the HiddenObject component of each of the 42 list slots, in slot order. Finally it calls
 * the base Start so that shared setup runs with these values in place. No fields are declared
 * here; the list and its components are owned by the game controller, and this class only fills
 * them.
 */
using UnityEngine;

/// <summary>
/// To change what the player must find in level 5, edit only the word list and the slot order in
/// this class; the base class and the other level classes are not involved.
/// </summary>
public class Level5GameX : LevelXGameXBaseClass {

	/// <summary>
	/// This replaces the base Start, which still runs, once, at the end through base.Start().
	/// </summary>
	protected override void Start () {
        // The level is assigned before any word is written and before the base call, so anything
        // the base derives from the level uses LEVEL_5.
        level = Enums.WorldLevels.LEVEL_5;
        levelTA = Enums.WorldLevels.LEVEL_5_TA;
		// Each word is chosen by slot index alone, nothing checks it against the object. If the
		// order of hiddenObjectsInThisGame in the scene changes, objects receive the wrong words
		// without any error.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Barrel;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenFence;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Fish;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bonsai;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Ribbon;
		// The same LanguageManager word can be reused across levels at different slots:
		// CeilingLamp is slot 5 here but slot 38 in level 4. Each level's numbering is
		// independent.
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.CeilingLamp;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.Agave;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Peach;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.ClayJar;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Apple;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sparrow;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cane;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hammer;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pineapple;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.Plate;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cauliflower;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Donut;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pinecone;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.WagonWheel;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pumpkin;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.FortuneCookie;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.MoneyFrog;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.CuttingBoard;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.CherryBlossom;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.Grapes;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.WateringCan;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChestJewelryBox;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.RollingPin;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.BoxingGloves;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pear;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Buddha;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rake;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bottle;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Harp;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.TeaKettle;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dragon;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Croissant;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Daffodils;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.BirdHouse;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Seashell;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Axe;
		// This is the highest index written, so the list must hold at least 42 entries. An object
		// without a HiddenObject component, or a missing index, throws and skips the base call
		// below.
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.FloorBrush;
        // This runs after all 42 assignments, so base setup never sees this level half labelled.
        base.Start ();
	}
}
