/*
 * Shows the player's loyalty level on a menu HUD as a badge sprite, placed according to the level,
 * plus a row of progress sprites with one lit per badge earned toward the next level. Level and
 * progress come from the LoyaltySystem singleton. Update polls its UpdateHUD flag and redraws once
 * each time the flag is raised, clearing it itself. An info sprite is shown or hidden by the
 * MenuOrganizer on the assigned GameObject. The AnimateLvlUp coroutine pulses the progress sprites
 * and, below the highest level, clears them and spins the controller to reveal the next level's
 * badge.
 */
using UnityEngine;
using System.Collections;

public class LoyaltyHUD : MonoBehaviour
{
	[SerializeField] private UISprite[] _lvlProgressSprites;
	[SerializeField] private UISprite _lvlBuckSprite;
	[SerializeField] private UISprite _infoSprite;
	[SerializeField] private Button _loyaltyButton;
	[SerializeField] private GameObject _menuOrganizerGameObject;
	[SerializeField] private TweenScale _tweenScale;
	[SerializeField] private ControllerManager _controllerManager;
	[SerializeField] private StyleRotationController.RotationInfo _rotationInfo;
	[SerializeField] private bool _recalculateLvl = true;

	/// <summary>
	/// Both start at -1 until UpdateLvl fills them; AnimateLvlUp reads _currentLvl to pick the
	/// badge for the level after it.
	/// </summary>
	private int _progress = -1;
	private int _currentLvl = -1;
	private MenuOrganizer _menuOrganizer;
	
	// Use this for initialization
	public void Start ()
	{
		_currentLvl = -1;
		
		if(_loyaltyButton != null)
		{
			_loyaltyButton.Enter();
		}
		
		UpdateLabel();
		
		// Hides the whole HUD during first play until the first trek is finished; this runs after
		// UpdateLabel, so the sprites are already set when the HUD is shown later.
		if(GameStatus.Instance.FirstTimePlay && !GameStatus.Instance._finishedFirstTrek)
		{
			Utils.SetActive(gameObject, false);
		}
		
		//Find out if the badge has to flash or not
		if(_menuOrganizerGameObject != null)
		{
			_menuOrganizer = _menuOrganizerGameObject.GetComponent<MenuOrganizer>();
		}
		
		SetupInfoSprite();
	}
	
	public void Update()
	{
		if(LoyaltySystem.Instance.UpdateHUD)
		{
			// The flag is cleared before the redraw, so one raise of the shared flag causes one
			// redraw.
			LoyaltySystem.Instance.UpdateHUD = false;
			UpdateLabel();
		}
		
		//Update the badge flash as well
		if(_menuOrganizer != null && _menuOrganizer.HuntClubInfoBadgeShouldUpdate())
		{
			SetupInfoSprite ();
		}
		else if(_menuOrganizer == null && _infoSprite != null && _infoSprite.gameObject.activeSelf)
		{
			Utils.SetActive(_infoSprite.gameObject, false);
		}
	}
	
	public void UpdateLabel()
	{
		//If this is not the first time playing. Fixes bug where daily existing players were rewarded Hunt Club Trophies
		if(_recalculateLvl && !GameStatus.Instance.FirstTimePlay)
		{
			LoyaltySystem.Instance.CalculateLevel();
		}
		
		UpdateLvl();
	}
	
	public void UpdateLvl()
	{
		UpdateLvl(LoyaltySystem.Instance.GetLvl(), LoyaltySystem.Instance.GetLvlProgress());
	}
	
	public void UpdateLvl(int newLvl, int newProgress)
	{
		_currentLvl = newLvl;
		
		//Set badge icon
		_lvlBuckSprite.spriteName = NameLookup.GetLoyaltyBadgeSprite(newLvl);
		_lvlBuckSprite.MakePixelPerfect();
		
		//Position the buck
		_lvlBuckSprite.transform.localPosition = LoyaltySystem.GetLoyaltyBadgeLocation(newLvl);
		// Halves the badge scale right after MakePixelPerfect; every place that changes the badge
		// sprite repeats this same pair of steps.
		_lvlBuckSprite.transform.localScale /= 2;
		

		_progress = newProgress;
	
		// Lights the first _progress sprites: progress 3 shows sprites 0 to 2, and progress 10
		// (all badges unlocked) lights all ten when the array holds ten.
		for(int i = 0; i < _lvlProgressSprites.Length; ++i)
		{
			_lvlProgressSprites[i].MakePixelPerfect();
			Utils.SetActive(_lvlProgressSprites[i].gameObject, (i < _progress));
		}		
	}
	
	public void SetRecalculate(bool recalc)
	{
		_recalculateLvl = recalc;
	}
	
	public Transform GetProgressTransform(int progress)
	{
		// Wraps a running badge count into one level's slots; for example, 13 becomes index 3.
		progress %= LoyaltySystem.BADGES_PER_LEVEL;
		return _lvlProgressSprites[progress].transform;
	}

	public void LoyaltyButtonClicked()
	{
		// Outside first play, the press is forwarded as a "LoyaltyButton" message through the
		// organizer's object hierarchy; otherwise only a sound plays.
		if(_menuOrganizerGameObject != null && !GameStatus.Instance.FirstTimePlay)
		{
			_menuOrganizerGameObject.BroadcastMessage("LoyaltyButton");
		}
		else
		{
			AudioManager.Instance.PlaySound("Bong");
		}
		_loyaltyButton.Reset();
		
		//Reload in case of unlocks
		if(NetworkAccount.Instance.IsLoggedIn == true)
		{
			NetworkAccount.Instance.RepositorySystem.Retrieve();
			LoyaltySystem.Instance.UpdateHUD = true;
		}		
	}
	
	public IEnumerator AnimateLvlUp()
	{
		// Each tween runs from the sprite's current scale to 1.5 times its previous target in x
		// and y.
		for(int i = 0; i < _lvlProgressSprites.Length; i++)
		{
			TweenScale tScale = _lvlProgressSprites[i].GetComponent<TweenScale>();
			if(tScale != null)
			{
				tScale.from = _lvlProgressSprites[i].transform.localScale;
				tScale.to = new Vector3(tScale.to.x * 1.5f, tScale.to.y * 1.5f, tScale.to.z);
				tScale.Reset();
				tScale.enabled = true;
			}
		}
		
		yield return new WaitForSeconds(.25f);
		
		// Swaps from and to so that the same tween shrinks each sprite back.
		for(int i = 0; i < _lvlProgressSprites.Length; i++)
		{
			TweenScale tScale = _lvlProgressSprites[i].GetComponent<TweenScale>();
			if(tScale != null)
			{
				Vector3 temp = tScale.from;
				tScale.from = tScale.to;
				tScale.to = temp;
				tScale.Reset();
				tScale.enabled = true;
			}
		}
		
		yield return new WaitForSeconds(.25f);
		
		// GetHighestLvl is the total badge count divided by 10, so the level-up sequence plays
		// only when a higher level exists.
		if(_currentLvl < LoyaltySystem.Instance.GetHighestLvl())
		{
			for(int i = 0; i < _lvlProgressSprites.Length; i++)
			{
				AudioManager.Instance.PlaySound("StarDisappear");
				// Hides the sprites from last to first, 0.15 s apart.
				Utils.SetActive(_lvlProgressSprites[_lvlProgressSprites.Length - 1 - i].gameObject, false);
				yield return new WaitForSeconds(.15f);
			}
			
			// The badge swap needs both the tween and the controller manager; without them, the
			// level-up sequence ends after the sprites are cleared.
			if(_tweenScale != null && _controllerManager != null)
			{
				_tweenScale.from = Vector3.one;
				_tweenScale.to = (_tweenScale.from) * 2.0f;
				_tweenScale.Reset();
				_tweenScale.enabled = true;

				yield return new WaitForSeconds(.25f);
				
				_controllerManager.ClearControllers();
				_controllerManager.PushController(new StyleRotationController(_controllerManager, _controllerManager.transform, _rotationInfo));
				
				AudioManager.Instance.PlaySound("HeadSpin");
				
				yield return new WaitForSeconds(.75f);
				
				// Switches to the next level's badge while the badge is scaled up and spinning.
				_lvlBuckSprite.spriteName = NameLookup.GetLoyaltyBadgeSprite(_currentLvl + 1);
				_lvlBuckSprite.MakePixelPerfect();
			
				_lvlBuckSprite.transform.localPosition = LoyaltySystem.GetLoyaltyBadgeLocation(_currentLvl + 1);
				_lvlBuckSprite.transform.localScale /= 2;
				
				yield return new WaitForSeconds(.75f);

				_tweenScale.to = Vector3.one;
				_tweenScale.from = _tweenScale.to * 2.0f;
				_tweenScale.Reset();
				_tweenScale.enabled = true;
				
				yield return new WaitForSeconds(.2f);
				
				AudioManager.Instance.PlaySound("HeadLand");
				
				// Bounces in PingPong with a shrinking peak (1.3, then 1.2, then 1.1, every 0.15
				// s), then settles back to one with a single Once tween from the current scale.
				_tweenScale.from = Vector3.one;
				_tweenScale.to = Vector3.one * 1.3f;
				_tweenScale.style = UITweener.Style.PingPong;
				_tweenScale.duration = .075f;
				_tweenScale.Reset();
				_tweenScale.enabled = true;
				
				yield return new WaitForSeconds(.15f);
				
				_tweenScale.from = Vector3.one;
				_tweenScale.to = Vector3.one * 1.2f;
				
				yield return new WaitForSeconds(.15f);
				
				_tweenScale.from = Vector3.one;
				_tweenScale.to = Vector3.one * 1.1f;
				
				yield return new WaitForSeconds(.15f);
				
				_tweenScale.from = _tweenScale.transform.localScale;
				_tweenScale.to = Vector3.one;
				_tweenScale.style = UITweener.Style.Once;
				_tweenScale.duration = .2f;
				_tweenScale.Reset();
				_tweenScale.enabled = true;
				
				yield return new WaitForSeconds(.1f);
				
			}
		}
	}

	private void SetupInfoSprite()
	{
		if(_infoSprite != null)
		{
			//Only show info badge when appropriate
			if(_menuOrganizer != null)
			{
				Utils.SetActive(_infoSprite.gameObject, _menuOrganizer.GetCurrentMenuHuntClubInfoBadgeShown());
			}
			else
			{
				Utils.SetActive(_infoSprite.gameObject, false);
			}
			
		}
	}
}
