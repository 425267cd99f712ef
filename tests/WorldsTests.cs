/*
 * Opens the worlds menu with a chosen star count in world one, world two's unlocked flag and the
 * current world, then checks world two's lock parts, the star texts, the scroll position, and the
 * animation and sound that played.
 */
using UnityEngine;
using Xunit;

public class WorldsTests
{
	static GameControllerWorlds OpenMenu(int starsInWorldOne, int worldTwoUnlocked, int currentWorld)
	{
		GeneralSettings.starsInWorld = new[] { starsInWorldOne, 0 };
		GeneralSettings.currentWorld = currentWorld;
		// Variables' initializer read PlayerPrefs only once, when the type was first used, so the
		// array is set directly as well as the saved flag.
		Variables.isWorldUnlocked = new[] { 1, worldTwoUnlocked };
		PlayerPrefs.SetInt("worldTwoUnlocked", worldTwoUnlocked);
		GameControllerWorlds menu = Program.BuildWorlds();
		FrameLoop.Run(10);
		return menu;
	}

	static void AssertWorldTwoOpen(GameControllerWorlds menu, bool open)
	{
		Assert.Equal(!open, menu.lockInfo[0].activeSelf);
		Assert.Equal(open, menu.starsCard[0].activeSelf);
		Assert.Equal(open, menu.playButtons[0].activeSelf);
	}

	[Fact]
	public void WorldTwoStaysLockedUnder35Stars()
	{
		// 20 stars, below 35, shows "20/45" and keeps world two locked.
		GameControllerWorlds menu = OpenMenu(20, 0, 0);

		Assert.Equal("20/45", menu.starsInWorlds.worldOneStars.text);
		Assert.Equal("0/50", menu.starsInWorlds.worldTwoStars.text);
		AssertWorldTwoOpen(menu, false);
	}

	[Fact]
	public void WorldTwoUnlocksAt35StarsWithItsAnimationAndSound()
	{
		// 36 stars pass the 35 needed; the test expects the unlock to be saved as well.
		GameControllerWorlds menu = OpenMenu(36, 0, 0);

		Assert.True(menu.lockAnimation[0].played);
		Assert.True(SoundManager.Instance.levelUnlockSound.played);
		Assert.Equal(Animator.StringToHash("Base Layer.UnlockLevels"), menu.imageAnimator[0].playedStateHash);
		AssertWorldTwoOpen(menu, true);
		// World two sits at x = 1000, so showing it scrolls to -1000.
		Assert.Equal(-1000, menu.scrollTransform.anchoredPosition.x);
		Assert.Equal(1, Variables.isWorldUnlocked[1]);
		Assert.Equal(1, PlayerPrefs.GetInt("worldTwoUnlocked"));
	}

	[Theory]
	[InlineData(1, -1000)]
	[InlineData(0, 0)]
	public void UnlockedWorldTwoShowsOpenAndScrollsToTheCurrentWorld(int currentWorld, float scrollPosition)
	{
		GameControllerWorlds menu = OpenMenu(36, 1, currentWorld);

		Assert.Equal(scrollPosition, menu.scrollTransform.anchoredPosition.x);
		Assert.Equal(Animator.StringToHash("Base Layer.UnlockedLevelAnimation"), menu.imageAnimator[0].playedStateHash);
		// Each OpenMenu builds a new SoundManager whose flags start false, so false here means no
		// unlock sound played this time.
		Assert.False(SoundManager.Instance.levelUnlockSound.played);
		AssertWorldTwoOpen(menu, true);
	}

	[Fact]
	public void ButtonsPlayTheClickSoundAndTurnOnWorlds()
	{
		GameControllerWorlds menu = OpenMenu(20, 0, 0);
		Variables.worldsOn = false;

		menu.ClickSoundPlay();
		menu.TurnOnWorlds();

		Assert.True(SoundManager.Instance.clickPlaySound.played);
		Assert.True(Variables.worldsOn);
	}
}
