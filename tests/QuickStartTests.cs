using UnityEngine;
using Xunit;

// First-run quick start on the QuickStartMenu scene's scripts: the sign-in screen waits for the
// sign-in answer (no player), "create a user name" opens the name screen and its on-screen keyboard,
// the typed name becomes the player's name, and skipping the tutorial finishes the first run and
// loads MainMenu. (That the next launch then goes to MainMenu is LaunchTests' job.)
public class QuickStartTests : GameTest
{
	QuickStartMenuManager _manager;
	QuickStartSignInMenu _signIn;
	QuickStartNameCreateMenu _nameCreate;
	Button _createNameButton;
	Keyboard _keyboard;
	GameObject _input;

	void BuildScene(string keys)
	{
		_manager = new GameObject("QuickStartMenuManager").AddComponent<QuickStartMenuManager>();
		_signIn = Child<QuickStartSignInMenu>("SignIn", _manager.transform);
		_signIn._quickStartMenuManager = _manager;
		_signIn.backgroundTextures = new UITexture[] { Child<UITexture>("Back0", _signIn.transform), Child<UITexture>("Back1", _signIn.transform) };
		_createNameButton = NewButton("CreateName", _signIn.transform, "CreateAUserNameMenu");
		_signIn.buttons = new Button[] { _createNameButton };

		_nameCreate = Child<QuickStartNameCreateMenu>("NameCreate", _manager.transform);
		_nameCreate._quickStartMenuManager = _manager;
		Keyboard keyboard = Child<Keyboard>("Keyboard", _nameCreate.transform);
		_input = Child<UIInputCustomKeyBoard>("Input", keyboard.transform).gameObject;
		keyboard.inputObject = _input.transform;
		keyboard.keyboardPanels = new Transform[] { new GameObject("Letters").transform, new GameObject("Numbers").transform };
		foreach (Transform panel in keyboard.keyboardPanels) panel.parent = keyboard.transform;
		foreach (char c in keys)
		{
			OnScreenKeyClicked key = Child<OnScreenKeyClicked>(c.ToString(), keyboard.keyboardPanels[0]);
			key.selectedWidget = _input;
			Child<UILabel>("Label", key.transform).text = c.ToString();
		}
		_nameCreate._keyboard = _keyboard = keyboard;

		QuickStartPappyMenu pappy = Child<QuickStartPappyMenu>("Pappy", _manager.transform);
		pappy._quickStartMenuManager = _manager;
		pappy._loadingLabel = Child<UILabel>("Loading", pappy.transform);

		_manager._signInMenu = _signIn;
		_manager._nameCreateMenu = _nameCreate;
		_manager._pappyMenu = pappy;
	}

	void Type(string text)
	{
		foreach (char c in text)
			UICamera.Click(_keyboard.keyboardPanels[0].Find(c.ToString()).gameObject);
	}

	// From the sign-in screen to the name screen, with the keyboard up.
	void OpenNameScreen()
	{
		Frames(45);
		Assert.True(_createNameButton.gameObject.activeSelf);
		UICamera.Click(_createNameButton.gameObject);
		Frames(40);
		Assert.Same(_nameCreate, _manager._currentMenu);
		Assert.True(_input.activeSelf);
	}

	void PressDone()
	{
		_keyboard.StartCoroutine(_keyboard.HideKeyboard());
		Frames(20);
	}

	[Fact]
	public void ATypedNameBecomesThePlayersNameAndSkippingFinishesTheFirstRun()
	{
		string loaded = null;
		EngineHost.LevelLoaded += name => loaded = name;
		BuildScene("Hunter");
		Frames(1);
		Assert.False(_createNameButton.gameObject.activeSelf);

		OpenNameScreen();
		Type("Hunter");
		PressDone();

		Assert.Equal("QuickStartPappyMenu", _manager._currentMenu.GetType().Name);
		Assert.Equal("Hunter", GameStatus.Instance.Player.Name);

		Button skip = NewButton("Skip", _manager.transform, "OnSkipTutorialButtonClicked");
		skip.Enter();
		UICamera.Click(skip.gameObject);
		Frames(1);

		Assert.Equal("MainMenu", loaded);
		Assert.False(GameStatus.Instance.FirstTimePlay);
		Assert.False(GameStatus.Instance.PowerUpTutorial);

		// Saved: the next launch reads the name and the finished first run back.
		Relaunch();
		Assert.Equal("Hunter", GameStatus.Instance.Player.Name);
		Assert.False(GameStatus.Instance.FirstTimePlay);
	}

	[Fact]
	public void TheNameIsTakenOnlyWhenTheKeyboardCloses()
	{
		BuildScene("ab");
		OpenNameScreen();
		Type("ab");
		Frames(30);
		Assert.Equal(string.Empty, GameStatus.Instance.Player.Name);
		Assert.Same(_nameCreate, _manager._currentMenu);

		PressDone();
		Assert.Equal("ab", GameStatus.Instance.Player.Name);
		Assert.False(_input.activeSelf);
	}
}
