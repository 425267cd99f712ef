/*
 * At the engine's Start, runs the assigned controller's StartGame.
 */
using UnityEngine;

public class LevelXGameXBaseClass : MonoBehaviour
{
	public GameControllerBaseClass gameController;

	protected Enums.WorldLevels level, levelTA;

	protected virtual void Start()
	{
		gameController.StartGame();
	}
}
