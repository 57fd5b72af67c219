/*
 * Fills rows of leaderboard labels and sprites with single-trek high scores for one adventure.
 * SetupLeaderboard asks the ScoreTracker for the scores and handles them in a callback. A null
 * list blanks every row. Otherwise rows are filled in list order, and rows past the end of the
 * list are blanked. The four arrays are indexed by row together, so each must be at least as long
 * as _playerNames.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ClassicLeaderboard : MonoBehaviour {	
	private AdventureID _currentAdventureID;
	
	/// <summary>
	/// The length of this array sets the number of rows on the board, and the other three arrays
	/// are read at the same indices.
	/// </summary>
	public UILabel[] _playerNames;
	public UILabel[] _scores;
	public UILabel[] _trekLocationLabels;
	public UISprite[] _powerUpNameSprites;
	
	public void SetupLeaderboard(AdventureID adventureID) {
		SetLeaderboardText(adventureID);
	}
	
	private void SetLeaderboardText(AdventureID adventureID) {
		_currentAdventureID = adventureID;
		
		GameStatus.Instance.ScoreTracker.GetSingleTrekHighScoresForAdventure(_currentAdventureID, delegate(List<ScoreTracker.HighScoreStats> highScores) {
			if(null == highScores) {
				UnFillLeaderboards();
			} else {
				FillLeaderboards(highScores);
			}
		});
	}
	
	private void UnFillLeaderboards() {
		for( int i = 0; i < _playerNames.Length; i++ ) {
			_playerNames[ i ].text = string.Empty;
			_scores[ i ].text = string.Empty;
			_trekLocationLabels[ i ].text = string.Empty;
			Utils.SetActive(_powerUpNameSprites[ i ].gameObject, false);
		}
	}
	
	private void FillLeaderboards(List<ScoreTracker.HighScoreStats> highScores) {
		for( int i = 0; i < _playerNames.Length; i++) {
			if(i < highScores.Count) {
				_playerNames[ i ].text = highScores[ i ]._name;
				_scores[ i ].text = highScores[ i ]._score.ToString();
				// The location text is the animal name, a space, and the trek's state abbreviation
				// translated into the selected language.
				_trekLocationLabels[ i ].text = AnimalNameLookup((TrekID)highScores[ i ]._trekID) + " " + LocalizedStrings.Translations[NameLookup.GetTrekStateAbbreviation((TrekID)highScores[ i ]._trekID )][ Settings.Instance.SelectedLanguage ];
				
				// The sprite is shown only when a first power-up entry exists and is non-null. Its
				// name is built as "PowerUp" + entry + "Small".
				if( highScores[ i ]._powerUps != null &&
					highScores[ i ]._powerUps.Length > 0 &&
					highScores[ i ]._powerUps[0] != null ) {
					_powerUpNameSprites[ i ].spriteName = "PowerUp" + highScores[ i ]._powerUps[ 0 ] + "Small";
					Utils.SetActive(_powerUpNameSprites[ i ].gameObject, true);
				} else {
					Utils.SetActive(_powerUpNameSprites[ i ].gameObject, false);
				}
			} else {
				_playerNames[ i ].text = string.Empty;
				_scores[ i ].text = string.Empty;
				_trekLocationLabels[ i ].text = string.Empty;
				Utils.SetActive(_powerUpNameSprites[ i ].gameObject, false);
			}
		}
	}
	
	private string AnimalNameLookup( TrekID trek ) {
		// Each group of three trek IDs maps to one animal name. Any other ID logs an error and
		// falls back to "Deer".
		switch( trek ) {
		case TrekID.Keyser:
		case TrekID.PikeCounty:
		case TrekID.MapleRidge:
			return "Deer";
			
		case TrekID.Yorkton:
		case TrekID.BigSky:
		case TrekID.Elkview:
			return "Elk";
			
		case TrekID.Portales:
		case TrekID.Hamilton:
		case TrekID.Marathon:
			return "Antelope";
			
		case TrekID.Riggins:
		case TrekID.ClarkCounty:
		case TrekID.Dubois:
			return "Sheep";
			
		case TrekID.Whitehorse:
		case TrekID.Woodlands:
		case TrekID.FortMcMurray:
			return "Moose";
			
		case TrekID.YellowKnife:
		case TrekID.LeafRiver:
		case TrekID.Aniak:
			return "Caribou";
			
		case TrekID.MDNebraska:
		case TrekID.MDMontana:
		case TrekID.MDWashington:
			return "Mule Deer";
			
		case TrekID.BisonMissouri:
		case TrekID.BisonArizona:
		case TrekID.BisonNorthDakota:
			return "Bison";
			
		case TrekID.MGIdaho:
		case TrekID.MGAlaska:
		case TrekID.MGBritishColumbia:
			return "MountainGoat";
		}
		
		Debug.LogError("Unknown Trek Animal Combo");
		return "Deer";
	}
}
