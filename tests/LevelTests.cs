/*
 * Builds level scenes with Program.BuildLevel, runs their first frames, then checks the hidden
 * objects' translated words and which colliders are enabled. The shared assertion wants every word
 * non-empty, the given words first, and exactly the first four objects clickable.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
	static GameControllerBaseClass StartLevel(int number)
	{
		GameControllerBaseClass controller = Program.BuildLevel(number);
		// One frame is enough for Awake and Start; more frames run only while a coroutine is left.
		FrameLoop.Run(1);
		return controller;
	}

	static bool[] Clickable(GameControllerBaseClass controller)
	{
		return controller.hiddenObjectsInThisGame.Select(hiddenObject => hiddenObject.GetComponent<Collider2D>().enabled).ToArray();
	}

	static void AssertLabelledAndFirstFourClickable(GameControllerBaseClass controller, params string[] firstWords)
	{
		string[] words = controller.hiddenObjectsInThisGame.Select(hiddenObject => hiddenObject.GetComponent<HiddenObject>().translatedWord).ToArray();
		Assert.Equal(firstWords, words.Take(firstWords.Length));
		Assert.All(words, word => Assert.False(string.IsNullOrEmpty(word)));
		// The indexed Select yields true for i below 4: for 41 objects, that is four true then 37
		// false.
		Assert.Equal(words.Select((word, i) => i < 4), Clickable(controller));
	}

	[Fact]
	public void LevelWithItsOwnControllerLabelsItsObjectsAndMakesTheFirstFourClickable()
	{
		GameControllerBaseClass controller = StartLevel(1);

		Assert.IsType<GameControllerLevel1>(controller);
		Assert.Equal(41, controller.hiddenObjectsInThisGame.Length);
		AssertLabelledAndFirstFourClickable(controller, "Gnome", "Apple", "Lotus Flower", "Paddle");
		Assert.Equal("Koi Fish", controller.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord);
	}

	[Fact]
	public void LevelWithTheBaseControllerLabelsItsObjectsAndMakesTheFirstFourClickable()
	{
		AssertLabelledAndFirstFourClickable(StartLevel(5), "Barrel", "Wooden Fence", "Fish", "Bonsai");
	}

	[Fact]
	public void EnableColliderOnAnEmptyQueueChangesNothing()
	{
		GameControllerBaseClass controller = StartLevel(6);
		// Level 6 has 42 objects: the 38 calls are expected to enable all the rest.
		for (int i = 4; i < controller.hiddenObjectsInThisGame.Length; i++)
			controller.EnableCollider();
		Assert.All(Clickable(controller), Assert.True);

		foreach (GameObject hiddenObject in controller.hiddenObjectsInThisGame)
			hiddenObject.GetComponent<Collider2D>().enabled = false;
		// With every collider off and the queue used up, nothing turns on.
		controller.EnableCollider();

		Assert.All(Clickable(controller), Assert.False);
	}
}
