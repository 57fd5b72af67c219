/*
 * Replays the death of each stored buck in kill order, then loads the shot report scene.
 * StateBeginImpl hides all captions, reads the bucks under the "StoredBucks" object and builds one
 * Replay per buck, each pairing a camera, a spawned death animal and a number caption.
 * DoDeathReplays plays them one after another, timing sounds to each death clip, and after the
 * last one shows a multi-kill caption when more than one buck died. From half a second after
 * entry, any press skips straight to the report. In AsyncReplay mode no replays are built and the
 * report scene is loaded asynchronously at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DeathReplayState : TrekState
{
    /// <summary>
    /// Groups the objects for one replayed death; Play shows the animal and caption and switches
    /// its camera on, Stop switches the camera off and hides them again.
    /// </summary>
    class Replay
    {
        public Transform _camera;
        public TrekDeathAnimal _animal;
        public ActiveText _numberText;

        public void Play()
        {
            SetVisible(true);
            _animal.PlayDeathAnimation();
            Utils.SetActive(_camera.gameObject, true);
            _numberText.Play(2.0f);
        }

        public void Stop()
        {
            Utils.SetActive(_camera.gameObject, false);
            SetVisible(false);
        }

        public void SetVisible(bool visible)
        {
            Utils.SetVisible(_animal.gameObject, visible);
            _numberText.SetVisible(visible);
        }

        public void SetTextVisible(bool visible)
        {
            _numberText.SetVisible(visible);
        }
    }
    
    [SerializeField]
    Transform _dieNode;

    [SerializeField]
    Transform _camButtLeft;

    [SerializeField]
    Transform _camButtRight;

    [SerializeField]
    Transform _camChestLeft;

    [SerializeField]
    Transform _camChestRight;

    [SerializeField]
    Transform _camStandLeft;

    [SerializeField]
    Transform _camStandRight;

    [SerializeField]
    Transform _camStomachLeft;

    [SerializeField]
    Transform _camStomachRight;

    [SerializeField]
    TrekDeathAnimal _buck;

    [SerializeField]
    TrekDeathAnimal _bigBuck;

    [SerializeField]
    ActiveText[] _oneTwoThreeText;

    [SerializeField]
    ActiveText _doubleText;

    [SerializeField]
    ActiveText _tripleText;

    [SerializeField]
    ActiveText _quadText;

    [SerializeField]
    ActiveText _buckText;

    [SerializeField]
    ActiveText _bullText;

    [SerializeField]
    ActiveText _ramText;

    [SerializeField]
    ActiveText _billyText;


    /// <summary>
    /// Parent whose children are the bucks killed this round; its child count sets the number of
    /// replays.
    /// </summary>
    Transform _storedBucks;
    Replay[] _replays;
    int _numBucksKilled;
    bool _skipEnabled;

    public AudioManager.AudioProperties _deathFall;
    public AudioManager.AudioProperties _yeahSound;
    public AudioManager.AudioProperties _wordWhoosh;
    public AudioManager.AudioProperties _whipCrack;

    protected override void StateBeginImpl()
    {
        // The die node is first switched off through Utils.SetActive and then its own GameObject
        // switched back on, before DoDeathReplays starts rewinding and playing its animation.
        Utils.SetActive(_dieNode.gameObject, false);
        _dieNode.gameObject.SetActive(true);
        foreach (ActiveText text in _oneTwoThreeText)
            text.SetVisible(false);
        _doubleText.SetVisible(false);
        _tripleText.SetVisible(false);
        _buckText.SetVisible(false);
        _bullText.SetVisible(false);
        _ramText.SetVisible(false);

        _storedBucks = GetStoredBucks();
        _numBucksKilled = _storedBucks.GetChildCount();
        _replays = new Replay[_numBucksKilled];
        if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay)
        {
            Application.LoadLevelAsync("ShotReport");
        }
        else
        {
            // Replays are stored by each buck's KillOrder, not by child position, so every
            // KillOrder must be a distinct value below the child count and below the length of
            // _oneTwoThreeText.
            for (int i = 0; i < _numBucksKilled; ++i)
            {
                int index = _storedBucks.GetChild(i).GetComponent<TrekAnimal>().KillOrder;
                _replays[index] = CreateReplay(index, _storedBucks.GetChild(i));
            }
            // start playing
            StartCoroutine(DoDeathReplays());
        }
        
        // Presses during the first 0.5 seconds are ignored, since StateUpdateImpl only reacts once
        // EnableSkip has run.
        Invoke("EnableSkip", 0.5f);
    }

    protected override void StateUpdateImpl()
    {
        if (_skipEnabled)
        {
            if (InputHandler.LastPressPosition().HasValue)
            {
                // Stops the replay coroutine so it cannot load the report scene a second time.
                StopAllCoroutines();
                Application.LoadLevel("ShotReport");
            }
        }
    }
    
    protected override void StateEndImpl()
    {
    }

    IEnumerator DoDeathReplays()
    {
        // Waits one frame before the first replay starts.
        yield return null;

        // Each replay but the last runs 0.1 + soundDelay + (2.0 - soundDelay) = 2.1 seconds before
        // stopping, so the fall sound lands on the clip's own timing while the total stays fixed.
        for (int i = 0; i < _numBucksKilled; ++i)
        {
            _dieNode.animation.Rewind();
            _dieNode.animation.Play();
            _replays[i].Play();

            yield return new WaitForSeconds(0.1f);
            AudioManager.Instance.PlaySound(_wordWhoosh);

            float soundDelay = GetSoundDelay(_replays[i]._animal.GetDeathAnimationClipName());
            yield return new WaitForSeconds(soundDelay);
            AudioManager.Instance.PlaySound(_deathFall);

            if (i < _numBucksKilled - 1)
            {
                yield return new WaitForSeconds(2.0f - soundDelay);
                _replays[i].Stop();
            }
            else
            {
                // After the last replay, i is the number of kills minus one: i == 1 plays the
                // double caption, 2 the triple and 3 the quad; with one kill only the closing 1
                // second wait runs.
                yield return new WaitForSeconds(1.0f);
                if (i > 0)
                {
                    if (i == 1)
                    {
                        _doubleText.Play(2.0f);
                    }
                    else if (i == 2)
                    {
                        _tripleText.Play(2.0f);
                    }
                    else if (i == 3)
                    {
                        _quadText.Play(2.0f);
                    }
                    yield return new WaitForSeconds(0.1f);
                    AudioManager.Instance.PlaySound(_wordWhoosh);
                    ActiveText buckText = GetBuckText();
                    buckText.Play(2.0f);
                    // The number caption is hidden so the species caption replaces it.
                    _replays[i].SetTextVisible(false);

                    yield return new WaitForSeconds(0.5f);
                    AudioManager.Instance.PlaySound("WhipCrack");
                    AudioManager.Instance.PlaySound(_yeahSound);
                }
                yield return new WaitForSeconds(1.0f);
            }
        }

        Application.LoadLevel("ShotReport");
    }

    /// <summary>
    /// Chooses when the fall sound plays from three characters of the clip name starting at index
    /// 4. Example: a clip with "sto" there and 'L' at index 8 gives 0.775 seconds; "sta" gives
    /// 0.48; any unmatched name gives 0.5. Names shorter than 7 characters make Substring throw.
    /// </summary>
    float GetSoundDelay(string deathAnimation)
    {
        string animalDeathType = deathAnimation.Substring(4, 3);
        if (animalDeathType == "sto")
        {
            if (deathAnimation[8] == 'L')
            {
                return 0.775f;
            }
            return 0.7f;
        }
        else if (animalDeathType == "sta")
        {
            return 0.48f;
        }
        else if(animalDeathType == "che")
        {
            return 0.5f;
        }
        else if(animalDeathType == "but")
        {
            return 0.515f;
        }
        return 0.5f;
    }

    Replay CreateReplay(int index, Transform storedBuck)
    {        
        Target target = storedBuck.GetComponent<Target>();
        TrekAnimal trekAnimal = storedBuck.GetComponent<TrekAnimal>();
        TargetHit hit = target.LastHit;
        // Only the second kill (index 1) uses the right-hand direction; every other kill uses the
        // left-hand one.
        TargetHit.Direction direction = (index == 1) ? TargetHit.Direction.Right : TargetHit.Direction.Left;

        Replay replay = new Replay();
        replay._camera = GetDeathCamera(hit.Moving, hit.HitLocation, direction);
        if(trekAnimal.IsBuck())
        {
            replay._animal = Instantiate(_buck, Vector3.zero, Quaternion.identity) as TrekDeathAnimal;
        }
        else if(trekAnimal.IsBigBuck())
        {
            replay._animal = Instantiate(_bigBuck, Vector3.zero, Quaternion.identity) as TrekDeathAnimal;
        }
        else
        {
            Debug.LogError("Stored buck is not a buck or big buck!");
        }
        // Without a selected trek, GetValueOrDefault passes the enum's default value.
        replay._animal.SetDeathAnimation(GameStatus.Instance._selectedTrek.GetValueOrDefault(), hit.Moving, hit.HitLocation, direction);
        replay._numberText = _oneTwoThreeText[index];
        // Starts hidden; Replay.Play makes it visible when its turn comes.
        replay.SetVisible(false);
        return replay;
    }

    /// <summary>
    /// Moving hits pick a camera by hit location and side; standing hits use the stand cameras
    /// whatever the location. A moving hit whose location is none of Vital, Middle or Rear gives
    /// null.
    /// </summary>
    public Transform GetDeathCamera(bool moving, TargetHit.Location location, TargetHit.Direction direction)
    {
        if (moving)
        {
            if (location == TargetHit.Location.Vital)
            {
                if (direction == TargetHit.Direction.Left)
                    return _camChestLeft;
                return _camChestRight;
            }
            else if (location == TargetHit.Location.Middle)
            {
                if (direction == TargetHit.Direction.Left)
                    return _camStomachLeft;
                return _camStomachRight;
            }
            else if (location == TargetHit.Location.Rear)
            {
                if (direction == TargetHit.Direction.Left)
                    return _camButtLeft;
                return _camButtRight;
            }
        }
        else
        {
            if (direction == TargetHit.Direction.Left)
                return _camStandLeft;
            return _camStandRight;
        }
        return null;
    }

    static Transform GetStoredBucks()
    {
        Transform storedBucks = GameObject.Find("StoredBucks").transform;
        if (!storedBucks)
        {
            Debug.LogError("No dead bucks to replay!");
        }
        return storedBucks;
    }

    /// <summary>
    /// The species checks run in a fixed order, ram/ewe first, and the buck caption is used when
    /// none of them is true.
    /// </summary>
    ActiveText GetBuckText()
    {
        if (Utils.IsRamEwe())
        {
            return _ramText;
        }
        else if (Utils.IsBullElk())
        {
            return _bullText;
        }
        else if (Utils.IsBillyNanny())
        {
            return _billyText;
        }
        return _buckText;
    }

    void EnableSkip()
    {
        _skipEnabled = true;
    }
}
