/*
 * Fills in a level-up popup: it plays a cheer, names the new level, sets and positions that
 * level's badge, and lights one progress sprite per badge of progress. Pressing confirm destroys
 * the popup object.
 */
using UnityEngine;

public class LoyaltyPopup : MonoBehaviour 
{
	[SerializeField] private UILabel _youHaveLabel;
	[SerializeField] private UISprite[] _lvlProgressSprites;
	[SerializeField] private UISprite _lvlBuckSprite;

	public void SetupPopup()
	{
		SetupPopup(LoyaltySystem.Instance.GetLvl(), LoyaltySystem.Instance.GetLvlProgress());
	}
	
	public void SetupPopup(int newLvl, int newProgress)
	{
		//Sound Effect
		AudioManager.Instance.PlaySound("LevelUpCrowdCheer");
		
		//Set Label
		_youHaveLabel.text = "You Are Now A " + NameLookup.GetLoyaltyLevelName(newLvl);
		
		//Set Badge
		_lvlBuckSprite.spriteName = NameLookup.GetLoyaltyBadgeSprite(newLvl);
		_lvlBuckSprite.MakePixelPerfect();
		
		//Position the buck
		_lvlBuckSprite.transform.localPosition = LoyaltySystem.GetLoyaltyBadgeLocation(newLvl);
		// Halves the badge scale after MakePixelPerfect, the same as the HUD does.
		_lvlBuckSprite.transform.localScale /= 2;
		
		for(int i = 0; i < _lvlProgressSprites.Length; ++i)
		{	
			// A progress of 4 lights sprites 0 to 3 and hides the rest.
			Utils.SetActive(_lvlProgressSprites[i].gameObject, (i < newProgress));
		}	
	}
	
	public void ConfirmPressed(Button sender)
	{
		Destroy(gameObject);
	}
}
