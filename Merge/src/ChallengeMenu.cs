/*
 * Builds and drives the challenge list screen, which shows the player's matches, pending tickets
 * and incoming friend invites as a scrollable table of buttons. On entry it checks login state and
 * either loads data or shows a login or retry popup. _GetMatches fetches requests and matches and
 * hands off to _OnGetMatches. That method rebuilds every row in a fixed section order through the
 * _Set*Buttons helpers, which stage rows in _sortButtons. _ProcessSortButtons then commits them to
 * _challengeButtons. Rows use a two-tap pattern: the first tap selects a row into _selectedButton,
 * and a second tap or ContinuePressed acts on it. UpdateImpl refreshes the list every 30 seconds
 * and steps the first-play tutorial.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NetMessages;
using UnityEngine;

public class ChallengeMenu : ScrollableMenu
{
	[SerializeField]
	private NewButton _newChallengeButton;

	[SerializeField]
	private Transform _rightSideTransform;

	[SerializeField]
	private GameObject _forwardButton;

	[SerializeField]
	private GameObject _backButton;

	/// <summary>
	/// Seconds since the last refresh; UpdateImpl reloads the list when it reaches 30.
	/// </summary>
	private float _timer;

	/// <summary>
	/// Every row currently parented to the table, headers included, so DeleteChallengeButtons can
	/// destroy them all before a rebuild.
	/// </summary>
	private List<GameObject> _challengeButtons = new List<GameObject>();

	/// <summary>
	/// Staging list filled by the _Set*Buttons helpers in display order; _ProcessSortButtons
	/// numbers it, moves it into _challengeButtons and empties it.
	/// </summary>
	private List<GameObject> _sortButtons = new List<GameObject>();

	/// <summary>
	/// Opponent's-turn match rows, set aside by _SetInProgressMatchButtons so _OnGetMatches can
	/// place them later under their own header together with token tickets.
	/// </summary>
	private List<GameObject> _theirTurnButtons = new List<GameObject>();

	private List<GameObject> _matchInHistoryButtons = new List<GameObject>();

	/// <summary>
	/// Incoming friend match requests from the latest GetRequests call; each becomes a
	/// FacebookAcceptButton row.
	/// </summary>
	private List<FacebookRequest> _pendingRequests = new List<FacebookRequest>();

	/// <summary>
	/// Row chosen by the first tap; a second tap on the same row, or ContinuePressed, acts on it.
	/// Null means nothing is selected.
	/// </summary>
	private Button _selectedButton;

	private UITable _table;

	/// <summary>
	/// True from the start of _GetMatches until a successful _OnGetMatches; while set, the refresh
	/// timer stops and the click handlers skip their selection logic.
	/// </summary>
	private bool _isFetchingMatches;

	/// <summary>
	/// Keeps SlideIn to one broadcast per entry even though the list reloads many times; EnterImpl
	/// resets it.
	/// </summary>
	private bool _hasSlideInOccurred;

	private TutorialTextboxScreen _tutorialTextboxScreen;

	private GameObject _inputBlocker;

	/// <summary>
	/// True while a confirmation popup is up; it stops the refresh timer until a popup callback
	/// clears it.
	/// </summary>
	private bool _isPopupShowing;

	/// <summary>
	/// Count of items needing the player: pending friend requests plus matches where it is the
	/// player's turn. It is reset at the start of each fetch.
	/// </summary>
	private int _badgeCount;

	public ChallengeMenu()
	{
	}

	/// <summary>
	/// Resets all per-visit state before deciding whether to load. GetValueOrDefault treats an
	/// unknown (null) login or authentication state as false. If the player is not authenticated, a
	/// login popup appears. If the player is authenticated but not logged in, a connection-error
	/// popup offers retry.
	/// </summary>
	protected override void EnterImpl()
	{
		this._timer = 0f;
		GameStatus.Instance.SelectGameMode(null);
		this._table = base.GetComponentInChildren<UITable>();
		// Clears rows left from a previous visit so a stale list never shows while the new fetch
		// runs.
		this.DeleteChallengeButtons();
		this._isFetchingMatches = false;
		this._hasSlideInOccurred = false;
		this._selectedButton = null;
		this._isPopupShowing = false;
		this._newChallengeButton.Initialize(this._rightSideTransform);
		this._badgeCount = 0;
		this.UpdateBadgeCount();
		base.BroadcastMessage("SliderSetToStart", SendMessageOptions.DontRequireReceiver);
		base.EnterImpl();
		if (NetworkAccount.Instance.IsLoggedIn.GetValueOrDefault())
		{
			LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Challenge);
			this._GetMatches();
		}
		else if (!NetworkAccount.Instance.IsAuthenticated.GetValueOrDefault())
		{
			this._isPopupShowing = true;
			ConfirmationPopup confirmationPopup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("You are required to have a Google Play account to play tournaments.  Please log in and try again.", "Login", new ConfirmationPopup.ConfirmCancel(this._ConfirmationAuthenticateCallback), AmpSystem.ConfirmCancelString, new ConfirmationPopup.ConfirmCancel(this._ConfirmationExitCallback));
		}
		else
		{
			this._isPopupShowing = true;
			ConfirmationPopup confirmationPopup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem connecting to the server.", AmpSystem.ConfirmRetryString, new ConfirmationPopup.ConfirmCancel(this._ConfirmationRetryCallback), AmpSystem.ConfirmCancelString, new ConfirmationPopup.ConfirmCancel(this._ConfirmationExitCallback));
		}
	}

	/// <summary>
	/// Resets the timer, slides the rows out and removes any tutorial textbox and input blocker
	/// that are still alive.
	/// </summary>
	protected override void ExitImpl()
	{
		this._timer = 0f;
		base.BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
		if (this._tutorialTextboxScreen != null)
		{
			UnityEngine.Object.DestroyImmediate(this._tutorialTextboxScreen.gameObject);
		}
		if (this._inputBlocker != null)
		{
			UnityEngine.Object.DestroyImmediate(this._inputBlocker);
		}
	}

	/// <summary>
	/// Tears down the tutorial overlay on request. Unity's overloaded null check is true for
	/// destroyed objects, so calling this again skips both destroys.
	/// </summary>
	public void DestroyFirstChallengeOnboardingVisitTextbox()
	{
		if (this._tutorialTextboxScreen != null)
		{
			UnityEngine.Object.DestroyImmediate(this._tutorialTextboxScreen.gameObject);
		}
		if (this._inputBlocker != null)
		{
			UnityEngine.Object.DestroyImmediate(this._inputBlocker);
		}
	}

	/// <summary>
	/// Starts the first-play tutorial after a successful load. It locks the back, forward and coin
	/// buttons and spawns a textbox plus a full-screen input blocker. The first run in this
	/// instance opens with the intro text, and later runs open with the current-challenges text.
	/// </summary>
	private void _InitializeTutorial()
	{
		this.BlockBack(true);
		Utils.SetActive(this._backButton, false);
		Utils.SetActive(this._forwardButton, false);
		this._blockCoinButton = true;
		this._tutorialTextboxScreen = UnityEngine.Object.Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
		if (this._firstOnboardingVisit)
		{
			this._tutorialTextboxScreen.SetTutorialText(TutorialTextID.Challenge_PappyIntro);
			this._firstOnboardingVisit = false;
		}
		else
		{
			this._tutorialTextboxScreen.SetTutorialText(TutorialTextID.Challenge_CurrentChallenges);
		}
		this._tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
		this._inputBlocker = UnityEngine.Object.Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
	}

	/// <summary>
	/// Instance field, so the intro text shows only once per ChallengeMenu object, not once per
	/// install.
	/// </summary>
	private bool _firstOnboardingVisit = true;

	/// <summary>
	/// Auto-refresh: the timer advances only while no fetch, popup or exit is in progress. Refresh
	/// is suppressed entirely while FirstChallengePlay is set, so the tutorial's rows are not
	/// rebuilt under it. On refresh the selection is hidden and cleared first, because the old row
	/// objects are about to be destroyed.
	/// </summary>
	protected override void UpdateImpl()
	{
		if (!this._isFetchingMatches && !this._isPopupShowing && !this._exiting)
		{
			this._timer = this._timer + Time.deltaTime;
			if (this._timer >= 30f && !GameStatus.Instance.FirstChallengePlay)
			{
				this._timer = 0f;
				this._DeactivateSelectedButton();
				this._selectedButton = null;
				this._GetMatches();
			}
		}
		if (this._tutorialTextboxScreen == null)
		{
			return;
		}
		// Moves the tutorial one step each time the current text finishes. The intro hands over to
		// the new-challenge prompt, and _NewChallengeClicked advances that prompt. The other
		// branch runs CurrentChallenges, then IllRemindYou, then EndOfTutorial. Finishing the last
		// one clears and saves FirstChallengePlay and restores the back button.
		if (this._tutorialTextboxScreen.IsDone())
		{
            switch (this._tutorialTextboxScreen.CurrentTutorialTextID)
            {
                case TutorialTextID.Challenge_PappyIntro:
                    this._tutorialTextboxScreen.ResetTimer();
                    this._tutorialTextboxScreen.SetTutorialText(TutorialTextID.Challenge_NewChallenge);
                    this._tutorialTextboxScreen.SetHideContinueButton(true);
                    // Removes the blocker so the player can tap the now-highlighted new-challenge
                    // button. The other rows are darkened and exited so only that button stands
                    // out.
                    UnityEngine.Object.DestroyImmediate(this._inputBlocker);
                    this._newChallengeButton.SetHighlight(true);
                    foreach (GameObject current in this._challengeButtons)
                    {
                        current.BroadcastMessage("ShowDarkenOverlaySprite", true, SendMessageOptions.DontRequireReceiver);
                        if (current.GetComponent<Button>())
                        {
                            current.GetComponent<Button>().Exit();
                        }
                    }
                    break;
                case TutorialTextID.Challenge_CurrentChallenges:
                    this._tutorialTextboxScreen.ResetTimer();
                    this._tutorialTextboxScreen.SetTutorialText(TutorialTextID.Challenge_IllRemindYou);
                    this._tutorialTextboxScreen.SetHideContinueButton(false);
                    break;
                case TutorialTextID.Challenge_IllRemindYou:
                    this._tutorialTextboxScreen.ResetTimer();
                    this._tutorialTextboxScreen.SetTutorialText(TutorialTextID.Challenge_EndOfTutorial);
                    this._tutorialTextboxScreen.SetHideContinueButton(false);
                    break;
                case TutorialTextID.Challenge_EndOfTutorial:
                    GameStatus.Instance.FirstChallengePlay = false;
                    GameStatus.Instance.SaveFirstChallengePlay();
                    UnityEngine.Object.DestroyImmediate(this._tutorialTextboxScreen.gameObject);
                    UnityEngine.Object.DestroyImmediate(this._inputBlocker);
                    Utils.SetActive(this._backButton, true);
                    this.BlockBack(false);
                    break;
                default:
                    break;
            }
		}
	}

	/// <summary>
	/// Acts as a second tap on the selected row by re-sending that row's own message to this menu
	/// with the row as sender. For a handler such as _MatchClicked, sender then equals
	/// _selectedButton, so the match opens.
	/// </summary>
	public void ContinuePressed(Button sender)
	{
		if (this._selectedButton != null)
		{
			base.SendMessage(this._selectedButton._messageName, this._selectedButton);
		}
	}

	/// <summary>
	/// Destroys every tracked row, headers included, and empties the list; _selectedButton is not
	/// cleared here.
	/// </summary>
	private void DeleteChallengeButtons()
	{
		foreach (GameObject _challengeButton in this._challengeButtons)
		{
			UnityEngine.Object.DestroyImmediate(_challengeButton.gameObject);
		}
		this._challengeButtons.Clear();
	}

	/// <summary>
	/// On resume the timer jumps to 29 seconds. The list then refreshes about one second later,
	/// provided nothing is fetching, no popup is showing and the tutorial is not active.
	/// </summary>
	private void OnApplicationPause(bool paused)
	{
		if (!paused)
		{
			this._timer = 29f;
		}
	}

	/// <summary>
	/// Hides the ButtonBase on the current selection; the caller replaces or clears
	/// _selectedButton.
	/// </summary>
	private void _DeactivateSelectedButton()
	{
		if (this._selectedButton != null)
		{
			ButtonBase component = this._selectedButton.GetComponent<ButtonBase>();
			if (component != null)
			{
				component.Hide();
			}
		}
	}

	/// <summary>
	/// Moves the selection: it hides the old row, stores the sender and shows the sender's
	/// ButtonBase. It does not check whether the sender was already selected.
	/// </summary>
	private void _ChallengeButtonPressedOnce(Button sender)
	{
		this._DeactivateSelectedButton();
		this._selectedButton = sender;
		ButtonBase component = sender.GetComponent<ButtonBase>();
		if (component != null)
		{
			component.Show();
		}
	}

	/// <summary>
	/// The first tap only selects the button. Any tap while some row is already selected, including
	/// this button, also shows the challenge-select info and prefetches the ChallengeSelect ad. The
	/// tutorial step runs even during a fetch. When the textbox is on the new-challenge prompt, it
	/// moves to the type-choice text and drops the highlight.
	/// </summary>
	private IEnumerator _NewChallengeClicked(Button sender)
	{
		if (!this._isFetchingMatches)
		{
			if (this._selectedButton == null)
			{
				this._ChallengeButtonPressedOnce(sender);
				yield return null;
			}
			else
			{
				this._ChallengeButtonPressedOnce(sender);
				this._newChallengeButton.ShowChallengeInfoChallengeSelect();
				GameStatus.Instance.NativeXSystem.FetchAd("ChallengeSelect");
				yield return new WaitForSeconds(0f);
			}
		}
		if (this._tutorialTextboxScreen != null)
		{
            if (this._tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Challenge_NewChallenge)
            {
                this._tutorialTextboxScreen.SetTutorialText(TutorialTextID.Challenge_TypeChoice);
                this._tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
                this._newChallengeButton.SetHighlight(false);
                this._newChallengeButton.ShowFirstChallengePlayUI();
                this._newChallengeButton.GetComponent<Button>().Exit();
            }
		}
		// The forward button is hidden because this button shows its own choices rather than using
		// forward.
		Utils.SetActive(this._forwardButton, false);
		base.BroadcastMessage("Deactivate", sender);
		sender.ResetPressed();
		yield break;
	}

	/// <summary>
	/// Two-tap open. A tap on a different row selects it and shows forward. A tap on the row
	/// already selected stores its match as CurrentMatch, blocks back and exits the menu. After
	/// 0.75 seconds it switches to the result screen if the match is complete or in history, and
	/// otherwise to the match screen.
	/// </summary>
	private IEnumerator _MatchClicked(Button sender)
	{
		if (!this._isFetchingMatches)
		{
			if (this._selectedButton == sender)
			{
				MatchButton component = this._selectedButton.GetComponent<MatchButton>();
				if (component != null && component.AmpMatch != null)
				{
					NetworkAccount.Instance.AmpSystem.CurrentMatch = component.AmpMatch;
					this.BlockBack(true);
					this.Exit(null);
					yield return new WaitForSeconds(0.75f);
					if (AmpUtils.IsMatchComplete(NetworkAccount.Instance.AmpSystem.CurrentMatch) || AmpUtils.IsMatchInHistory(NetworkAccount.Instance.AmpSystem.CurrentMatch))
					{
						// The three result ads are prefetched before the result menu shows, since
						// the outcome screen may need any of them.
						GameStatus.Instance.NativeXSystem.FetchAd("ChallengeWon");
						GameStatus.Instance.NativeXSystem.FetchAd("ChallengeLost");
						GameStatus.Instance.NativeXSystem.FetchAd("ChallengeTied");
						base.SendMessageUpwards("SwitchMenu", "ChallengeWin");
					}
					else
					{
						base.SendMessageUpwards("SwitchMenu", "ChallengeMatch");
					}
				}
			}
			else
			{
				Utils.SetActive(this._forwardButton, true);
				this._ChallengeButtonPressedOnce(sender);
			}
		}
		// Runs whether or not a fetch is in progress, so the pressed state is always released.
		base.BroadcastMessage("Deactivate", sender);
		sender.ResetPressed();
		yield break;
	}

	/// <summary>
	/// Select-only rows: a tap selects the row and hides forward, and a second tap on the same row
	/// does nothing more.
	/// </summary>
	private void _ChallengeSinglePressOnlyClicked(Button sender)
	{
		if (!this._isFetchingMatches && this._selectedButton != sender)
		{
			Utils.SetActive(this._forwardButton, false);
			this._ChallengeButtonPressedOnce(sender);
		}
		base.BroadcastMessage("Deactivate", sender);
		sender.ResetPressed();
	}

	/// <summary>
	/// Accepts the selected friend request. The request's Data must parse as a Guid, otherwise the
	/// Guid constructor throws. The catch then deletes the request and reloads, which drops an
	/// unparseable request from the list. On success the request is deleted before the reload, so
	/// it does not reappear as a pending invite.
	/// </summary>
	private void _AcceptChallenge(Button sender)
	{
		if (this._selectedButton != null)
		{
			FacebookAcceptButton component = this._selectedButton.GetComponent<FacebookAcceptButton>();
			if (component != null && component.FacebookRequest != null)
			{
				NetworkIndicator.Instance.Show(string.Empty, string.Empty);
				FacebookRequest facebookRequest = component.FacebookRequest;
				try
				{
					StagMessages.AmpFacebookInfo ampFacebookInfo = new StagMessages.AmpFacebookInfo()
					{
						my_id = GameStatus.Instance.FacebookSystem.GetUserId(),
						opponent_id = facebookRequest.SenderId
					};

					NetworkAccount.Instance.AmpSystem.TokenMatchAccept(
						new Guid(facebookRequest.Data), 
						Merge.Blade.Network.Stream.Message.Serializer.SerializeMessage<StagMessages.AmpFacebookInfo>(ampFacebookInfo),
						(Status status) => {

							// Failure popups are chosen by status. The active-game limit and any
							// error other than insufficient coins each get a one-button notice.
							// Insufficient coins gets a notice if the store cannot sell, and
							// otherwise a Buy Coins or cancel choice. Each dismiss path clears
							// _isPopupShowing and reloads.
							if (status != Status.SUCCESS)
							{
								NetworkIndicator.Instance.Hide();
								this._isPopupShowing = true;
								if (status == Status.AMP_HIT_ACTIVE_GAME_LIMIT)
								{
									ConfirmationPopup confirmationPopup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
									confirmationPopup.SetupPopup("We're sorry.  You have reached the maximum number of concurrent matches.  Please try again after finishing some of your matches.", AmpSystem.ConfirmOkayString, delegate()
									{
										this._isPopupShowing = false;
										this._GetMatches();
									});
								}
								else if (status != Status.COIN_BALANCE_IS_INSUFFICIENT)
								{
									ConfirmationPopup confirmationPopup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
									confirmationPopup.SetupPopup("We're sorry, there was a problem accepting the match.  Please try again later.", AmpSystem.ConfirmOkayString, delegate()
									{
										this._isPopupShowing = false;
										this._GetMatches();
									});
								}
								else if (!GameStatus.Instance.StoreSystem.IsPurchasingSupported())
								{
									ConfirmationPopup confirmationPopup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
									confirmationPopup.SetupPopup("We're sorry.  You don't have enough coins to accept the match.  Please try again once you have enough coins.", AmpSystem.ConfirmOkayString, delegate()
									{
										this._isPopupShowing = false;
										this._GetMatches();
									});
								}
								else
								{
									ConfirmationPopup confirmationPopup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
									confirmationPopup.SetupPopup("We're sorry.  You don't have enough coins to accept the match.  Buy Coins?", "Buy Coins", new ConfirmationPopup.ConfirmCancel(this._ConfirmationBuyCoinsCallback), TournamentSystem.ConfirmCancelString, delegate()
									{
										LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Challenge");
										this._isPopupShowing = false;
										this._GetMatches();
									});
								}
							}
							else
							{
								GameStatus.Instance.FacebookSystem.DeleteRequest(facebookRequest, (bool success) => {
									LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_FriendMatchRequestAccepted);
									this._GetMatches();
								});
							}
						});
				}
				catch
				{
					GameStatus.Instance.FacebookSystem.DeleteRequest(facebookRequest, (bool success) => this._GetMatches());
				}
			}
		}
		sender.ResetPressed();
	}

	/// <summary>
	/// Records the buy choice for analytics and asks a parent menu to open the coin store.
	/// </summary>
	private void _ConfirmationBuyCoinsCallback()
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Challenge");
		base.SendMessageUpwards("SwitchToCoinsMenu");
	}

	/// <summary>
	/// Rejects the selected friend request with the same Guid parsing and catch-and-delete handling
	/// as _AcceptChallenge. Any non-success status shows a single retry-later notice.
	/// </summary>
	private void _RejectChallenge(Button sender)
	{
		if (this._selectedButton != null)
		{
			FacebookAcceptButton component = this._selectedButton.GetComponent<FacebookAcceptButton>();
			if (component != null && component.FacebookRequest != null)
			{
				NetworkIndicator.Instance.Show(string.Empty, string.Empty);
				FacebookRequest facebookRequest = component.FacebookRequest;
				try
				{
					NetworkAccount.Instance.AmpSystem.TokenMatchRejection(new Guid(facebookRequest.Data), (Status status) => {

						if (status != Status.SUCCESS)
						{
							NetworkIndicator.Instance.Hide();
							this._isPopupShowing = true;
							ConfirmationPopup confirmationPopup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
							confirmationPopup.SetupPopup("We're sorry, there was a problem rejecting the match.  Please try again later.", AmpSystem.ConfirmOkayString, delegate()
							{
								this._isPopupShowing = false;
								this._GetMatches();
							});
						}
						else
						{
							GameStatus.Instance.FacebookSystem.DeleteRequest(facebookRequest, (bool success) => {
								LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_FriendMatchRequestDeclined);
								this._GetMatches();
							});
						}
					
					});
				}
				catch
				{
					GameStatus.Instance.FacebookSystem.DeleteRequest(facebookRequest, (bool success) => this._GetMatches());
				}
			}
		}
		sender.ResetPressed();
	}

	/// <summary>
	/// Starts a reload. It zeroes the timer, marks the fetch, blocks back and all row input, shows
	/// the network indicator and destroys the old rows. When FacebookSystem is logged in, requests
	/// are fetched first and their count seeds the badge before matches are requested. Either way,
	/// completion arrives in _OnGetMatches.
	/// </summary>
	private void _GetMatches()
	{
		this._timer = 0f;
		this._isFetchingMatches = true;
		this.BlockBack(true);
		this._BlockInput(true);
		NetworkIndicator.Instance.Show(string.Empty, string.Empty);
		this.DeleteChallengeButtons();
		this._badgeCount = 0;
		if (GameStatus.Instance.FacebookSystem.IsLoggedIn())
		{
			GameStatus.Instance.FacebookSystem.GetRequests((List<FacebookRequest> requests) => {
				this._pendingRequests = requests;
				this._badgeCount = this._badgeCount + this._pendingRequests.Count;
				NetworkAccount.Instance.AmpSystem.GetMatches(new AmpSystem.AmpCB(this._OnGetMatches));
			});
		}
		else
		{
			NetworkAccount.Instance.AmpSystem.GetMatches(new AmpSystem.AmpCB(this._OnGetMatches));
		}
	}

	/// <summary>
	/// Success rebuilds the table in this order: your-turn matches, friend invites, their-turn
	/// matches with outgoing token tickets, quick-match tickets, then history.
	/// _SetInProgressMatchButtons must run before the their-turn check because it fills
	/// _theirTurnButtons. On failure _isFetchingMatches stays true and a popup appears: the first
	/// button, labelled with the cancel string, exits, and the second, labelled retry, reloads.
	/// </summary>
	private void _OnGetMatches(Status status)
	{
		NetworkIndicator.Instance.Hide();
		if (status == Status.SUCCESS)
		{
			this._isFetchingMatches = false;
			this._SetInProgressMatchButtons();
			this._SetPendingFacebookAcceptButtons();
			// The their-turn header counts both groups; for example 2 waiting matches plus 1 token
			// ticket shows 3. The match rows were already parented to the table, so only the
			// header and ticket rows are created here.
			if (this._theirTurnButtons.Count + NetworkAccount.Instance.AmpSystem.TokenTickets.Count != 0)
			{
				ChallengeHeader challengeHeader = UnityEngine.Object.Instantiate(Resources.Load("HeaderTheirTurn", typeof(ChallengeHeader))) as ChallengeHeader;
				challengeHeader._categoryHunt.text = (this._theirTurnButtons.Count + NetworkAccount.Instance.AmpSystem.TokenTickets.Count).ToString();
				this._sortButtons.Add(challengeHeader.gameObject);
				this._sortButtons.AddRange(this._theirTurnButtons);
				Utils.SetChild(this._table.gameObject, challengeHeader.gameObject);
				Utils.SetLayer(challengeHeader.gameObject, this._dragPanel.gameObject.layer);
				this._SetTicketedMatchButtons();
			}
			this._SetQuickMatchButtons();
			this._SetHistoryMatchButtons();
			this._ProcessSortButtons();
			// Points each row's drag component at the menu's draggable panel so dragging on a row
			// scrolls the list.
			UIDraggablePanel componentInChildren = base.GetComponentInChildren<UIDraggablePanel>();
			foreach (GameObject _challengeButton in this._challengeButtons)
			{
				UIDragPanelContents component = _challengeButton.GetComponent<UIDragPanelContents>();
				if (component == null)
				{
					continue;
				}
				component.draggablePanel = componentInChildren;
			}
			this.BlockBack(false);
			this._BlockInput(false);
			if (!this._hasSlideInOccurred)
			{
				this._hasSlideInOccurred = true;
				base.BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
			}
			// Clicks the new-challenge button in code after every successful load.
			this._newChallengeButton.GetComponent<Button>().OnClick();
			if (GameStatus.Instance.FirstChallengePlay)
			{
				this._InitializeTutorial();
			}
		}
		else
		{
			this._isPopupShowing = true;
			ConfirmationPopup confirmationPopup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem retrieving your matches.  Would you like to try again?", AmpSystem.ConfirmCancelString, new ConfirmationPopup.ConfirmCancel(this._ConfirmationExitCallback), AmpSystem.ConfirmRetryString, new ConfirmationPopup.ConfirmCancel(this._ConfirmationRetryCallback));
		}
	}

	private void _OnNetworkFailure(Merge.Blade.Network.StreamError error)
	{
		this._BlockInput(false);
		this.BlockBack(false);
	}

	/// <summary>
	/// Adds an invites header showing the request count, then one accept row per pending request,
	/// all staged in _sortButtons.
	/// </summary>
	private void _SetPendingFacebookAcceptButtons()
	{
		if (this._pendingRequests.Count != 0)
		{
			ChallengeHeader challengeHeader = UnityEngine.Object.Instantiate(Resources.Load("HeaderWaitingInvites", typeof(ChallengeHeader))) as ChallengeHeader;
			challengeHeader._categoryHunt.text = this._pendingRequests.Count.ToString();
			this._sortButtons.Add(challengeHeader.gameObject);
			Utils.SetChild(this._table.gameObject, challengeHeader.gameObject);
			Utils.SetLayer(challengeHeader.gameObject, this._dragPanel.gameObject.layer);
		}
		foreach (FacebookRequest _pendingRequest in this._pendingRequests)
		{
			Button button = UnityEngine.Object.Instantiate(Resources.Load("ChallengeFacebookAcceptButton", typeof(Button))) as Button;
			Utils.SetChild(this._table.gameObject, button.gameObject);
			Utils.SetLayer(button.gameObject, this._dragPanel.gameObject.layer);
			FacebookAcceptButton component = button.GetComponent<FacebookAcceptButton>();
			if (component != null)
			{
				component.Initialize(_pendingRequest, button, this._rightSideTransform);
			}
			this._sortButtons.Add(button.gameObject);
		}
	}

	/// <summary>
	/// Splits active matches: history matches are skipped here and left to _SetHistoryMatchButtons.
	/// Your-turn rows add to the badge and are staged after a header. Their-turn rows are only
	/// collected, and _OnGetMatches stages them later so they land in a different section.
	/// </summary>
	private void _SetInProgressMatchButtons()
	{
		List<GameObject> gameObjects = new List<GameObject>();
		this._theirTurnButtons = new List<GameObject>();
		foreach (AmpMatch match in NetworkAccount.Instance.AmpSystem.Matches)
		{
			if (AmpUtils.IsMatchInHistory(match))
			{
				continue;
			}
			bool isMyTurn = AmpUtils.IsMyTurn(match);
			Button button = UnityEngine.Object.Instantiate(Resources.Load((isMyTurn ? "ChallengeMatchButton_YourTurn" : "ChallengeMatchButton_TheirTurn"), typeof(Button))) as Button;
			Utils.SetChild(this._table.gameObject, button.gameObject);
			Utils.SetLayer(button.gameObject, this._dragPanel.gameObject.layer);
			MatchButton component = button.GetComponent<MatchButton>();
			if (component != null)
			{
				component.Initialize(match, button, this._rightSideTransform);
			}
			if (isMyTurn)
			{
				this._badgeCount++;
				gameObjects.Add(button.gameObject);
			}
			else
			{
				this._theirTurnButtons.Add(button.gameObject);
			}
		}
		this.UpdateBadgeCount();
		if (gameObjects.Count != 0)
		{
			ChallengeHeader challengeHeader = UnityEngine.Object.Instantiate(Resources.Load("HeaderYourTurn", typeof(ChallengeHeader))) as ChallengeHeader;
			challengeHeader._categoryHunt.text = gameObjects.Count.ToString();
			this._sortButtons.Add(challengeHeader.gameObject);
			this._sortButtons.AddRange(gameObjects);
			Utils.SetChild(this._table.gameObject, challengeHeader.gameObject);
			Utils.SetLayer(challengeHeader.gameObject, this._dragPanel.gameObject.layer);
		}
	}

	/// <summary>
	/// History matches are ordered by id, highest first. The first MaxHistory get win or loss rows,
	/// and the rest are confirmed on the server instead of shown. For example, with MaxHistory 5
	/// and 7 history matches, the 5 highest ids show and the other 2 are confirmed. A tie uses the
	/// win prefab because loss needs a strictly lower score.
	/// </summary>
	private void _SetHistoryMatchButtons()
	{
		this._matchInHistoryButtons = new List<GameObject>();
		IOrderedEnumerable<AmpMatch> ampMatches = 
			from match in NetworkAccount.Instance.AmpSystem.Matches
			where AmpUtils.IsMatchInHistory(match)
			orderby match.id descending
			select match;
		foreach (AmpMatch ampMatch in ampMatches)
		{
			if (this._matchInHistoryButtons.Count >= (long)AmpSystem.MaxHistory)
			{
				NetworkAccount.Instance.AmpSystem.ConfirmResult(ampMatch.id, new AmpSystem.AmpCB(this._HandleMatchConfirmation));
			}
			else
			{
				AmpUserDescription myDescription = AmpUtils.GetMyDescription(ampMatch);
				AmpUserDescription opponentDescription = AmpUtils.GetOpponentDescription(ampMatch);
				Button button = UnityEngine.Object.Instantiate(Resources.Load((myDescription.GetCumulativeScore() < opponentDescription.GetCumulativeScore() ? "ChallengeMatchButton_History_Loss" : "ChallengeMatchButton_History_Win"), typeof(Button))) as Button;
				Utils.SetChild(this._table.gameObject, button.gameObject);
				Utils.SetLayer(button.gameObject, this._dragPanel.gameObject.layer);
				MatchButton component = button.GetComponent<MatchButton>();
				if (component != null)
				{
					component.Initialize(ampMatch, button, this._rightSideTransform);
				}
				this._matchInHistoryButtons.Add(button.gameObject);
			}
		}
		if (this._matchInHistoryButtons.Count != 0)
		{
			ChallengeHeader challengeHeader = UnityEngine.Object.Instantiate(Resources.Load("HeaderCompletedMatch", typeof(ChallengeHeader))) as ChallengeHeader;
			challengeHeader._categoryHunt.text = this._matchInHistoryButtons.Count.ToString();
			this._sortButtons.Add(challengeHeader.gameObject);
			this._sortButtons.AddRange(this._matchInHistoryButtons);
			Utils.SetChild(this._table.gameObject, challengeHeader.gameObject);
			Utils.SetLayer(challengeHeader.gameObject, this._dragPanel.gameObject.layer);
		}
	}

	private void _HandleMatchConfirmation(Status status)
	{
	}

	/// <summary>
	/// One row per outgoing token ticket, staged after the their-turn rows; their count is already
	/// in the their-turn header.
	/// </summary>
	private void _SetTicketedMatchButtons()
	{
		foreach (AmpTokenMatchTicket tokenTicket in NetworkAccount.Instance.AmpSystem.TokenTickets)
		{
			Button button = UnityEngine.Object.Instantiate(Resources.Load("ChallengePendingButton_Facebook", typeof(Button))) as Button;
			Utils.SetChild(this._table.gameObject, button.gameObject);
			Utils.SetLayer(button.gameObject, this._dragPanel.gameObject.layer);
			PendingFacebookButton component = button.GetComponent<PendingFacebookButton>();
			if (component != null)
			{
				component.Initialize(tokenTicket, button, this._rightSideTransform);
			}
			this._sortButtons.Add(button.gameObject);
		}
	}

	/// <summary>
	/// Header with the quick-ticket count, then one row per quick-match ticket.
	/// </summary>
	private void _SetQuickMatchButtons()
	{
		if (NetworkAccount.Instance.AmpSystem.QuickTickets.Count != 0)
		{
			ChallengeHeader challengeHeader = UnityEngine.Object.Instantiate(Resources.Load("HeaderWaitingForMatch", typeof(ChallengeHeader))) as ChallengeHeader;
			challengeHeader._categoryHunt.text = NetworkAccount.Instance.AmpSystem.QuickTickets.Count.ToString();
			this._sortButtons.Add(challengeHeader.gameObject);
			Utils.SetChild(this._table.gameObject, challengeHeader.gameObject);
			Utils.SetLayer(challengeHeader.gameObject, this._dragPanel.gameObject.layer);
		}
		foreach (AmpQuickMatchTicket quickTicket in NetworkAccount.Instance.AmpSystem.QuickTickets)
		{
			Button button = UnityEngine.Object.Instantiate(Resources.Load("ChallengePendingButton_Random", typeof(Button))) as Button;
			Utils.SetChild(this._table.gameObject, button.gameObject);
			Utils.SetLayer(button.gameObject, this._dragPanel.gameObject.layer);
			PendingRandomButton component = button.GetComponent<PendingRandomButton>();
			if (component != null)
			{
				component.Initialize(quickTicket, button, this._rightSideTransform);
			}
			this._sortButtons.Add(button.gameObject);
		}
	}

	/// <summary>
	/// Prefixes each staged row's name with its 1-based position padded to three digits, so name
	/// order follows display order. For example, the third entry "Header" becomes "003_Header".
	/// Each row is entered and moved to _challengeButtons, then the table is repositioned and the
	/// scroll reset.
	/// </summary>
	private void _ProcessSortButtons()
	{
		this._challengeButtons.Clear();
		foreach (GameObject _sortButton in this._sortButtons)
		{
			object obj = (this._sortButtons.IndexOf(_sortButton) + 1).ToString("D3");
			_sortButton.name = string.Concat(obj, "_", _sortButton.name);
			if (_sortButton.GetComponent<Button>())
			{
				_sortButton.GetComponent<Button>().Enter();
			}
			this._challengeButtons.Add(_sortButton);
		}
		this._sortButtons.Clear();
		this._table.Reposition();
		this._dragPanel.ResetPosition();
	}

	/// <summary>
	/// Clears the popup flag, starts authentication and leaves to the main menu rather than waiting
	/// here.
	/// </summary>
	private void _ConfirmationAuthenticateCallback()
	{
		this._isPopupShowing = false;
		NetworkAccount.Instance.AccountService.Authenticate();
		base.SendMessageUpwards("SwitchToMainMenu");
	}

	private void _ConfirmationExitCallback()
	{
		this._isPopupShowing = false;
		base.SendMessageUpwards("SwitchToMainMenu");
	}

	/// <summary>
	/// If the account is authenticated but not logged in, it logs in first and reloads the menu
	/// when the login call returns, whatever its status. Otherwise it reloads straight away.
	/// </summary>
	private void _ConfirmationRetryCallback()
	{
		if (NetworkAccount.Instance.IsAuthenticated.GetValueOrDefault() && !NetworkAccount.Instance.IsLoggedIn.GetValueOrDefault())
		{
			NetworkIndicator.Instance.Show(string.Empty, string.Empty);
			NetworkAccount.Instance.LogIn((NetworkAccount.LoginStatus status) => {
				NetworkIndicator.Instance.Hide();
				base.SendMessageUpwards("ReloadCurrentMenu");
			}, false);
		}
		else
		{
			base.SendMessageUpwards("ReloadCurrentMenu");
		}
	}

	/// <summary>
	/// Includes inactive children, so rows that are currently hidden are also blocked or unblocked.
	/// </summary>
	private void _BlockInput(bool shouldBlock)
	{
		Button[] componentsInChildren = base.GetComponentsInChildren<Button>(true);
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			componentsInChildren[i]._interactionEnabled = !shouldBlock;
		}
	}

	private void UpdateBadgeCount()
	{
	}
}
