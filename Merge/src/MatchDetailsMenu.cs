using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Class contains management of the match details.
/// </summary>
public class MatchDetailsMenu : Menu
{
    #region Constants

    private const int _numTreksPerAdventure = 3;  // Three Treks per adventure (available).

    #endregion

    #region Serialized members

    [SerializeField] UILabel[] _scoreStandsA;
    [SerializeField] UILabel[] _scoreStandsB;
    [SerializeField] UILabel _scoreBonusA;
    [SerializeField] UILabel _scoreBonusB;
    [SerializeField] UILabel _scoreTotalA;
    [SerializeField] UILabel _scoreTotalB;
    [SerializeField] Button[] _replayButtonsA;
    [SerializeField] Button[] _replayButtonsB;
    [SerializeField] UILabel _player1Name;
    [SerializeField] UILabel _player2Name;
    [SerializeField] UISprite _player1PowerUpSprite;
    [SerializeField] UISprite _player2PowerUpSprite;
    [SerializeField] GameObject _playMatchButton;
    [SerializeField] UILabel _playChatLabel;
    [SerializeField] Button _playChatButton;
    [SerializeField] UITexture _player1Texture;
    [SerializeField] UITexture _player2Texture;
    [SerializeField] UITexture _player1TextureDefault;
    [SerializeField] UITexture _player2TextureDefault;
    float _slamInSFXDelay = .1f;
    float _scaleDelayBetweenLines = .4f;
    [SerializeField] AudioManager.AudioProperties _bulletPunch;
    [SerializeField] AudioManager.AudioProperties _strongPunch;

    #endregion

    #region Private members

    private NetMessages.AmpMatch _match;
    private AmpUserDescription _myDescription;
    private AmpUserDescription _opponentDescription;
    private bool _isRetrievingMatches = false;
    private float _timer;
    private uint _matchId;
    private bool _isPopupShowing = false;
    private bool _scoreSlamDown = false;
    private GameObject _inputBlocker;
    private ChatPopup _chatPopup;

    #endregion

    #region Menu overrides

    /// <summary>
    /// Enter this instance.
    /// </summary>
    protected override void EnterImpl()
    {
        base.EnterImpl();

        _isRetrievingMatches = false;
        _timer = 0;
        _isPopupShowing = false;
        _chatPopup = null;

        if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
        {
            _scoreSlamDown = true;
        }
        else
        {
            _scoreSlamDown = false;
        }

        // Since we're using the same screen for the match finish, these are not yet filled out.
        _ClearLabels();

        // Turn off all the replay buttons.
        _SetReplayButtons();

        // Initialize game settings.
        _Initialize();

        _SetupAvatar();

        LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Challenge_MatchDetails);

        // The rest is handled by the animation scripts in the prefab.
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Exit this instance.
    /// </summary>
    protected override void ExitImpl()
    {
        _timer = 0;

        // The rest is handled by the animation scripts in the prefab.
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Update this instance.
    /// </summary>
    protected override void UpdateImpl()
    {
        if (!_isRetrievingMatches && !_isPopupShowing && !_exiting && !_scoreSlamDown && !_chatPopup)
        {
            _timer += Time.deltaTime;

            if (_timer >= 30)
            {
                _timer = 0;
                _GetMatches();
            }
        }
    }

    /// <summary>
    /// Chats the pressed.
    /// </summary>
    public IEnumerator _ChatPressed(Button sender)
    {
        sender.Reset();

        _chatPopup = Instantiate(Resources.Load("ChatPopup", typeof(ChatPopup))) as ChatPopup;

        yield return new WaitForSeconds(0.0f);
    }

    /// <summary>
    /// Called when the play/wait button is pressed.  If it's our turn, we'll trigger the match to start
    /// (with a delay to let all animations occur), and if it's not we'll go back to the previous menu.
    /// </summary>
    public void _PlayWaitPressed()
    {
        if (AmpUtils.IsMyTurn(_match))
        {
            StartCoroutine(PlayMatch());
        }
        else
        {
            StartCoroutine(BackButton(null));
        }
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Plays the match.
    /// </summary>
    /// <returns>The match.</returns>
    private IEnumerator PlayMatch()
    {
        // Block the back button.
        BlockBack(true);
        Exit(null);

        yield return new WaitForSeconds(0.75f);

        StartMatch();
    }

    /// <summary>
    /// Starts the match.
    /// </summary>
    private void StartMatch()
    {
        uint maxProgress = (AmpSystem.MaxProgress - 1);

        GameStatus.Instance.Replay = new Replay();
        GameStatus.Instance.SelectGameMode(GameMode.AsyncChallenge);

        // we're getting the bonus level here
        if (_myDescription.Sessions.Count >= maxProgress)
        {
            // we need to unset all the TrekId's.  It'll SetMarbleLevel back to 1, which will mess
            // up all the bonuses.
            GameStatus.Instance._selectedAdventure = null;
            GameStatus.Instance._selectedTrek = null;
            GameStatus.Instance._selectedStand = null;
            GameStatus.Instance._selectedVersion = null;

            GameStatus.Instance._selectedBonus = (BonusID)_myDescription.TrekId;
            GameStatus.Instance.Replay.RandomSeed = (int)NetworkAccount.Instance.AmpSystem.CurrentMatch.id + (int)_myDescription.TrekId;

            Application.LoadLevel("" + GameStatus.Instance._selectedBonus.Value);
        }
        else if (_myDescription.Sessions.Count < maxProgress)
        {
            // we should only randomize in the beginning.
            if (_myDescription.Sessions.Count == 0)
            {
                // Randomize adventure, making sure to exclude the Shifting Portal Adventure.
                UnityEngine.Random.seed = (int)NetworkAccount.Instance.AmpSystem.CurrentMatch.id;
                _myDescription.AdventureId = (AdventureID)UnityEngine.Random.Range(0, Enum<AdventureID>.GetValuesCount() - 1);

                // Use the adventure to find our correct trek.
                _myDescription.TrekId = (TrekID)UnityEngine.Random.Range((int)_myDescription.AdventureId * _numTreksPerAdventure
                    , ((int)_myDescription.AdventureId + 1) * _numTreksPerAdventure);

                // Create the random version sequence.
                _myDescription.VersionIds.Clear();
                for (int i = 0; i < maxProgress; ++i)
                {
                    _myDescription.VersionIds.Add((VersionID)UnityEngine.Random.Range(0, Enum<VersionID>.GetValuesCount()));
                }

                AmpUtils.SetMyDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch, _myDescription);
            }

            GameStatus.Instance._selectedAdventure = _myDescription.AdventureId;
            GameStatus.Instance._selectedTrek = _myDescription.TrekId;
            GameStatus.Instance._selectedStand = (StandID)_myDescription.Sessions.Count;
            GameStatus.Instance._selectedVersion = _myDescription.VersionIds[_myDescription.Sessions.Count];
            GameStatus.Instance._selectedBonus = null;

            // Set reset level if a new Adventure and Trek are chosen.
            GameStatus.Instance.ResetStand = GameStatus.Instance._selectedStand == StandID.Stand1 ? true : false;

            // Set powerup if necessary.
            if (GameStatus.Instance._selectedStand != StandID.Stand1)
            {
                // You're depending on the matchmaking to also pair you up with someone with the same
                // number of powerups that can be used!
                int num = GameStatus.Instance.Player.NumberPowerUpsAllowed();

                PowerUpID?[] powerUpID = new PowerUpID?[num];

                // only one power up gets serialized/deserialized, since both players don't have access
                // to the power up in the first place.
                powerUpID[0] = _myDescription.PowerupId;
                Debug.Log(powerUpID[0]);

                GameStatus.Instance.Player.SetActivePowerUps(powerUpID);
            }

            GameStatus.Instance.Replay.RandomSeed = (int)NetworkAccount.Instance.AmpSystem.CurrentMatch.id
                + (int)_myDescription.AdventureId + (int)_myDescription.TrekId
                + _myDescription.Sessions.Count + (int)_myDescription.VersionIds[_myDescription.Sessions.Count];

            GameStatus.Instance.LoadSelectedTrek();
        }
    }

    /// <summary>
    /// Initializes game settings.
    /// </summary>
    private void _Initialize()
    {
        _match = NetworkAccount.Instance.AmpSystem.CurrentMatch;
        _myDescription = AmpUtils.GetMyDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch);
        _opponentDescription = AmpUtils.GetOpponentDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch);
        _matchId = _match.id;

        NetMessages.AmpGame myGame = AmpUtils.GetMyGame(_match);
        NetMessages.AmpGame opponentGame = AmpUtils.GetOpponentGame(_match);

        _player1Name.text = Utils.StringEllipsisTruncate(myGame.nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
        LabelFit.UpdateSize(_player1Name.gameObject);
        _player2Name.text = Utils.StringEllipsisTruncate(opponentGame.nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
        LabelFit.UpdateSize(_player2Name.gameObject);

        if (GameStatus.Instance.FacebookSystem.IsLoggedIn() && myGame.client_match_dataSpecified)
        {
            // get the client match data and let's see who the people are here, now.
            StagMessages.AmpFacebookInfo info = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<StagMessages.AmpFacebookInfo>(myGame.client_match_data);

            // get the first user.
            GameStatus.Instance.FacebookSystem.GetUser(delegate(FacebookUser user)
            {
                if (user == null)
                {
                    return;
                }
                _player1Name.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
                LabelFit.UpdateSize(_player1Name.gameObject);
            }, info.my_id);

            // get the second user.
            GameStatus.Instance.FacebookSystem.GetUser(delegate(FacebookUser user)
            {
                if (user == null)
                {
                    return;
                }
                _player2Name.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
                LabelFit.UpdateSize(_player2Name.gameObject);
            }, info.opponent_id);
        }

        if (_myDescription.PowerupId != null)
        {
            _player1PowerUpSprite.spriteName = NameLookup.GetPowerUpSpriteName(_myDescription.PowerupId.GetValueOrDefault()) + ("Small");
        }
        else
        {
            _player1PowerUpSprite.spriteName = "PowerUpNoneSmall";
        }

        if (_opponentDescription.PowerupId != null)
        {
            _player2PowerUpSprite.spriteName = NameLookup.GetPowerUpSpriteName(_opponentDescription.PowerupId.GetValueOrDefault()) + ("Small");
        }
        else
        {
            _player2PowerUpSprite.spriteName = "PowerUpNoneSmall";
        }

        _SetScoreLabels();

        // Enable play button, if necessary.
        if (AmpUtils.IsMyTurn(_match))
        {
            _playChatLabel.text = "Play";
            _playChatLabel.color = new Color(0.26171875f, 220f / 255, 0);
        }
        else
        {
            _playChatLabel.text = "Wait";
            _playChatLabel.color = new Color(227f / 255, 0, 0);
        }

        Utils.SetActive(_playMatchButton, AmpUtils.IsMyTurn(_match) &&
            _myDescription.Sessions.Count < _match.max_progress);

        _playChatButton.Enter();
    }

    /// <summary>
    /// Replays the pressed.
    /// </summary>
    /// <returns>The pressed.</returns>
    private IEnumerator _ReplayPressed(Button pressedButton)
    {
        // Block the back button.
        BlockBack(true);
        Exit(null);

        yield return new WaitForSeconds(0.75f);

        _ShowReplay(pressedButton);
    }

    /// <summary>
    /// Shows the replay.
    /// </summary>
    /// <param name="pressedButton">Pressed button.</param>
    private void _ShowReplay(Button pressedButton)
    {
        AmpUserDescription challengerDescription = _myDescription;
        AmpUserDescription challengeeDescription = _opponentDescription;

        for (int stand = 0; stand < _replayButtonsA.Length; ++stand)
        {
            if (pressedButton == _replayButtonsA[stand])
            {
                _SetAndLoadReplayLevel(challengerDescription.Sessions[stand]);
                return;
            }
        }

        for (int stand = 0; stand < _replayButtonsB.Length; ++stand)
        {
            if (pressedButton == _replayButtonsB[stand])
            {
                _SetAndLoadReplayLevel(challengeeDescription.Sessions[stand]);
                return;
            }
        }

        Debug.LogError("Invalid replay button!");
    }

    /// <summary>
    /// Sets the score labels.
    /// </summary>
    private void _SetScoreLabels()
    {
        if (_match == null)
        {
            return;
        }

        AmpUserDescription challengerDescription = _myDescription;
        AmpUserDescription challengeeDescription = _opponentDescription;

        int progressLowerThanMine = (challengerDescription.Sessions.Count - 1);
        int progressLowerThanOpponent = (challengeeDescription.Sessions.Count - 1);

        foreach (AmpSessionData sessionData in challengeeDescription.Sessions)
        {
            int index = challengeeDescription.Sessions.IndexOf(sessionData);
            switch (index)
            {
                case 0:
                case 1:
                case 2:
                    _scoreStandsB[index].text = sessionData.Score.ToString();

                    if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
                    {
                        _ToggleLGToggler(_scoreStandsB[index].transform.parent.gameObject, false);

                        if (index <= progressLowerThanMine)
                        {
                            _replayButtonsB[index].Enter();
                        }
                    }
                    else
                    {
                        if (index <= progressLowerThanMine)
                        {
                            _ToggleLGToggler(_scoreStandsB[index].transform.parent.gameObject, true);
                            _replayButtonsB[index].Enter();
                        }
                        else
                        {
                            _ToggleLGToggler(_scoreStandsB[index].transform.parent.gameObject, false);
                            _replayButtonsB[index].Exit();
                        }
                    }
                    break;
                case 3:
                    _scoreBonusB.text = sessionData.Score.ToString();
                    break;
                default:
                    Debug.LogError("There should only be 6 sessions!");
                    break;
            }
        }

        _scoreTotalB.text = challengeeDescription.GetCumulativeScore().ToString();

        foreach (AmpSessionData sessionData in challengerDescription.Sessions)
        {
            int index = challengerDescription.Sessions.IndexOf(sessionData);
            switch (index)
            {
                case 0:
                case 1:
                case 2:
                    _scoreStandsA[index].text = sessionData.Score.ToString();

                    if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
                    {
                        _ToggleLGToggler(_scoreStandsA[index].transform.parent.gameObject, false);

                        // only slam down if this is your last match!
                        if (progressLowerThanMine == index)
                        {
                            Utils.SetActive(_scoreStandsA[index].gameObject, false);
                        }
                        else
                        {
                            Utils.SetActive(_scoreStandsA[index].gameObject, true);
                        }
                    }
                    else
                    {
                        Utils.SetActive(_scoreStandsA[index].gameObject, true);
                        _ToggleLGToggler(_scoreStandsA[index].transform.parent.gameObject, true);
                    }

                    _replayButtonsA[index].Enter();
                    break;
                case 3:
                    _scoreBonusA.text = sessionData.Score.ToString();

                    if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
                    {
                        Utils.SetActive(_scoreBonusA.gameObject, false);
                    }
                    else
                    {
                        Utils.SetActive(_scoreBonusA.gameObject, true);
                    }
                    break;
                default:
                    Debug.LogError("There should only be 4 sessions!");
                    break;
            }
        }

        _scoreTotalA.text = challengerDescription.GetCumulativeScore().ToString();

        if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
        {
            Utils.SetActive(_scoreTotalA.gameObject, false);
            StartCoroutine(_SlamScores(progressLowerThanMine, progressLowerThanOpponent));
        }
    }

    /// <summary>
    /// Called to slam the scores using the appropriate sounds.
    /// </summary>
    private IEnumerator _SlamScores(int scoreToSlam, int opponentProgress)
    {
        _inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;

        yield return new WaitForSeconds(0.75f);

        if (scoreToSlam == 3)
        {
            Utils.SetActive(_scoreBonusA.gameObject, true);
            _scoreBonusA.GetComponent<TweenScale>().enabled = true;
        }
        else
        {
            Utils.SetActive(_scoreStandsA[scoreToSlam].gameObject, true);
            _scoreStandsA[scoreToSlam].GetComponent<TweenScale>().enabled = true;
        }

        AudioManager.Instance.PlaySound(_strongPunch);

        yield return new WaitForSeconds(_slamInSFXDelay);

        AudioManager.Instance.PlaySound(_bulletPunch);

        yield return new WaitForSeconds(_scaleDelayBetweenLines);

        Utils.SetActive(_scoreTotalA.gameObject, true);
        _scoreTotalA.GetComponent<TweenScale>().enabled = true;

        AudioManager.Instance.PlaySound(_strongPunch);

        yield return new WaitForSeconds(_slamInSFXDelay);

        AudioManager.Instance.PlaySound(_bulletPunch);

        yield return new WaitForSeconds(_scaleDelayBetweenLines);

        DestroyImmediate(_inputBlocker.gameObject);
        _inputBlocker = null;

        for (int i = 0; i < _scoreStandsA.Length; i++)
        {
            if (i <= scoreToSlam)
            {
                _ToggleLGToggler(_scoreStandsA[i].transform.parent.gameObject, true);
            }
        }

        for (int i = 0; i < _scoreStandsB.Length; i++)
        {
            if (i <= opponentProgress && i <= scoreToSlam)
            {
                _ToggleLGToggler(_scoreStandsB[i].transform.parent.gameObject, true);
            }
        }

        GameStatus.Instance.SelectGameMode((GameMode?)null);
        _scoreSlamDown = false;
    }

    /// <summary>
    /// Toggles the group toggler.
    /// </summary>
    private void _ToggleLGToggler(GameObject toggler, bool active)
    {
        TwoUILabelGroupsToggler script = toggler.GetComponent<TwoUILabelGroupsToggler>();

        if (script != null)
        {
            if (active)
            {
                script.StartFader();
            }
            else
            {
                script.StopFader();
            }
        }
    }

	/// <summary>
    /// Sets the replay buttons.
    /// </summary>
    private void _SetReplayButtons()
    {
        for (int i = 0; i < _replayButtonsA.Length; ++i)
        {
            _replayButtonsA[i].Exit();
        }

        for (int i = 0; i < _replayButtonsB.Length; ++i)
        {
            _replayButtonsB[i].Exit();
        }
    }

    /// <summary>
    /// Sets the and load replay level.
    /// </summary>
    /// <param name="sessionData">Session data.</param>
    private void _SetAndLoadReplayLevel(AmpSessionData sessionData)
    {
        GameStatus.Instance.Replay = sessionData.Replay;

        // Set powerup if necessary.
        GameStatus.Instance.Player.SetActivePowerUps(new PowerUpID?[] { sessionData.Replay.PowerupId });

        GameStatus.Instance.SelectGameMode(GameMode.AsyncReplay);

        if (sessionData.Replay.Location.IsBonusType())
        {
            GameStatus.Instance._selectedAdventure = null;
            GameStatus.Instance._selectedTrek = null;
            GameStatus.Instance._selectedStand = null;
            GameStatus.Instance._selectedVersion = null;
            GameStatus.Instance._selectedBonus = (BonusID)sessionData.Replay.Location.Bonus;

            Application.LoadLevel("" + (BonusID)sessionData.Replay.Location.Bonus);
        }
        else
        {
            GameStatus.Instance._selectedAdventure = (AdventureID)sessionData.Replay.Location.Adventure;
            GameStatus.Instance._selectedTrek = (TrekID)sessionData.Replay.Location.Trek;
            GameStatus.Instance._selectedStand = (StandID)sessionData.Replay.Location.Stand;
            GameStatus.Instance._selectedVersion = (VersionID)sessionData.Replay.Location.Version;
            GameStatus.Instance._selectedBonus = null;

            GameStatus.Instance.LoadSelectedTrek();
        }
    }

    /// <summary>
    /// Clears the labels.
    /// </summary>
    private void _ClearLabels()
    {
        for (int index = 0; index < _scoreStandsA.Length; ++index)
        {
            _scoreStandsA[index].text = string.Empty;
            _ToggleLGToggler(_scoreStandsA[index].transform.parent.gameObject, false);
        }

        for (int index = 0; index < _scoreStandsB.Length; ++index)
        {
            _scoreStandsB[index].text = string.Empty;
            _ToggleLGToggler(_scoreStandsB[index].transform.parent.gameObject, false);
        }

        _scoreBonusA.text = string.Empty;
        _scoreBonusB.text = string.Empty;

        _player1Name.text = string.Empty;
        _player2Name.text = string.Empty;
    }

    /// <summary>
    /// Gets the matches.
    /// </summary>
    private void _GetMatches()
    {
        Utils.SetActive(_playMatchButton, false);
        _playChatButton.Exit();

        NetworkIndicator.Instance.Show(string.Empty, string.Empty);
        NetworkAccount.Instance.AmpSystem.GetMatches(_OnGetMatches);

        _isRetrievingMatches = true;
    }

    /// <summary>
    /// Raises the get matches event.
    /// </summary>
    /// <param name="status">Status.</param>
    private void _OnGetMatches(NetMessages.Status status)
    {
        NetworkIndicator.Instance.Hide();
        _isRetrievingMatches = false;

        if (status == NetMessages.Status.SUCCESS)
        {
            for (int i = 0; i < NetworkAccount.Instance.AmpSystem.Matches.Count; ++i)
            {
                if (_matchId == NetworkAccount.Instance.AmpSystem.Matches[i].id)
                {
                    NetworkAccount.Instance.AmpSystem.CurrentMatch =
                        NetworkAccount.Instance.AmpSystem.Matches[i];

                    if (!AmpUtils.IsMatchComplete(NetworkAccount.Instance.AmpSystem.CurrentMatch))
                    {
                        _Initialize();
                    }
                    else
                    {
                        this.SendMessageUpwards("SwitchMenu", "ChallengeWin");
                    }

                    return;
                }
            }
        }

        _isPopupShowing = true;
        ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton",
            typeof(ConfirmationPopup))) as ConfirmationPopup;
        popup.SetupPopup("We're sorry.  We're having trouble updating the current match.  Would you like to try again?"
            , AmpSystem.ConfirmCancelString,
            () =>
            {
                _isPopupShowing = false;
                this.SendMessageUpwards("SwitchToMainMenu");
            }
            , AmpSystem.ConfirmRetryString,
            () =>
            {
                _isPopupShowing = false;
                _GetMatches();
            }
        );
    }

    /// <summary>
    /// Sets the up avatar.
    /// </summary>
    private void _SetupAvatar()
    {
        NetMessages.AmpGame myGame = AmpUtils.GetMyGame(_match);

        if (GameStatus.Instance.FacebookSystem.IsLoggedIn() && myGame.client_match_dataSpecified)
        {
            // get the client match data and let's see who the people are here, now.
            StagMessages.AmpFacebookInfo info = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<StagMessages.AmpFacebookInfo>(myGame.client_match_data);

            // get the first user.
            UITexture myTexture = _player1Texture;
            UITexture opponentTexture = _player2Texture;

            GameStatus.Instance.FacebookSystem.GetUser(delegate(FacebookUser user)
            {
                if (user == null)
                {
                    return;
                }
                user.GetProfilePicture(delegate(Texture2D texture)
                {
                    if (texture != null)
                    {
                        myTexture.mainTexture = texture;
                    }
                }, false);
            }, info.my_id);

            // get the second user.
            GameStatus.Instance.FacebookSystem.GetUser(delegate(FacebookUser user)
            {
                if (user == null)
                {
                    return;
                }
                user.GetProfilePicture(delegate(Texture2D texture)
                {
                    if (texture != null)
                    {
                        opponentTexture.mainTexture = texture;
                    }
                }, false);
            }, info.opponent_id);
        }
        else
        {
            // set it to the default profile anyway.
            _player1Texture.mainTexture = _player1TextureDefault.mainTexture;
            _player2Texture.mainTexture = _player2TextureDefault.mainTexture;
        }
    }

#if (UNITY_IPHONE || UNITY_ANDROID)
    /// <summary>
    /// Raises the application pause event.
    /// </summary>
    /// <param name="paused">If set to <c>true</c> paused.</param>
    void OnApplicationPause(bool paused)
    {
        if (!paused)
        {
            _timer = 29;
        }
    }
#endif

    #endregion
}
