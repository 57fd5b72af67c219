using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class LaunchTests : GameTest
{
	[Fact]
	public void FirstLaunchGoesToQuickStartAndSavesTheSplashesAsSeen()
	{
		Assert.Equal("QuickStartMenu", Launch.Run(_ => { }));
		Assert.Equal(1, PlayerPrefs.GetInt("FirstTimeView"));
	}

	[Fact]
	public void LaunchAfterQuickStartGoesToTheMainMenu()
	{
		Assert.Equal("QuickStartMenu", Launch.Run(_ => { }));
		GameStatus.Instance.SetFirstTimePlayFinished();

		Relaunch();
		Assert.Equal("MainMenu", Launch.Run(_ => { }));
	}

	// A relaunch starts from an empty engine: the plug-ins' events no longer reach the systems of
	// earlier launches, and a singleton that a script's OnDisable made during the reset is gone.
	[Fact]
	public void ALaunchKeepsNothingOfTheLaunchesBeforeIt()
	{
		GameStatus first = GameStatus.Instance;
		for (int launch = 0; launch < 2; launch++)
		{
			// Mid-hunt: the shooter's OnDisable asks GameStatus for the player while the reset runs.
			new GameObject("Shooter").AddComponent<Shooter>();
			Frames(1);
			Relaunch();
		}

		GameStatus game = GameStatus.Instance;
		Assert.NotSame(first, game);
		Assert.Same(game, UnityEngine.Object.FindObjectOfType(typeof(GameStatus)));
		Action billing = (Action)typeof(GoogleIABManager).GetField("billingSupportedEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		Assert.Same(game.StoreSystem, Assert.Single(billing.GetInvocationList()).Target);
	}
}
