/*
 * Fills a loyalty benefits table on entry. For each column i it asks LoyaltySystem for four
 * percentages with argument i * 3 and shows each one, or a dash when none applies. The loyalty
 * button leaves this menu by going back.
 */
using UnityEngine;

public class BenefitMenu : ScrollableMenu
{
    public UILabel[] _bonusEarningsPercentageLabel;

    public UILabel[] _bonusPurchasePecentageLabel;

    public UILabel[] _dailyBonusPercentageLabel;

    public UILabel[] _discountedFeesPecentageLabel;

    protected override void EnterImpl()
    {
        base.EnterImpl();
        SetupPercentageLabels();
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
        LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_HuntClub_Benefits);
    }

    protected override void ExitImpl()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }

    private void SetupPercentageLabels()
    {
        // The loop is bounded by the bonus-earnings array, so the other three label arrays need at
        // least as many entries. For example, column 2 queries with 6.
        for (int i = 0; i < _bonusEarningsPercentageLabel.Length; i++)
        {
            float bonusEarningPercentage = LoyaltySystem.GetBonusEarningPercentage(i * 3);
            // A fraction is shown times 100 with a percent sign, so 0.25 reads "25%". Zero or
            // negative values show "-".
            if (bonusEarningPercentage > 0.0)
            {
                _bonusEarningsPercentageLabel[i].text = (bonusEarningPercentage * 100f) + "%";
            }
            else
            {
                _bonusEarningsPercentageLabel[i].text = "-";
            }
            float purchaseBonusPercentage = LoyaltySystem.GetPurchaseBonusPercentage(i * 3);
            if (purchaseBonusPercentage > 0.0)
            {
                _bonusPurchasePecentageLabel[i].text = (purchaseBonusPercentage * 100f) + "%";
            }
            else
            {
                _bonusPurchasePecentageLabel[i].text = "-";
            }
            float dailyBonusPercentage = LoyaltySystem.GetDailyBonusPercentage(i * 3);
            if (dailyBonusPercentage > 0.0)
            {
                _dailyBonusPercentageLabel[i].text = (dailyBonusPercentage * 100f) + "%";
            }
            else
            {
                _dailyBonusPercentageLabel[i].text = "-";
            }
            float discountPercentage = LoyaltySystem.GetDiscountPercentage(i * 3);
            if (discountPercentage > 0.0)
            {
                _discountedFeesPecentageLabel[i].text = (discountPercentage * 100f) + "%";
            }
            else
            {
                _discountedFeesPecentageLabel[i].text = "-";
            }
        }
    }

    /// <summary>
    /// Unlike the badge menus, this returns through Back after the 0.75-second wait instead of
    /// switching to a named menu.
    /// </summary>
    public override System.Collections.IEnumerator LoyaltyButton()
    {
        BlockBack(status: true);
        Exit(null);
        yield return new WaitForSeconds(0.75f);
        Back();
    }
}
