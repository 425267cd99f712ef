/*
 * Holds the game's enumerations as types nested in a MonoBehaviour. They cover levels,
 * hidden-object counts per game, games per level, worlds, downloadable file kinds, tutorial steps
 * and character menu steps.
 */
using UnityEngine;

public class Enums : MonoBehaviour {

	public enum WorldLevels {
		LEVEL_1,
		LEVEL_2,
		LEVEL_2_TA,
		LEVEL_3,
		LEVEL_3_TA,
		LEVEL_4,
		LEVEL_4_TA,
		LEVEL_5,
		LEVEL_5_TA,

		/// <summary>
		/// Numbering restarts at 0 here and again at LEVEL_11. So LEVEL_1, LEVEL_6 and LEVEL_11 all
		/// equal 0, and a value alone cannot tell the worlds apart.
		/// </summary>
		LEVEL_6 = 0,
		LEVEL_6_TA = 1,
		LEVEL_7 = 2,
		LEVEL_7_TA = 3,
		LEVEL_8 = 4,
		LEVEL_8_TA = 5,
		LEVEL_9 = 6,
		LEVEL_9_TA = 7,
		LEVEL_10 = 8,
		LEVEL_10_TA = 9,

		LEVEL_11 = 0,
		LEVEL_11_TA = 1,
		LEVEL_12 = 2,
		LEVEL_12_TA = 3,
		LEVEL_13 = 4,
		LEVEL_13_TA = 5,
		LEVEL_14 = 6,
		LEVEL_14_TA = 7,
		LEVEL_15 = 8,
		LEVEL_15_TA = 9,

		/// <summary>
		/// At 100, NULL stays outside the 0–9 range the levels use.
		/// </summary>
		NULL = 100
	};

	public enum NumberOfHiddenObjectsInGame {
		HO_GAME_ONE = 4,
		HO_GAME_TWO = 6,
		HO_GAME_THREE = 8,
		HO_GAME_FOUR = 10,
		HO_GAME_FIVE = 12,
		/// <summary>
		/// HO_GAME_FIVE and HO_GAME_SIX share the value 12.
		/// </summary>
		HO_GAME_SIX = 12,
		HO_GAME_TUTORIAL = 6
	};

	public enum NumberOfGames {
		GAME_ONE = 1,
		GAME_TWO = 2,
		GAME_THREE = 3,
		GAME_FOUR = 4,
		GAME_FIVE = 5,
		GAME_SIX = 6,
		GAME_TA = 1,
		GAME_TUTORIAL = 1
	};

	public enum Worlds {
		WORLD_ONE,		// 1-5
		WORLD_TWO,		// 6-10
		WORLD_THRE		// 11-15
	};

	public enum TypeOfFilesForDownload {
		CROSSPROMO_JSON,
		CROSSPROMO_AB,
		ADS_JSON,
		SCENE
	}

	public enum TutorialPhases {
		HIDDEN_OBJECTS,
		HINT,
		ZOOM_IN,
		PAN,
		ZOOM_OUT,
		DEFAULT
	}

	public enum CharacterMenuPhases {
		SHOW_1,
		SHOW_2,
		SHOW_3,
		SHOW_4
	}
}
