/*
 * Coin store screen: the first tap on a coin pack shows its details, and a second tap on the same
 * pack, the info box or the buy button starts a purchase. Before buying while not signed in, a
 * one-time warning popup is shown instead; the purchase itself goes to the store system, whose
 * success or failure callbacks show a result popup. While a purchase or warning is open,
 * _blockBack stops the back button, and _exiting stops repeated back presses while the screen
 * slides out.
 */
using System.Collections;
using UnityEngine;

public class GetCoinsState : ScrollableTrekState
{
    /// <summary>
    /// Null means no pack is chosen, and SetupInfoBox then hides every detail widget.
    /// </summary>
    private IapID? _selectedCoinPack;

    public UILabel _coinsDescription;
    public UILabel _coinsPrice;
    public UILabel _coinBonus;
    public UISprite _coinSprite;
    public Button _buyCoinsButton;
    public UIAtlas[] _coinAltases;
    public UILabel _huntClubCoinBonus;
    public UISprite _huntClubCoinSprite;
    private bool _exiting;
    /// <summary>
    /// Set when a purchase or warning starts and cleared only by the popup callbacks WarningClosed
    /// and PopupClosed.
    /// </summary>
    private bool _blockBack;
    /// <summary>
    /// Never reset in StateBeginImpl, so the warning shows at most once per instance of this state.
    /// </summary>
    private bool _showedWarning;
    private const string _iosWarningString = "It is highly recommended\nthat you be signed into a Game Center account before purchasing coins. Any coins purchased when not signed in may be deleted when signing in\nat a later time."; 
    private const string _androidWarningString = "It is highly recommended\nthat you be signed into a Google Play account before purchasing coins. Any coins purchased when not signed in may be deleted when signing in\nat a later time.";

    protected override void StateBeginImpl()
    {
        base.StateBeginImpl();
        BroadcastMessage("Enter");
        _buyCoinsButton.Enter();
        // Selection is cleared before highlighting, so HighlightCurrentCoinPack always looks for
        // CoinPack00 here.
        _selectedCoinPack = null;
        HighlightCurrentCoinPack();
        BroadcastMessage("SlideIn", null, SendMessageOptions.DontRequireReceiver);
        _exiting = false;
        _blockBack = false;
    }

    /// <summary>
    /// The two flags make back a single action: a second press during the 0.75 second slide-out, or
    /// any press while a popup is open, does nothing.
    /// </summary>
    protected virtual IEnumerator BackWait()
    {
        if (!_exiting && !_blockBack)
        {
            BroadcastMessage("SlideOut", null, SendMessageOptions.DontRequireReceiver);
            BroadcastMessage("Exit");
            _exiting = true;
            yield return new WaitForSeconds(0.75f);
            Back();
        }
    }

    protected override void StateUpdateImpl()
    {
    }

    protected void Back()
    {
        _stateManager.SetState(_stateManager._powerUpsSelectState);
    }

    public void BackButton(Button sender)
    {
        StartCoroutine("BackWait");

    }

    public void InfoBoxClicked()
    {
        if (_selectedCoinPack.HasValue && !_exiting)
        {
            SecondOrInfoClick(_selectedCoinPack.Value);
        }
    }

    public void BuyCoinsClicked(Button sender)
    {
        if (_selectedCoinPack.HasValue)
        {
            SecondOrInfoClick(_selectedCoinPack.Value);
        }
        sender.Reset();
    }

    public IEnumerator CoinClicked(Button sender)
    {
        // Each coin button names its pack in _messageData, which must parse as an IapID.
        var coinPackID = Enum<IapID>.Parse(sender._messageData);
        // Selecting a new pack only refreshes the info box; tapping the pack that is already
        // selected goes on to buy it.
        if (!_selectedCoinPack.HasValue || _selectedCoinPack.Value != coinPackID)
        {
            _selectedCoinPack = coinPackID;
            SetupInfoBox();
        }
        else
        {
            SecondOrInfoClick(_selectedCoinPack.Value);
        }
        sender.ResetPressed();
        // Lets other buttons react to this one being chosen, passing the pressed button as the
        // argument.
        BroadcastMessage("Deactivate", sender);
        yield return null;
    }

    
    /// <summary>
    /// A null IsAuthenticated counts as not signed in. The first unsigned attempt only shows the
    /// warning; the player must tap again after closing it to buy, because WarningClosed does not
    /// start a purchase.
    /// </summary>
    private void SecondOrInfoClick(IapID coinPackID){
		_blockBack = true;
		if (!NetworkAccount.Instance.IsAuthenticated.HasValue || !NetworkAccount.Instance.IsAuthenticated.Value) {
			if(!_showedWarning)
	           	{
	                // let them purchase while not signed in, but it will be lost on game reinstall
	                ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
	                popup.SetupPopup(_androidWarningString, "Okay", WarningClosed);
	    		}
				else BuyCoinPack(coinPackID);
			  }
			else BuyCoinPack(coinPackID);
	}
    private void WarningClosed()
    {
        _blockBack = false;
        _showedWarning = true;
    }
    public void BuyCoinPack(IapID coinPackID)
    {
        ActivitySpinner.Instance.ShowActivitySpinnerIAP();
        // The result arrives later through BuyCoinPackSuccess or BuyCoinPackFailed, each of which
        // hides the spinner shown here.
        GameStatus.Instance.StoreSystem.PurchaseProduct(coinPackID, BuyCoinPackSuccess, BuyCoinPackFailed);
    }
  

    private void BuyCoinPackSuccess(IapID iapID)
    {
        // The loyalty bonus is paid on top of the pack here, after the store reports success.
        // Example: a 1000-coin pack at a 0.15 bonus gives (int)(1000 * 0.15) = 150 extra coins;
        // the cast drops any fraction.
        float levelBonusPercent = LoyaltySystem.GetPurchaseBonusPercentage(LoyaltySystem.Instance.GetLvl());
        if (levelBonusPercent > 0f)
        {
            int bonusCoins = (int) (CoinUtils.CoinPackCoins(iapID) * levelBonusPercent);
            GameStatus.Instance.CoinManager.EarnCoins(bonusCoins, true);
            ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            popup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID) + ".  Your " + NameLookup.GetLoyaltyLevelName(LoyaltySystem.Instance.GetLvl()) +  " status earned you a bonus " + bonusCoins + " coins.", "Okay", PopupClosed);
        }
        else
        {
            ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            popup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID), "Okay", PopupClosed);
        }
        LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), LocalyticsUtils.GetAttributeFromIapID(iapID), NameLookup.GetIapNameForLocalytics(iapID));
        ActivitySpinner.Instance.HideActivitySpinnerIAP(); 
    }

    private void BuyCoinPackFailed(string message)
    {
        ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;        
        popup.SetupPopup(message, "Okay", PopupClosed);
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
    }

    private void PopupClosed()
    {
        _blockBack = false;
    }

    /// <summary>
    /// Refreshes the detail widgets for the current selection: coin count, formatted store price,
    /// discount percentage and loyalty bonus.
    /// </summary>
    private void SetupInfoBox()
    {
        if (_selectedCoinPack.HasValue)
        {
            Utils.SetActive(_coinsDescription.gameObject, true);
            Utils.SetActive(_coinsPrice.gameObject, true);
            Utils.SetActive(_coinSprite.gameObject, true);
            var coins = CoinUtils.CoinPackCoins(_selectedCoinPack.Value);
            var price = GameStatus.Instance.StoreSystem.GetIapFormattedPrice(_selectedCoinPack.Value);
            _coinsDescription.text = coins + " Coins";
            _coinsPrice.text = "BUY Now! " + price;
            var percent = CoinUtils.CalculateBonusPercent(price, coins, _selectedCoinPack.Value);
            // CoinPack00 never shows a discount, whatever percentage is calculated for it.
            if (percent == 0 || _selectedCoinPack == IapID.CoinPack00)
            { 
                Utils.SetActive(_coinBonus.gameObject, false);
            }
            else
            {                
                _coinBonus.text = percent + "% Discount";
                Utils.SetActive(_coinBonus.gameObject, true);                
            }
            // CoinPack05, 06 and 00 use atlases 1, 2 and 3, and every other pack atlas 0; if the
            // array is too short for that index, the sprite keeps its previous atlas and name.
            int whichAtlas = 0;
            if (_selectedCoinPack.Value == IapID.CoinPack05)
                whichAtlas = 1;
            else if (_selectedCoinPack.Value == IapID.CoinPack06)
                whichAtlas = 2;
            else if (_selectedCoinPack.Value == IapID.CoinPack00)
                whichAtlas = 3;
            if (whichAtlas < _coinAltases.Length)
            {
                _coinSprite.atlas = _coinAltases[whichAtlas];
                _coinSprite.spriteName = CoinUtils.GetCoinSpriteName(_selectedCoinPack.Value);
            }

            var levelBonusPercent = LoyaltySystem.GetPurchaseBonusPercentage(LoyaltySystem.Instance.GetLvl());
            if(levelBonusPercent > 0f)
            {
                int bonusCoins = (int)(CoinUtils.CoinPackCoins(_selectedCoinPack.Value) * levelBonusPercent);
                // Uses the same bonus sum as BuyCoinPackSuccess, so the preview matches what is
                // paid; at 0.15 and 1000 coins it reads "15% Bonus" and "+ 150 coins".
                _huntClubCoinBonus.text = ((int)(levelBonusPercent*100)).ToString() + "% Bonus\n+ " + bonusCoins + " coins";
                _huntClubCoinSprite.spriteName = NameLookup.GetBenefitBadge(LoyaltySystem.Instance.GetLvl());

                Utils.SetActive(_huntClubCoinBonus.gameObject, true);
                Utils.SetActive(_huntClubCoinSprite.gameObject, true);
            }
            else
            {
                Utils.SetActive(_huntClubCoinBonus.gameObject, false);
                Utils.SetActive(_huntClubCoinSprite.gameObject, false);
            }
        }
        else
        {
            Utils.SetActive(_coinsDescription.gameObject, false);
            Utils.SetActive(_coinsPrice.gameObject, false);
            Utils.SetActive(_coinBonus.gameObject, false);
            Utils.SetActive(_coinSprite.gameObject, false);
            Utils.SetActive(_huntClubCoinBonus.gameObject, false);
            Utils.SetActive(_huntClubCoinSprite.gameObject, false);
        }
    }

    void HighlightCurrentCoinPack()
    {
        foreach (var button in _buttons)
        {
            // Buttons with empty message data, such as the back and buy buttons, are skipped; only
            // the first match is clicked.
            if (button._messageData.Length > 0 && (_selectedCoinPack ?? IapID.CoinPack00) == Enum<IapID>.Parse(button._messageData))
            {
                button.OnClick();
                return;
            }
        }
    }
}
