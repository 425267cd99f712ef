using UnityEngine;

public class Variables
{
	public static bool worldsOn;

	// World one is always open; world two as GameControllerWorlds saved it.
	public static int[] isWorldUnlocked = { 1, PlayerPrefs.GetInt("worldTwoUnlocked", 0) };
}
