/*
 * Shows one random hint before power-up selection. On entry it fills the label from a child
 * HintManager, picks a hint box sprite and slides in; skip moves to the power-ups select state.
 */
using UnityEngine;
using System.Collections;

public class HintState : TrekState {

    public UILabel _hintLabel;
    public Button _skipButton;
    public UISprite _hintSprite;

    protected override void StateBeginImpl() {
        SetUI();

        this._skipButton.Enter();

        base.BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
    }

    protected override void StateEndImpl() {
    }

    protected override void StateUpdateImpl() {
    }

    public IEnumerator OnSkipButtonClicked(Button sender) {
        yield return new WaitForSeconds(0.1f);

        _stateManager.SetStateNoDelay(_stateManager._powerUpsSelectState);
    }

    void SetUI() {
        if (base.gameObject.GetComponentInChildren<HintManager>()) {
            HintNudge hintEntry = base.gameObject.GetComponentInChildren<HintManager>().GetRandomHint();            
            _hintLabel.text = FixNewLines(hintEntry._text);
            // Integer Random.Range excludes 3, so the sprite is HintBox001 or HintBox002.
            _hintSprite.spriteName = "HintBox00" + Random.Range(1, 3).ToString();
        }
    }

    public static string FixNewLines(string stringWithBrokenNewLines) {
        // Turns literal backslash-n pairs in hint text into real line breaks.
        return stringWithBrokenNewLines.Replace(@"\n", "\n");
    }

}
