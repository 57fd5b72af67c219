/*
 * Plays a short scripted lesson on which animal to shoot. StateBeginImpl spawns a male and a
 * female animal at marker transforms, hides every cue and picks the label keys and voice-clip
 * names for the current species pairing. It then starts DoIntro, which shows the shoot cue, kills
 * the male, shows the don't-shoot cue over the female and finally moves to the reload
 * instructions. A press at any point stops that coroutine and jumps to the tips state, and
 * StateEndImpl marks the instructions as seen and destroys both spawned animals.
 */
using UnityEngine;
using System.Collections;

public class InstructionsCowState : TrekState
{
	private TrekIntroAnimal _male;
	private TrekIntroAnimal _female;
	
	public AudioManager.AudioProperties	_shootBucksAudio;
	public AudioManager.AudioProperties	_dontShootDoeAudio;
	public AudioManager.AudioProperties	_GunshotAudio;

	public TrekIntroAnimal _malePrefab;
	public TrekIntroAnimal _femalePrefab;
	public Transform _malePosition;
	public Transform _femalePosition;
	public UILabel _shootBucksLabel;
	public UILabel _dontShootDoesLabel;
	
	public UISprite _reticleSprite;
	public UISprite _xSprite;
	
	protected override void StateBeginImpl()
	{
		AudioManager.Instance.StopAllSounds();
		ResetAnimations();
		// StateEndImpl destroys these two instances, so every begin is expected to be followed by
		// an end before the next begin.
		_male = (TrekIntroAnimal)Object.Instantiate(_malePrefab);
        _female = (TrekIntroAnimal)Object.Instantiate(_femalePrefab);

        _male.transform.position = _malePosition.position;
		_female.transform.position = _femalePosition.position;
		_male.transform.rotation = _malePosition.rotation;
		_female.transform.rotation = _femalePosition.rotation;
		_male.transform.localScale = _malePosition.localScale;
		_female.transform.localScale = _femalePosition.localScale;
		
		// All cues start hidden so that DoIntro can reveal them one at a time.
		_shootBucksLabel.enabled = false;
		_dontShootDoesLabel.enabled = false;
		_reticleSprite.enabled = false;
		_xSprite.enabled = false;
		
		// Only the first key of each SetLanguageUILabel is replaced, and the clip names are
		// written into the serialized AudioProperties fields, so the choice stays on this
		// component until the next begin. The final branch is the buck/doe default.
		if (Utils.IsRamEwe()) {
			_dontShootDoesLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "dontShootTheEwes";
			_shootBucksLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "shootTheRams";
			_shootBucksAudio._name = "ShootRams";
			_dontShootDoeAudio._name = "DontShootEwes";
		}
		else if (Utils.IsBullElk()) {
			_dontShootDoesLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "dontShootTheCows";
			_shootBucksLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "shootTheBulls";
			_shootBucksAudio._name = "ShootBulls";
			_dontShootDoeAudio._name = "DontShootCows";
		}
		else if (Utils.IsBillyNanny()) {
			_dontShootDoesLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "dontShootTheNannies";
			_shootBucksLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "shootTheBillies";
			_shootBucksAudio._name = "ShootBillies";
			_dontShootDoeAudio._name = "DontShootNannies";
		}
		else {
			_dontShootDoesLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "dontShootTheDoes";
			_shootBucksLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "shootTheBucks";
			_shootBucksAudio._name = "ShootBucks";
			_dontShootDoeAudio._name = "DontShootDoes";
		}
		StartCoroutine(DoIntro());
	}
	
	protected override void StateEndImpl()
	{
		GameStatus.Instance.HasSeenInstructions = true;
		Object.Destroy(_male.gameObject);
		Object.Destroy(_female.gameObject);
	}
	
	protected override void StateUpdateImpl()
	{
		if (InputHandler.LastPressPosition().HasValue) {
			// Stopping DoIntro here keeps its pending SetState to the reload state from firing
			// after the skip.
			StopAllCoroutines();
			_stateManager.SetState(_stateManager._buckTipsState);
		}
	}
	
	private IEnumerator DoIntro()
	{
		// The timeline runs 1 s idle, then 1 s of the male looking up, then the gunshot and the
		// male's death, then 1 s more before the shoot cue is hidden. After a 0.5 s gap the female
		// cue shows for 4 s, so the state advances about 7.5 s after it begins.
		yield return new WaitForSeconds(1.0f);

		AudioManager.Instance.PlaySound(_shootBucksAudio);
		_shootBucksLabel.enabled = true;
		_reticleSprite.enabled = true;
		
		_male.LookUp();

		yield return new WaitForSeconds(1.0f);
		
		_female.LookUp();
		AudioManager.Instance.PlaySound(_GunshotAudio);	

		_male.Die();		
				
		yield return new WaitForSeconds(1.0f);

		_shootBucksLabel.enabled = false;
		_reticleSprite.enabled = false;
		
		yield return new WaitForSeconds(0.5f);

		AudioManager.Instance.PlaySound(_dontShootDoeAudio);
		_dontShootDoesLabel.enabled = true;
		_xSprite.enabled = true;
		_female.Flash();
		
		yield return new WaitForSeconds(4.0f);
		
		_stateManager.SetState(_stateManager._instructionsReloadState);
	}
}
