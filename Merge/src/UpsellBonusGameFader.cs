/*
 * Cross-fades through an adventure's bonus-game sprites: each stays fully shown for the toggle
 * delay, then fades out while the next fades in over the fade time, wrapping to the first after
 * the last. SetupForPowerUp picks the atlas and sprite names; Update runs the timer and the alpha
 * changes.
 */
using UnityEngine;
using System;

public class UpsellBonusGameFader : MonoBehaviour 
{
	public UISprite[] _bonusGameSprites;
	public UIAtlas[] _atlases;
	
	[SerializeField] private float _infoToggleDelay = 2.5f;
	[SerializeField] private float _fadeTime = 0.75f;

	private float _infoToggleTimer = 0;
	private float _fadeParameter = 1;
	private int  _bonusGameShowing; //Index in array of sprites
	private bool _firstTimeRun = true;
	
	public void SetupForPowerUp(AdventureID adventureID)
	{
		if(_firstTimeRun)
		{
			// Starting on the last index makes the next index 0, so the first sprite is the one
			// shown at full alpha.
			_bonusGameShowing = _bonusGameSprites.Length - 1;
			_firstTimeRun = false;
		}
		
		UIAtlas currentAtlas;
		// Every adventure up to OpenSeason1 uses the first atlas; later ones use the second.
		if(adventureID <= AdventureID.OpenSeason1) 
			currentAtlas = _atlases[0]; 
		else 
			currentAtlas = _atlases[1];
		
		for(int i = 0; i < _bonusGameSprites.Length; i++)
		{
			_bonusGameSprites[i].atlas = currentAtlas;
			// Bonus IDs come three per adventure: adventure value 2 with three sprites gives
			// BonusIDs 6, 7 and 8.
			_bonusGameSprites[i].spriteName = NameLookup.GetBonusSpriteName((BonusID)((int)adventureID * 3) + i);
		}
		
		ApplyAlpha();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Fade())
		{
			_infoToggleTimer += Time.deltaTime;
			if(_infoToggleTimer >= _infoToggleDelay)
			{
				_infoToggleTimer = 0;
				_fadeParameter = 0;
				_bonusGameShowing = (_bonusGameShowing + 1 >= _bonusGameSprites.Length) ? 0 : _bonusGameShowing + 1;
			}
		} 
		else
		{
			ApplyAlpha();
		}
	}
	
	private bool Fade()
	{
		if(_fadeParameter < 1) 
		{
			_fadeParameter = Mathf.Clamp01(_fadeParameter += Time.deltaTime / _fadeTime);
			return false;
		}		
		return true;
	}
	
	private void ApplyAlpha()
	{
		//Calc alpha
		float alphaFadeOut = 0, alphaFadeIn = 0;
		
		alphaFadeOut = (1 - _fadeParameter);
		alphaFadeIn = _fadeParameter;
		
		//Apply alpha
		int indexToShow = ((_bonusGameShowing + 1) >= _bonusGameSprites.Length) ? 0 : _bonusGameShowing + 1;
		
		_bonusGameSprites[_bonusGameShowing].alpha = alphaFadeOut;
		_bonusGameSprites[indexToShow].alpha = alphaFadeIn;
		
		for(int i = 0; i < _bonusGameSprites.Length; i++)
		{
			if(i != _bonusGameShowing && i != indexToShow)
			{
				_bonusGameSprites[i].alpha = 0;
			}
		}
	}
}
