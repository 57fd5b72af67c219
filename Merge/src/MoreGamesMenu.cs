/*
 * Lists other games to open. On entry the selection is cleared and the button matching a fallback
 * game is clicked. A click on a game that isn't selected yet selects it and fills the description
 * text and the link button's atlas and sprite. A click on the game that is already selected, or on
 * the link button, opens that game's store link and tags an analytics event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class MoreGamesMenu : ScrollableMenu
{
	/// <summary>
	/// Null until a game is clicked; a second click on the same value counts as the open-store
	/// click.
	/// </summary>
	private MIGameID? _selectedGame;

	public UILabel _gameDescription;
	public Button _openGameLinkButton;
    public UIAtlas[] _atlases;
	
	protected override void EnterImpl()
	{
		base.EnterImpl();
		_selectedGame = null;
		HighlightCurrentGame();
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Options_MoreGames);
	}
	
	protected override void ExitImpl()
	{
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}
	
	public IEnumerator GameClicked(Button sender)
	{
		MIGameID gameID = Enum<MIGameID>.Parse(sender._messageData);
		yield return null;
		
		// Special logic for this menu that puts us into a second click mode after the first select
		if(_selectedGame == null || _selectedGame != gameID)
		{
			_selectedGame = gameID;
			SetupInfoBox();
		}
		else
		{
			SecondOrInfoClick(_selectedGame.Value);
		}
		
		sender.ResetPressed();
		// Deactivate goes to this menu and all its children, with the clicked button as the
		// argument.
		BroadcastMessage("Deactivate", sender);
	}
	
	public IEnumerator OpenGameLinkButton(Button sender)
	{
		sender.ResetPressed();
		yield return null;

        if (_selectedGame != null)
        {
            SecondOrInfoClick(_selectedGame.Value);
        }
	}
	
	private void SecondOrInfoClick(MIGameID gameID)
	{
		OpenStore(_selectedGame.Value);
	}
	
	public void OpenStore(MIGameID gameID)
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OtherGamesSelected, 
		                          LocalyticsAttributes.LocalyticAttribute_GameSelected, _selectedGame.GetValueOrDefault().ToString());
		Application.OpenURL(NameLookup.GetMIGameLink(gameID));
	}
	
	private void SetupInfoBox()
	{
		Utils.SetActive(_gameDescription.gameObject, true);
		_gameDescription.text = NameLookup.GetMIGameDescription(_selectedGame.Value);

        int infoBoxAtlasIndex = 0;
        // Enum values of 4 and above take the second atlas, so a value of 5 reads _atlases[1] and
        // _atlases needs at least two entries.
        if ((int)_selectedGame.Value >= 4)
        {
            //using big coins atlas
            infoBoxAtlasIndex = 1;
        }
        _openGameLinkButton._target.atlas = _atlases[infoBoxAtlasIndex];
        string infoBoxSpriteName = NameLookup.GetMIGameSprite(_selectedGame.Value);
        // The same sprite is set for the normal, activated and disabled states, so the button
        // looks the same in each.
        _openGameLinkButton._normalSprite = infoBoxSpriteName;
        _openGameLinkButton._activatedSprite = infoBoxSpriteName;
        _openGameLinkButton._disabledSprite = infoBoxSpriteName;
	}
	
	// auto select this game if it is the current game
	private void HighlightCurrentGame()
	{
		foreach(Button button in _buttons)
		{
            if (button._messageData.Length > 0)
            {
                // EnterImpl has just cleared _selectedGame, so this compares against the fallback
                // value and clicks the first button holding it; buttons with no message data are
                // skipped.
                if (_selectedGame.GetValueOrDefault(MIGameID.LuckyDuckSlots) == Enum<MIGameID>.Parse(button._messageData))
                {
                    button.OnClick();
                    break;
                }
            }
		}
	}
}
