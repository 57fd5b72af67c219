using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Main-menu navigation: the MainMenu scene's MenuOrganizer with its menus as children (the hub
// has the MainMenu script, the others the Menu base), loaded as a level. A menu switches by name
// ("SwitchMenu" sent up to the organizer), Back returns to the menu before.
public class MenuTests : GameTest
{
	MenuOrganizer _organizer;

	void LoadMenus(params string[] names)
	{
		GameStatus.Instance.SetFirstTimePlayFinished();
		EngineHost.RegisterScene("MainMenu", () =>
		{
			// The menus wake before the organizer switches them off (MainMenu finds its scroll panel
			// in Awake, which it can't once inactive).
			GameObject root = new GameObject("MenuOrganizer");
			foreach (string name in names)
			{
				GameObject menu = new GameObject(name);
				menu.transform.parent = root.transform;
				new GameObject("Camera").AddComponent<Camera>().transform.parent = menu.transform;
				if (name == "MainMenu")
				{
					new GameObject("Scroll").AddComponent<UIDraggablePanel>().transform.parent = menu.transform;
					MainMenu main = menu.AddComponent<MainMenu>();
					SetField(main, "_challengeNotificationSprite", Child<UISprite>("ChallengeCount", menu.transform));
					SetField(main, "_challengeNotificationLabel", Child<UILabel>("ChallengeCountLabel", menu.transform));
					SetField(main, "_newFlairSprite", Child<UISprite>("NewFlair", menu.transform));
				}
				else
				{
					menu.AddComponent<Menu>();
				}
			}
			_organizer = root.AddComponent<MenuOrganizer>();
			_organizer._menuBGM = new AudioManager.AudioProperties { _name = "MainMenuBGM" };
			_organizer._menuBGMTail = new AudioManager.AudioProperties { _name = "MainMenuBGMTail" };
			_organizer._startingMenu = root.transform.Find(names[0]).GetComponent<Menu>();
		});
		Application.LoadLevel("MainMenu");
		Frames(10);
	}

	// The menu showing: active, with its camera on, and the only one active.
	string Shown()
	{
		List<string> active = new List<string>();
		foreach (Menu menu in _organizer.GetComponentsInChildren<Menu>(true))
			if (menu.gameObject.activeSelf) active.Add(menu.name);
		Assert.Single(active);
		Menu shown = _organizer.transform.Find(active[0]).GetComponent<Menu>();
		Assert.True(shown.MenuCamera.gameObject.activeSelf);
		return active[0];
	}

	static void PressBackKey()
	{
		EngineHost.SetKey(KeyCode.Escape, true);
		Frames(1);
		EngineHost.SetKey(KeyCode.Escape, false);
		Frames(45);
	}

	[Fact]
	public void TheMainMenuOpensAMenuByNameAndBackReturnsToIt()
	{
		LoadMenus("MainMenu", "PlayerProgress", "Options");
		Assert.Equal("MainMenu", Shown());

		MainMenu main = _organizer.GetComponentInChildren<MainMenu>();
		Button progress = new GameObject("PlayerProgressButton").AddComponent<Button>();
		progress.transform.parent = main.transform;
		progress._messageData = "PlayerProgress";
		main.StartCoroutine(main.GoToMenu(progress));
		Frames(30);
		Assert.Equal("PlayerProgress", Shown());

		PressBackKey();
		Assert.Equal("MainMenu", Shown());

		// Back on the hub itself goes nowhere.
		PressBackKey();
		Assert.Equal("MainMenu", Shown());
	}

	[Fact]
	public void BackSkipsTheResumeScreenAndAnUnknownNameKeepsTheMenu()
	{
		LoadMenus("MainMenu", "SinglePlayer", "ResumeTrekMenu", "TrekSelect");
		foreach (string name in new[] { "SinglePlayer", "ResumeTrekMenu", "TrekSelect" })
		{
			_organizer.SwitchMenu(name);
			Frames(5);
		}
		Assert.Equal("TrekSelect", Shown());

		_organizer.SwitchToPreviousMenu();
		Frames(5);
		Assert.Equal("SinglePlayer", Shown());

		_organizer.SwitchMenu("NoSuchMenu");
		Frames(5);
		Assert.Equal("SinglePlayer", Shown());

		// With nothing left to go back to, Back opens the starting menu.
		_organizer.PopPreviousMenu();
		_organizer.SwitchToPreviousMenu();
		Frames(5);
		Assert.Equal("MainMenu", Shown());
	}

	// Coming back to the scene, the organizer opens the menu the game state asks for, with the
	// menus a player would have come through below it.
	[Theory]
	[InlineData(GameMode.SingleTrek, true, "TrekSelect", "SinglePlayer")]
	[InlineData(GameMode.Tournament, true, "TournamentChooseTrek", "Tournament")]
	[InlineData(GameMode.Tournament, false, "TournamentRank", "MainMenu")]
	[InlineData(GameMode.BonusOnly, false, "BonusSelect", "MainMenu")]
	public void ArrivingOpensTheMenuForTheGameState(GameMode? mode, bool backedOut, string opened, string back)
	{
		GameStatus.Instance.SelectGameMode(mode);
		GameStatus.Instance.BackOutOfPlaying = backedOut;

		LoadMenus("MainMenu", "SinglePlayer", "TrekSelect", "Tournament", "TournamentChooseTrek", "TournamentRank", "BonusSelect");
		Assert.Equal(opened, Shown());

		_organizer.SwitchToPreviousMenu();
		Frames(5);
		Assert.Equal(back, Shown());
	}

	// The menus' music: a track faded to over looping music takes its place once the fade is over.
	[Fact]
	public void ATrackFadedToOverLoopingMusicPlaysAfterTheFade()
	{
		foreach (string name in new[] { "MenuMusic", "TrekMusic" })
		{
			AudioDefinition music = new GameObject(name).AddComponent<AudioDefinition>();
			music.Channel = AudioChannel.BGM;
			music.Priority = AudioPriority.FadeTo;
			music.IsLooping = true;
			AudioClip track = new AudioClip();
			typeof(AudioClip).GetProperty("length").SetValue(track, 60f);
			SetField(music, "m_clips", new List<AudioClip> { track });
		}
		Frames(1);
		AudioManager.Instance.PlaySound("MenuMusic");
		Frames(2);
		AudioManager.Instance.PlaySound("TrekMusic");
		Frames(30);
		Assert.False(AudioManager.Instance.IsCurrentlyPlaying("MenuMusic"));
		Assert.True(AudioManager.Instance.IsCurrentlyPlaying("TrekMusic"));
	}
}
