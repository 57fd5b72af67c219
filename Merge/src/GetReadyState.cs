/*
 * Runs the get-ready step of a trek before hunting starts. On entry it hides every mode-specific
 * label and advances the selected stand and version, except in async challenges. It then saves the
 * adventure, fills the labels for the current mode, tags analytics, and sets the star rating and
 * site counter. Last, it starts a coroutine that reveals the filled labels half a second later.
 * Hunter-hero and Facebook name lookups arrive through callbacks that write straight into the
 * labels. The skip button moves to the hunt state; the exit button asks for confirmation before
 * loading the main menu.
 */
using UnityEngine;
using System.Collections;

public class GetReadyState : TrekState {

    public UILabel _playerLabel;
    public UILabel _noneYetLabel;

    public UILabel _hunterHeroTitleLabel;
    public UILabel _hunterHeroScoreLabel;

    public UILabel _tournamentScoreTitleLabel;
    public UILabel _tournamentScoreLabel;
    public UILabel _tournamentHighScoreTitleLabel;
    public UILabel _tournamentHighScoreLabel;

    public UILabel _challengeMyNameLabel;
    public UILabel _challengeMyScoreLabel;
    public UILabel _challengeTheirNameLabel;
    public UILabel _challengeTheirScoreLabel;

	public UILabel _passToPlayPlayerLabel;
    public UILabel _passToPlayScoreLabel;
    public UILabel _passToPlayCurrentPlayerLabel;
    public UILabel _siteLabel;
    public UISprite _getReadyInfoSprite;
    public UISprite _starSprite;

    public Button _skipButton;
    public Button _exitButton;

    /// <summary>
    /// Set by the hunter-hero callback and read by ShowPlayerLabel after its delay, to choose
    /// between the hero labels and the none-yet label.
    /// </summary>
    private bool _hasHunterHero = false;

    protected override void StateBeginImpl() {
        // Hiding all labels first leaves ShowPlayerLabel to reveal only the set that fits the
        // current mode.
        SetUI();

        this._skipButton.Enter();

        base.BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

        AudioManager.Instance.ClearQueue(AudioChannel.BGM);
  
        // Async challenges keep the stand and version already in GameStatus and skip saving; every
        // other mode advances and saves here.
        if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge) {

        } else {
			// Resuming the first-time trek keeps the current stand instead of advancing. Clearing
			// ResetStand means a later NextStand call increments rather than restarting at Stand1,
			// unless no stand is selected.
			if (GameStatus.Instance._resumeInFirstTimePlay) {
				GameStatus.Instance._resumeInFirstTimePlay = false;
				GameStatus.Instance.ResetStand = false; //get first site info from jsonFile using GetCurrentTrekAndStands
			} else {
				GetNextStand();
			}
			GameStatus.Instance.Player.SaveAdventure();
        }

		if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament) {
			SetTournamentInfo();
		} else if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge) {
			SetChallengeInfo();
            LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Challenge_Game_GetReady);
		} else if (GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay) {
            SetPassToPlayInfo();
		} else {
			SetHunterHeroInfo();
		}

        //We Want to Localytics tag on the Get Ready Screens (before starting the trek). That way, we can capture the session number with a funnel.
        if (!GameStatus.Instance.FirstTimePlay) {
            TagLocalyticsScreens();
        }

        // Tournament, challenge and pass-to-play hide the star rating; other modes show the stars
        // earned on the selected trek and stand.
        if (_starSprite != null) {
            if(GameStatus.Instance.CurrentGameMode == GameMode.Tournament || GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge ||
            GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay) {
                Utils.SetActive(_starSprite.gameObject, false);
            } else { 
                int stars = GameStatus.Instance.StarTracker.GetTrekStandStars((int)GameStatus.Instance._selectedTrek, (int)GameStatus.Instance._selectedStand);
                _starSprite.spriteName = StarTracker.GetStarNameFromInt(stars);
            }
        }

        //to determine the bottom of the get ready screen
        if (_siteLabel != null) {
            // The total is 3 in first-time play and async challenges and 5 otherwise. The shown
            // site is the stand value plus one: a stand value of 1 in a single trek gives "Site 2
            // of 5", and no selected stand reads as site 1.
            int numOfSites;
            //for first game when resuming trek after trial period, adjust number of sites
            if (GameStatus.Instance.FirstTimePlay || (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)) {
                numOfSites = 3;
            } else {
                numOfSites = 5;
            }
            _siteLabel.text = "Site " + ((int)GameStatus.Instance._selectedStand.GetValueOrDefault() + 1) + " of " + numOfSites;
        }      

        // Runs as a coroutine so the labels filled above appear half a second after the state
        // begins.
        StartCoroutine("ShowPlayerLabel");
    }

    /// <summary>
    /// Maps the one-based site number 1 to 5 to a per-session screen tag for single treks and
    /// tournaments. Other modes, and numbers outside 1 to 5, tag nothing. Async challenges are
    /// tagged in StateBeginImpl instead.
    /// </summary>
    void TagLocalyticsScreens() {
        if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek) {
            switch ((int)GameStatus.Instance._selectedStand.GetValueOrDefault() + 1) {
            case 1:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_Game_Hunting_Session01);
                break;
            case 2:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_Game_Hunting_Session02);
                break;
            case 3:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_Game_Hunting_Session03);
                break;
            case 4:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_Game_Hunting_Session04);
                break;
            case 5:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_Game_Hunting_Session05);
                break;
            }
        } else if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament) {
            switch ((int)GameStatus.Instance._selectedStand.GetValueOrDefault() + 1) {
            case 1:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Game_Hunting_Session01);
                break;
            case 2:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Game_Hunting_Session02);
                break;
            case 3:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Game_Hunting_Session03);
                break;
            case 4:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Game_Hunting_Session04);
                break;
            case 5:
                LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Game_Hunting_Session05);
                break;
            }
        }
    }

    protected override void StateEndImpl() {
    }

    protected override void StateUpdateImpl() {
    }

    /// <summary>
    /// Waits 0.1 s, then switches to the hunt state through SetStateNoDelay.
    /// </summary>
    public IEnumerator OnSkipButtonClicked(Button sender) {
        yield return new WaitForSeconds(0.1f);

        _stateManager.SetStateNoDelay(_stateManager._huntState);
    }

    /// <summary>
    /// Opens a two-button confirmation popup loaded from Resources; PopupExitTrek and
    /// PopupCancelExitTrek are its callbacks.
    /// </summary>
    public IEnumerator OnExitButtonClicked(Button sender) {

        yield return new WaitForSeconds(0.1f);

        string popupMessage = "Do you want to exit this trek and return to the main menu?\n\nYou will be able to resume this trek later.";
        ConfirmationPopup confirmPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        confirmPopup.SetupPopup(popupMessage, "Exit Trek", PopupExitTrek, "Continue Play", PopupCancelExitTrek);

    }

    void PopupExitTrek() {
        // Loads the MainMenu scene. No save happens on this path beyond the SaveAdventure call
        // made in StateBeginImpl.
        Application.LoadLevel("MainMenu");
    }

    void PopupCancelExitTrek() {
        // Calls Enter on the exit button again, as SetUI does when it shows the button.
        _exitButton.Enter();
    }

    /// <summary>
    /// Pass-to-play shows its own labels. Otherwise the hero labels appear if the callback has set
    /// _hasHunterHero by now, and the none-yet label appears for modes other than challenge and
    /// tournament. Tournament or challenge labels are then shown as well.
    /// </summary>
    public IEnumerator ShowPlayerLabel() {

        yield return new WaitForSeconds(0.5f);

        //pass to play
        if (GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay) {
            Utils.SetActive(_passToPlayPlayerLabel.gameObject, true);
            Utils.SetActive(_passToPlayScoreLabel.gameObject, true);
            Utils.SetActive(_passToPlayCurrentPlayerLabel.gameObject, true);
        } else if (_hasHunterHero) {  //not really needed, but it's here as a backup
            Utils.SetActive(_playerLabel.gameObject, true);
            Utils.SetActive(_hunterHeroScoreLabel.gameObject, true);
            Utils.SetActive(_hunterHeroTitleLabel.gameObject, true);
        } else {  //not challenge or tournament
            if ((GameStatus.Instance.CurrentGameMode != GameMode.AsyncChallenge) && (GameStatus.Instance.CurrentGameMode != GameMode.Tournament)) {
                Utils.SetActive(_hunterHeroTitleLabel.gameObject, true);
                Utils.SetActive(_noneYetLabel.gameObject, true);
            }
        }

        //other stuff
        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament) {
            Utils.SetActive(_tournamentScoreTitleLabel.gameObject, true);
            Utils.SetActive(_tournamentScoreLabel.gameObject, true);
            Utils.SetActive(_tournamentHighScoreTitleLabel.gameObject, true);
            Utils.SetActive(_tournamentHighScoreLabel.gameObject, true);
        } 
        else if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge) {
            Utils.SetActive(_challengeMyNameLabel.gameObject, true);
            Utils.SetActive(_challengeMyScoreLabel.gameObject, true);
            Utils.SetActive(_challengeTheirNameLabel.gameObject, true);
            Utils.SetActive(_challengeTheirScoreLabel.gameObject, true);
        }
    }

    void SetUI() {
        Utils.SetActive(_playerLabel.gameObject, false);
        Utils.SetActive(_hunterHeroScoreLabel.gameObject, false);
        Utils.SetActive(_hunterHeroTitleLabel.gameObject, false);
        Utils.SetActive(_noneYetLabel.gameObject, false);
        Utils.SetActive(_tournamentScoreTitleLabel.gameObject, false);
        Utils.SetActive(_tournamentScoreLabel.gameObject, false);
        Utils.SetActive(_tournamentHighScoreTitleLabel.gameObject, false);
        Utils.SetActive(_tournamentHighScoreLabel.gameObject, false);

        Utils.SetActive(_challengeMyNameLabel.gameObject, false);
        Utils.SetActive(_challengeMyScoreLabel.gameObject, false);
        Utils.SetActive(_challengeTheirNameLabel.gameObject, false);
        Utils.SetActive(_challengeTheirScoreLabel.gameObject, false);
        
        Utils.SetActive(_passToPlayPlayerLabel.gameObject, false);
        Utils.SetActive(_passToPlayScoreLabel.gameObject, false);
        Utils.SetActive(_passToPlayCurrentPlayerLabel.gameObject, false);

        // The exit button appears only in single treks outside first-time play; when shown, it
        // gets Enter like the skip button.
        if ((GameStatus.Instance.CurrentGameMode != GameMode.SingleTrek) || (GameStatus.Instance.FirstTimePlay)) {
            Utils.SetActive(_exitButton.gameObject, false);
        } else {
            Utils.SetActive(_exitButton.gameObject, true);
            _exitButton.Enter();
        }

    }

    void SetHunterHeroInfo() {

        // Placeholders are set before the request, so they stay if no hero is returned or the
        // score is zero.
        _hasHunterHero = false;
        _playerLabel.text = "PlayerName";
        _hunterHeroScoreLabel.text = "0";

        GameStatus.Instance.ScoreTracker.GetCurrentHunterHero(
            delegate(ScoreTracker.HighScore hunterHero) {
                if (hunterHero != null && hunterHero._score > 0) {
                    _hasHunterHero = true;
                    _hunterHeroScoreLabel.text = hunterHero._score.ToString();
                        
                    // An empty name keeps the placeholder while still showing the hero's score.
                    if (hunterHero._name.Length > 0)
                    {
                        _playerLabel.text = Utils.StringEllipsisTruncate(hunterHero._name, Utils.NAMELENGTHBEFOREELLIPSIS);
                        LabelFit.UpdateSize(_playerLabel.gameObject);
                    }
                }
            });

        //Default the size first
        LabelFit.UpdateSize(_playerLabel.gameObject);
    }

   void SetPassToPlayInfo() {
     

        // Shows the player whose turn it is, in that player's colour, with the score of their
        // selected adventure.
        _passToPlayPlayerLabel.text = Utils.StringEllipsisTruncate(GameStatus.Instance.Player.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
        _passToPlayPlayerLabel.color = GameStatus.Instance.Player.PlayerColor();
        LabelFit.UpdateSize(_passToPlayPlayerLabel.gameObject);
        _passToPlayScoreLabel.text = GameStatus.Instance.Player.GetSelectedAdventureStats().GetScore().ToString();


    }

    void SetTournamentInfo() {
        // The player's own adventure score is shown beside the active tournament's best score.
        _tournamentScoreLabel.text = GameStatus.Instance.Player.GetSelectedAdventureStats().GetScore().ToString();

        _tournamentHighScoreLabel.text = NetworkAccount.Instance.TournamentSystem.GetActiveTournament().BestScore.ToString();
    }

    void SetChallengeInfo() {
        NetMessages.AmpMatch current = NetworkAccount.Instance.AmpSystem.CurrentMatch;
        NetMessages.AmpGame me = AmpUtils.GetMyGame(current);
        NetMessages.AmpGame opponent = AmpUtils.GetOpponentGame(current);

        // Match nicknames are shown at once. When Facebook is logged in and the match carries
        // client data, the Facebook names fetched by id replace them as each lookup returns. A
        // null user leaves the nickname in place.
        _challengeMyNameLabel.text = Utils.StringEllipsisTruncate(me.nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
        LabelFit.UpdateSize(_challengeMyNameLabel.gameObject);
        _challengeTheirNameLabel.text = Utils.StringEllipsisTruncate(opponent.nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
        LabelFit.UpdateSize(_challengeTheirNameLabel.gameObject);

        if (GameStatus.Instance.FacebookSystem.IsLoggedIn() && me.client_match_dataSpecified) {
            StagMessages.AmpFacebookInfo facebookIds = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<StagMessages.AmpFacebookInfo>(me.client_match_data);

            GameStatus.Instance.FacebookSystem.GetUser((FacebookUser user) => {
                if (user == null)
                {
                    return;
                }
                _challengeMyNameLabel.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
                LabelFit.UpdateSize(_challengeMyNameLabel.gameObject);
            }, facebookIds.my_id, true, false);
            GameStatus.Instance.FacebookSystem.GetUser((FacebookUser user) => {
                if (user == null)
                {
                    return;
                }
                _challengeTheirNameLabel.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
                LabelFit.UpdateSize(_challengeTheirNameLabel.gameObject);
            }, facebookIds.opponent_id, true, false);
        }

        // Both scores are cumulative totals from each side's match description, not from this
        // player's adventure stats.
        _challengeMyScoreLabel.text = AmpUtils.GetMyDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch).GetCumulativeScore().ToString();  
        _challengeTheirScoreLabel.text = AmpUtils.GetOpponentDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch).GetCumulativeScore().ToString(); 
    }

    void GetNextStand() {
        if (GameStatus.Instance.CurrentGameMode != GameMode.PassToPlay) {
            NextStand();  //single trek, test drive, tournament, challenge
        } else {
            NextStandPassToPlay();
        }
    }

    void NextStand() {
        // No selected stand is treated like a reset, so the first call starts at Stand1.
        if (!GameStatus.Instance._selectedStand.HasValue) {
            GameStatus.Instance.ResetStand = true;
        }

        if (GameStatus.Instance.ResetStand) {
            GameStatus.Instance.ResetStand = false;
            GameStatus.Instance._selectedStand = StandID.Stand1;
        } else {
            // Wraps by comparing against the number of StandID members. With five members, a stand
            // value of 4 plus 1 gives 5, which resets to Stand1.
            GameStatus.Instance._selectedStand++;
            if (GameStatus.Instance._selectedStand >= (StandID)StandID.GetValues(typeof(StandID)).Length) {
                GameStatus.Instance._selectedStand = StandID.Stand1;
            }
        }

        // First-time play uses fixed versions for the first three stands; any other stand keeps
        // the previous version.
        if (GameStatus.Instance.FirstTimePlay) {
            if (GameStatus.Instance._selectedStand == 0) {
                GameStatus.Instance._selectedVersion = VersionID.Version1;
            }
            else if (GameStatus.Instance._selectedStand == StandID.Stand2) {
                GameStatus.Instance._selectedVersion = VersionID.Version3;
            } 
            else if (GameStatus.Instance._selectedStand == StandID.Stand3) {
                GameStatus.Instance._selectedVersion = VersionID.Version4;
            }
        } else {

            if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament) { 
                // Tournaments take the version the active tournament defines for this stand
                // instead of a random one.
                GameStatus.Instance._selectedVersion = NetworkAccount.Instance.TournamentSystem.GetActiveTournament().TournamentDefinition.GetStandVersion((StandID)GameStatus.Instance._selectedStand);
            } else {
                // Random.Range with integers excludes the upper bound, so this picks a version
                // value from 0 to 3.
                GameStatus.Instance._selectedVersion = (VersionID)Random.Range(0, 4);
            }
        }
    }

    /// <summary>
    /// The stand advances only on reset or when the current pass-to-play player is 0. For any other
    /// player the method returns early, leaving stand and version unchanged, so they play what
    /// player 0 was given.
    /// </summary>
    void NextStandPassToPlay() {
        if (GameStatus.Instance.ResetStand) {
            GameStatus.Instance.ResetStand = false;
            GameStatus.Instance._selectedStand = StandID.Stand1;
        } else if (GameStatus.Instance.GetCurrentPlayerPTP() == 0) {
            GameStatus.Instance._selectedStand++;
            if (GameStatus.Instance._selectedStand >= (StandID)StandID.GetValues(typeof(StandID)).Length) {
                GameStatus.Instance._selectedStand = StandID.Stand1;
            }
        } else {
            return;
        }
        GameStatus.Instance._selectedVersion = (VersionID)Random.Range(0, 4);
    }
}
