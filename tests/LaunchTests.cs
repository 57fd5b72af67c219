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

		EngineHost.Reset();
		EngineHost.PersistentDataPath = DataPath;
		Assert.Equal("MainMenu", Launch.Run(_ => { }));
	}
}
