/*
 * Each test builds the OptionsAndExtras menu as a scene would. OpenOptions creates it and sets its
 * private labels by reflection. NewButton adds buttons under it whose message names the handler to
 * run. Enter fills the labels, and UICamera.Click presses the buttons. Results are checked on the
 * labels, the AudioManager channel volumes and QualitySettings, then again after Relaunch, which
 * reads the saved settings back from this test's data folder.
 */
using UnityEngine;
using Xunit;

// Options: the OptionsAndExtras menu's buttons change Settings, which applies them (audio
// channels, quality level) and saves them with the volumes; the next launch reads them back.
// "Reset progress" clears the player's progress and reloads MainMenu. (The language is not an
// option here: Settings never saves it; see LocalisationTests.)
public class OptionsTests : GameTest
{
	/// <summary>
	/// Set by OpenOptions; the Child and NewButton helpers parent under it, so OpenOptions must run
	/// before them.
	/// </summary>
	OptionsAndExtrasMenu _menu;
	UILabel _music, _sfxVo, _quality;

	T Child<T>(string name) where T : Component
	{
		return Child<T>(name, _menu.transform);
	}

	/// <summary>
	/// The message is both the object's name and the message the button sends.
	/// </summary>
	Button NewButton(string message)
	{
		return NewButton(message, _menu.transform, message);
	}

	void OpenOptions()
	{
		_menu = new GameObject("OptionsAndExtras").AddComponent<OptionsAndExtrasMenu>();
		// The names must match the menu's private fields; a wrong name makes GetField return null
		// and SetField throw.
		SetField(_menu, "_musicLabel", _music = Child<UILabel>("Music"));
		SetField(_menu, "_sfxVoLabel", _sfxVo = Child<UILabel>("SfxVo"));
		SetField(_menu, "_socialMediaLabel", Child<UILabel>("Social"));
		SetField(_menu, "_qualitySettingsLabel", _quality = Child<UILabel>("Quality"));
	}

	[Fact]
	public void MuteAndQualityChosenInTheOptionsAreAppliedAndKeptForTheNextLaunch()
	{
		OpenOptions();
		Button mute = NewButton("ToggleMute"), sfxVo = NewButton("ToggleMuteSfxVo"), quality = NewButton("CycleQualitySettings");
		// This SFX volume is what the unmute at the end expects back; the 0.1 expected for BGM is
		// Settings' own value, not set here.
		Settings.Instance.AudioVolumeSfx = 0.5f;
		_menu.Enter();
		Assert.Equal("Music: on", _music.text);
		Assert.Equal("Quality: Low", _quality.text);

		UICamera.Click(mute.gameObject);
		UICamera.Click(sfxVo.gameObject);
		UICamera.Click(quality.gameObject);
		Frames(5);

		Assert.Equal("Music: off", _music.text);
		Assert.Equal("Sfx/Vo: off", _sfxVo.text);
		Assert.Equal("Quality: Medium", _quality.text);
		Assert.Equal(0f, AudioManager.Instance.GetChannelVolume(AudioChannel.BGM));
		Assert.Equal(0f, AudioManager.Instance.GetChannelVolume(AudioChannel.SFX));
		// Medium is quality level 1.
		Assert.Equal(1, QualitySettings.GetQualityLevel());

		Relaunch();
		Assert.True(Settings.Instance.AudioMuteEnabled);
		Assert.True(Settings.Instance.AudioSfxVoMuteEnabled);
		Assert.Equal(Settings.QualityLevelEnum.Medium, Settings.Instance.QualityLevel);
		// The effects/voice switch also silences the voice channel.
		Assert.Equal(0f, AudioManager.Instance.GetChannelVolume(AudioChannel.VO));

		// Unmuting brings the sound back at the saved volumes.
		Settings.Instance.AudioMuteEnabled = false;
		Settings.Instance.AudioSfxVoMuteEnabled = false;
		Settings.Instance.Apply();
		Assert.Equal(0.1f, AudioManager.Instance.GetChannelVolume(AudioChannel.BGM));
		Assert.Equal(0.5f, AudioManager.Instance.GetChannelVolume(AudioChannel.SFX));
	}

	[Fact]
	public void AnOlderSaveMutesEffectsWithTheMusicAndQualityCyclesBackToLow()
	{
		// A save from before the separate effects/voice switch has only the music mute.
		PlayerPrefs.SetString("Settings/Saved", "1");
		PlayerPrefs.SetString("Settings/audioMuteEnabled", "1");
		Assert.True(Settings.Instance.AudioSfxVoMuteEnabled);
		Assert.Equal(0f, AudioManager.Instance.GetChannelVolume(AudioChannel.SFX));

		// From Low (0), three increases give 1, 2, then wrap to 0, with maximum shader LODs 300,
		// 400 and 200.
		int[] levels = new int[3];
		int[] lods = new int[3];
		for (int i = 0; i < 3; i++)
		{
			Settings.Instance.IncreaseQualityLevel();
			Settings.Instance.Apply();
			levels[i] = QualitySettings.GetQualityLevel();
			lods[i] = Shader.globalMaximumLOD;
		}
		Assert.Equal(new[] { 1, 2, 0 }, levels);
		Assert.Equal(new[] { 300, 400, 200 }, lods);
	}

	[Fact]
	public void ResetProgressClearsThePlayersProgressAndReloadsTheMainMenu()
	{
		string loaded = null;
		// Subscribed before the click, so the MainMenu reload that the confirmed reset starts is
		// recorded.
		EngineHost.LevelLoaded += name => loaded = name;
		GameStatus game = GameStatus.Instance;
		game.SetFirstTimePlayFinished();
		game.StarTracker.SetTrekStandStars(0, 0, 3);
		// Saved explicitly, so the test shows the reset clearing saved stars and not only those in
		// memory.
		game.StarTracker.Save();
		BadgeID badge = (BadgeID)0;
		game.BadgeTracker.UnlockBadge(badge);
		game.BonusGameManager.UnlockBonusGame((BonusID)2);
		game.Player.HasPreviousSingleTrek = true;
		Assert.True(game.BadgeTracker.IsBadgeUnlocked(badge));
		Assert.True(game.BonusGameManager.IsBonusGameUnlocked((BonusID)2));

		OpenOptions();
		Button reset = NewButton("ClearGameData");
		_menu.Enter();
		UICamera.Click(reset.gameObject);
		// The popup exists as soon as the reset button is clicked; nothing is cleared until its
		// Confirm button is pressed.
		ConfirmationPopup popup = (ConfirmationPopup)Object.FindObjectOfType(typeof(ConfirmationPopup));
		Frames(1);
		UICamera.Click(popup.transform.Find("Confirm").gameObject);
		Frames(5);

		Assert.Equal("MainMenu", loaded);
		Relaunch();
		game = GameStatus.Instance;
		Assert.Equal(0, game.StarTracker.GetTrekStandStars(0, 0));
		Assert.False(game.BadgeTracker.IsBadgeUnlocked(badge));
		Assert.False(game.BonusGameManager.IsBonusGameUnlocked((BonusID)2));
		Assert.False(game.Player.HasPreviousSingleTrek);
		// The finished first run survives the reset, as the next launch still reads it as
		// finished.
		Assert.False(game.FirstTimePlay);
	}
}
