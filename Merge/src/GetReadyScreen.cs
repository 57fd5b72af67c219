/*
 * Shows a get-ready splash for a fixed time and lets its owner poll IsDone to know when to move
 * on. Start fills the name and score labels from the current hunter hero through a callback, hides
 * the text and shows the boards. Update then reveals and re-localizes the text once the boards'
 * animation has played plus half a second, and flags completion after four seconds.
 */
using UnityEngine;


public class GetReadyScreen : MonoBehaviour {

    public UISprite _getReadySprite;
    public UILabel _forThisSiteLabel;
    public UILabel _hunterHeroLabel;
    public UILabel _nameLabel;
    public UILabel _scoreLabel;
    public SetLanguageUILabel _nameLangLabel;
    public GameObject _boards;
    public GameObject _textGameObject;

    private float _elapsedTime = 0;
    private bool _isDone = false;

    // Use this for initialization
    public void Start() {
        GameStatus.Instance.ScoreTracker.GetCurrentHunterHero(
       delegate(ScoreTracker.HighScore hunterHero) {
           // Defaults to the localized no-name key. These defaults are replaced, and the language
           // text refreshed, only when a hero with a positive score comes back.
           _nameLangLabel._format = "{0}";
           _nameLangLabel._keys[0] = "noName";

           if (hunterHero != null && hunterHero._score > 0) {
               _nameLangLabel._format = "{0}" + hunterHero._name;
               _nameLangLabel._keys[0] = string.Empty;
               _nameLabel.color = Color.yellow;
               _scoreLabel.text = hunterHero._score.ToString();

               _nameLangLabel.UpdateLanguageText();
           }
       });

        Utils.SetActive(_textGameObject, false);
        Utils.SetActive(_boards, true);
        Utils.SetLayer(gameObject, LayerMask.NameToLayer("GetReady"));
    }

    // Update is called once per frame
    public void Update() {
        _elapsedTime += Time.deltaTime;

        // Checked first, so once four seconds pass the text-reveal branch stops running each
        // frame.
        if (_elapsedTime > 4.0f) {
            _isDone = true;
        }
        else if (_elapsedTime > this._boards.animation.clip.length + .5f) {
            Utils.SetActive(_textGameObject, true);

            ISetLanguage[] setLangs = _textGameObject.GetComponentsInChildren<ISetLanguage>(true);
            foreach (ISetLanguage setLang in setLangs) {
                setLang.UpdateLanguageText();
            }
        }
    }

    public bool IsDone() {
        return _isDone;
    }

}
