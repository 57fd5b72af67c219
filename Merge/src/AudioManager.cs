/*
 * Plays named clips as a persistent singleton. AudioDefinition components register by game object
 * name, and each name gets one AudioInstance that owns its own AudioSource.
 * PlaySound(AudioProperties) requests are held in a list and replayed through PlaySoundImmediate
 * at the start of a later Update, while the legacy string overloads skip that list. Each channel
 * has a FadeQueue whose head is the sound being played, and the request's priority decides whether
 * a sound plays alongside, is appended, replaces the queue, waits for idle or cross-fades. Every
 * frame, Update advances play timers and drops finished entries, starts fresh heads, then steps
 * fades, in that order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Use sparingly, I am not yet 100% if every audio requirement of a game can be satisfied.
/// See AudioRepository for a very simple example of how an audio player might be implemented.
/// </summary>
public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Request handed to PlaySound. _name selects the registered definition, and the channel,
    /// priority, loop and random values are written onto that definition when the request is
    /// played, so the latest request wins.
    /// </summary>
    [Serializable]
    public class AudioProperties
    {
        public string           _name;
        public AudioChannel     _channel;
        public AudioPriority    _priority;
        public int              _index;
        public bool             _random;
        public bool             _loop;
    }

    #region public

    /// <summary>
    /// Indexed by the channel cast to int, so every channel value must fall inside the slots of
    /// _volumes.
    /// </summary>
    public float                            GetChannelVolume                    (AudioChannel channel) { return _volumes[(int)channel]; }
    /// <summary>
    /// Stores the level and pushes it straight onto the source of every created instance, as the
    /// bare channel volume; any per-call volume given when the sound was started is not kept.
    /// Instances whose name has been unregistered keep their old volume and log a warning.
    /// </summary>
    public void                             SetChannelVolume                    (AudioChannel channel, float volume)
    {
        _volumes[(int)channel] = volume;

        foreach (var kvp in _sounds)
        {
            if (_definitions.ContainsKey(kvp.Value.Name))
            {
                kvp.Value.TimedSource.Source.volume = _volumes[(int)_definitions[kvp.Value.Name].Definition.Channel];
            }
            else
            {
                Debug.LogWarning(kvp.Value.Name + " is not contained in the _definitions");
            }
        }
    }

    // Does not take the random flag over legacy controls like the PlaySound(string name) does. If you want 
    // play a random sound you SHOULD check if the definition is set to random.
    public bool                             IsCurrentlyPlaying                  (string name)
    {
       // A name that has never been played has no instance and counts as not playing. A paused
       // source also reports false, since AudioSource.isPlaying is false while paused.
       if (!_sounds.ContainsKey(name))
       {
           return false;
       }

       return _sounds[name].TimedSource.Source.isPlaying;
    }

    /// <summary>
    /// True only while the instance's AudioSource sits somewhere in its channel's fade queue, as
    /// the head or waiting. Concurrent sounds are never queued, so they report false even while
    /// audible.
    /// </summary>
    public bool                             IsCurrentlyInQueue                  (string name)
    {
        if (!_definitions.ContainsKey(name))
        {
            Debug.Log("Requested unknown sound = [" + name + "]");
            return false;
        }

        if (!_sounds.ContainsKey(name))
        {
            return false;
        }

        AudioDefinition definition  = _definitions[name].Definition;
        AudioInstance instance      = _sounds[name];

        foreach (var source in _fadeQueues[definition.Channel].Queue)
        {
            if (source.Source == instance.TimedSource.Source)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Stops the source directly without taking it out of its fade queue. UpdateQueues drops a
    /// stopped non-looping entry on a later frame once it has counted some play time.
    /// </summary>
    public void                             StopSound                       (string name)
    {
        if (!_sounds.ContainsKey(name))
        {
            return;
        }

        _sounds[name].TimedSource.Source.Stop();
    }

    /// <summary>
    /// Each channel is trimmed with ClearQueue and its pending cross-fade is cancelled before every
    /// instance's source is stopped. This also silences a non-looping head that ClearQueue keeps.
    /// </summary>
    public void                             StopAllSounds                   ()
    {
        foreach (var v in Enum<AudioChannel>.GetValues())
        {
            ClearQueue(v);
            _fadeQueues[v].IsFading = false;
            _fadeQueues[v].NextSound = null;
        }

        foreach (var source in _sounds.Values)
        {
            source.TimedSource.Source.Stop();
        }
    }

    /// <summary>
    /// Only sources that are playing get paused and marked, so ResumePausedSounds later restarts
    /// exactly those and leaves sounds that had already ended alone.
    /// </summary>
    public void                             PausePlayingSounds              ()
    {
        foreach (var sound in _sounds.Values)
        {
            if (sound.TimedSource.Source.isPlaying && !sound.IsPaused)
            {
                sound.Pause();
            }
        }
    }

    public void                             ResumePausedSounds              ()
    {
        foreach (var sound in _sounds.Values)
        {
            if (sound.IsPaused)
            {
                sound.Resume();
            }
        }
    }

    /// <summary>
    /// - Use me
    /// </summary>
    public void                             PlaySound                       (AudioProperties properties)
    {
        // Only records the request. Update replays the list through PlaySoundImmediate and clears
        // it, but skips that step on the first frame and on the frame a level load was reported,
        // so the sound starts one or more frames later.
        _playQueue.Add(properties);
    }

    /// <summary>
    /// - Use me
    /// </summary>
    public void                             PlaySoundImmediate              (AudioProperties properties)
    {
        // Null requests, missing names and names with no registered definition are logged and
        // dropped without playing anything.
        if (properties == null)
        {
            Debug.Log("Requested sound but the properties were null");
            return;
        }

        if (properties._name == null)
        {
            Debug.Log("Requested sound but the properties._name was null");
            return;
        }

        if (!_definitions.ContainsKey(properties._name))
        {
            Debug.Log("Requested unknown sound = [" + properties._name + "]");
            return;
        }

        AudioDefinition definition = _definitions[properties._name].Definition;

        // Check that these are all the for the correct definition, This ensures artist cannot mess up the settings for a definition
        if (definition.Channel != properties._channel)
        {
            Debug.Log("AudioManager - Definition [" + properties._name + "] had channel [" + definition.Channel.ToString() + "], expected [" + properties._channel.ToString() +"]");
            definition.Channel = properties._channel;
        }

        if (definition.Priority != properties._priority)
        {
            Debug.Log("AudioManager - Definition [" + properties._name + "] had priority [" + definition.Priority.ToString() + "], expected [" + properties._priority.ToString() +"]");
            definition.Priority = properties._priority;
        }

        if (definition.IsLooping != properties._loop)
        {
            Debug.Log("AudioManager - Definition [" + properties._name + "] is looping [" + definition.IsLooping.ToString() + "], expected [" + properties._loop.ToString() +"]");
            definition.IsLooping = properties._loop;
        }

        if (definition.IsRandom != properties._random)
        {
            Debug.Log("AudioManager - Definition [" + properties._name + "] is random [" + definition.IsRandom.ToString() + "], expected [" + properties._random.ToString() +"]");
            definition.IsRandom = properties._random;
        }

        if (definition != null && definition.gameObject != null)
        {
            // Instances use the definition's game object name, the same key as _definitions, and
            // are created once. Later plays reuse the same AudioSource, so a second play of a name
            // restarts that source rather than layering a second one.
            if (!_sounds.ContainsKey(definition.gameObject.name))
            {
                _sounds.Add(definition.gameObject.name, new AudioInstance(definition));
            }

            AudioInstance sound = _sounds[definition.gameObject.name];
            // Random requests pick a clip first, using the no-repeat bag when the definition's
            // CanRepeat is false; otherwise the clip at the instance's current PlayingIndex is
            // used. The volume passed is 1.0, so loudness comes from the channel volume alone.
            if (properties._random)
            {
                if (definition.CanRepeat)
                {
                    PlayRandomSound(sound, definition, 1.0f);
                }
                else
                {
                    PlayRandomSoundNoRepeat(sound, definition, 1.0f);
                }
            }
            else
            {
                PlaySound(sound, definition, definition.Priority, 1.0f);
            }
        }
        else
        {
            Debug.LogWarning("Trying to add play a sound after its definition has been destroyed. Properties " + properties._name);
        }
    }

    /// <summary>
    /// - Deprecated, used for legacy controls
    /// - User should validate that the definition exists before play
    /// </summary>
    /// <param name="name"></param>
    public void                             PlaySound                       (string name)
    {
        if (!_definitions.ContainsKey(name))
        {
            Debug.Log("Requested unknown sound = [" + name + "]");
            return;
        }

        PlaySound(name, 1.0f);
    }

    /// <summary>
    /// - Deprecated, used for legacy controls
    /// - User should validate that the definition exists before play
    /// </summary>
    public void                             PlaySound                       (string name, float volume)
    {
        if (!_definitions.ContainsKey(name))
        {
            Debug.Log("Requested unknown sound = [" + name + "]");
            return;
        }

        // Unlike PlaySoundImmediate, the definition's registered random, repeat and priority
        // settings are used unchanged. The caller's volume is passed on to be scaled by the
        // channel volume.
        AudioDefinition definition = _definitions[name].Definition;
        if (!_sounds.ContainsKey(name))
        {
            _sounds.Add(name, new AudioInstance(definition));
        }

        AudioInstance sound = _sounds[name];
        if (definition.IsRandom)
        {
            if (definition.CanRepeat)
            {
                PlayRandomSound(sound, definition, volume);
            }
            else
            {
                PlayRandomSoundNoRepeat(sound, definition, volume);
            }
        }
        else
        {
            PlaySound(sound, definition, definition.Priority, volume);
        }
    }

    /// <summary>
    /// - Deprecated, used for legacy controls
    /// - User should validate that the definition exists before play
    /// </summary>
    public void                             PlaySound                       (string name, AudioPriority priority)
    {
        if (!_definitions.ContainsKey(name))
        {
            Debug.Log("Requested unknown sound = [" + name + "]");
            return;
        }

        // The given priority overrides the definition's for this play only. No random pick happens
        // even for a random definition: the clip at the instance's current PlayingIndex is
        // replayed.
        AudioDefinition definition = _definitions[name].Definition;
        if (!_sounds.ContainsKey(name))
        {
            _sounds.Add(name, new AudioInstance(definition));
        }

        AudioInstance sound = _sounds[name];
        PlaySound(sound, definition, priority, 1.0f);
    }

    /// <summary>
    /// - Deprecated, used for legacy controls
    /// - Clears the queue of the specified channel
    /// </summary>
    public void                             ClearQueue                      (AudioChannel channel)
    {
        // Trims a channel's queue down to at most its current non-looping head.
        FadeQueue fade          = _fadeQueues[channel];
        // A looping head is dropped first when something waits behind it, so the next entry
        // becomes the head.
        if (fade.Queue.Count > 0 && fade.Queue[0].Source.loop)
        {
            AdvanceQueue(channel);
        }

        // A non-looping head is kept and left to finish, while everything behind it is dropped
        // without being stopped. A looping head that could not be advanced takes the whole queue
        // with it, with every entry stopped. Example: [looping A, B, C] becomes [B] with A
        // stopped, and [looping A] becomes empty.
        if (fade.Queue.Count >= 1)
        {
            if (!fade.Queue[0].Source.loop)
            {
                TimedSource source  = fade.Queue[0];
                fade.Queue.Clear();
                fade.Queue.Add(source);
            }
            else
            {
                // Clear the queue completely, don't care about maintaining the first slot
                foreach (var source in fade.Queue)
                {
                    source.Source.Stop();
                }

                fade.Queue.Clear();
            }
        }
    }

    /// <summary>
    /// Don't call this function!!!!. This is handled automatically by AudioDefinitions when they are enabled or destroyed.
    /// </summary>
    public void                             RegisterDefinition              (AudioDefinition definition)
    {
        // Definitions are counted per game object name. The first one registered under a name is
        // the one used for playback; later objects with the same name only raise the count.
        if (!_definitions.ContainsKey(definition.gameObject.name))
        {
            _definitions.Add(definition.gameObject.name, new DefinitionRecord(definition));
        }

        _definitions[definition.gameObject.name].Count++;
    }

    /// <summary>
    /// Don't call this function!!!! This is handled automatically by AudioDefinitions when they are disabled or destroyed.
    /// </summary>
    public void                             UnregisterDefinition            (AudioDefinition definition)
    {
        // Unknown names are logged. Otherwise the count drops and the record is removed at zero,
        // after which plays of that name are refused as unknown even though its AudioInstance
        // stays in _sounds.
        if (!_definitions.ContainsKey(definition.gameObject.name))
        {
            Debug.Log("Error - Definition [" + definition.gameObject.name + "] was never registerd.");
            return;
        }

        _definitions[definition.gameObject.name].Count--;
        if (_definitions[definition.gameObject.name].Count <= 0)
        {
            _definitions.Remove(definition.gameObject.name);
        }
        // Don't release the memory the definition has allocated, its more likely it will be played again then be destroyed.
    }
    #endregion

    #region private
    /// <summary>
    /// Count is the number of live registrations sharing one name, so the record survives until the
    /// last of them is unregistered.
    /// </summary>
    private sealed class DefinitionRecord
    {
        public DefinitionRecord(AudioDefinition definition)
        {
            Definition = definition;
            Count = 0;
        }

        public AudioDefinition  Definition                  { get; set; }

        public int              Count                       { get; set; }
    }

    /// <summary>
    /// Pairs a source with the seconds it has spent playing. UpdateQueues and UpdateFading compare
    /// that count with the clip length to decide when a queued sound has ended.
    /// </summary>
    public sealed class TimedSource
    {
        public TimedSource(AudioSource source)
        {
            Source = source;
            ElapsedTime = 0.0f;
        }

        public AudioSource      Source                          { get; private set; }

        public float            ElapsedTime                     { get; private set; }

        /// <summary>
        /// Called by UpdateQueues only while the source is playing, so paused or stopped time is
        /// not counted.
        /// </summary>
        public void             Update                          (float deltaTime)
        {
            ElapsedTime += deltaTime;
        }

        /// <summary>
        /// Rewinds both the source and the counter. An ElapsedTime of zero is what makes PlayQueues
        /// start a queue head.
        /// </summary>
        public void             Reset                           ()
        {
            if (null != Source)
            {
                Source.time = 0.0f;
            }

            ElapsedTime = 0.0f;
        }
    }

    /// <summary>
    /// One per channel, created in Awake. Queue[0] is the sound that owns the channel and the other
    /// entries wait behind it. The fade fields describe a running cross-fade from the head to
    /// NextSound, and HasStarted records whether UpdateFading has already started the current head.
    /// </summary>
    private sealed class FadeQueue
    {
        public FadeQueue()
        {
            FadeTimer = 0.0f;
            FadeRate = 0.0f;
            InitialVolume = 0.0f;
            IsFading = false;
            HasStarted = false;
            NextSound = null;
            Queue = new List<TimedSource>();
        }

        /// <summary>
        /// Seconds left in the current fade, counted down from kFadeLength.
        /// </summary>
        public float            FadeTimer                       { get; set; }

        /// <summary>
        /// Volume removed from the head per second, chosen so the head goes from InitialVolume to
        /// about zero in kFadeLength seconds.
        /// </summary>
        public float            FadeRate                        { get; set; }

        /// <summary>
        /// The head's volume when the fade began. It is written back when the fade ends, so the
        /// source does not keep the faded level.
        /// </summary>
        public float            InitialVolume                   { get; set; }

        public bool             IsFading                        { get; set; }

        public bool             HasStarted                      { get; set; }

        /// <summary>
        /// Sound inserted behind the head once the fade completes or is abandoned.
        /// </summary>
        public TimedSource      NextSound                       { get; set; }

        public List<TimedSource>  Queue                         { get; set; }
    }

    /// <summary>
    /// One per definition name. The constructor adds a new AudioSource component to the manager's
    /// game object and loads the definition's first clip, so the definition needs at least one
    /// clip. A null definition or game object only logs and returns, leaving every property unset.
    /// </summary>
    public sealed class AudioInstance
    {
        public AudioInstance(AudioDefinition definition)
        {
            if (definition == null || definition.gameObject == null)
            {
                Debug.Log("Definition or It's gameobject are null");
                return;
            }

            Name = definition.gameObject.name;
            TimedSource = new TimedSource(AudioManager.Instance.gameObject.AddComponent<AudioSource>());
            TimedSource.Source.clip = definition.Clips[0];
            Indices = new List<int>();
            PlayingIndex = 0;
            IsPaused = false;
        }

        public string           Name                            { get; private set; }

        public TimedSource      TimedSource                     { get; private set; }

        /// <summary>
        /// Bag of clip indices not yet used by PlayRandomSoundNoRepeat in the current round.
        /// </summary>
        public List<int>        Indices                         { get; set; }

        /// <summary>
        /// Index into the definition's clips that the private PlaySound loads. It starts at 0.
        /// </summary>
        public int              PlayingIndex                    { get; set; }

        public bool             IsPaused                        { get; private set; }

        /// <summary>
        /// Marks the instance paused only if it was actually playing, which is what Resume and
        /// IsSourcePaused rely on.
        /// </summary>
        public void             Pause                           ()
        {
            if (!IsPaused && TimedSource.Source.isPlaying)
            {
                TimedSource.Source.Pause();
                IsPaused = true;
            }
        }

        /// <summary>
        /// Calls Play on the source and clears the mark.
        /// </summary>
        public void             Resume                          ()
        {
            if (IsPaused)
            {
                TimedSource.Source.Play();
                IsPaused = false;
            }
        }
    }

    /// <summary>
    /// Set by the Instance getter and null until it is first read.
    /// </summary>
    private static AudioManager                             _instance           = null;
    private bool                                            _isMuted;
    /// <summary>
    /// One volume per AudioChannel value, indexed by the channel cast to int. Each starts at 1.0 in
    /// Awake.
    /// </summary>
    private float[]                                         _volumes            = new float[Enum<AudioChannel>.GetValues().Count];
    /// <summary>
    /// Instances by definition name, created on first play and not removed by any member here.
    /// </summary>
    private Dictionary<string, AudioInstance>               _sounds             = new Dictionary<string,AudioInstance>();
    /// <summary>
    /// Filled with one queue per channel in Awake, so channel lookups find an entry after that.
    /// </summary>
    private Dictionary<AudioChannel, FadeQueue>             _fadeQueues         = new Dictionary<AudioChannel, FadeQueue>();
    /// <summary>
    /// Registration records by definition game object name. A name present here is what counts as a
    /// known sound.
    /// </summary>
    private Dictionary<string, DefinitionRecord>            _definitions        = new Dictionary<string, DefinitionRecord>();

    /// <summary>
    /// Deferred PlaySound(AudioProperties) requests waiting for Update.
    /// </summary>
    private List<AudioProperties>                           _playQueue          = new List<AudioProperties>();
    /// <summary>
    /// True at first and after each level load. While it is true, Update leaves _playQueue
    /// untouched for that frame.
    /// </summary>
    private bool                                            _sceneLoaded        = true;

    private void                                            Awake               ()
    {
        DontDestroyOnLoad(gameObject);

        // Init fade queues
        foreach (var v in Enum<AudioChannel>.GetValues())
        {
            _fadeQueues[v] = new FadeQueue();
        }

        // Clean channel volume
        for (int i = 0; i < _volumes.Length; ++i)
        {
            // Channels start at full level, so the per-call volume alone sets loudness until
            // SetChannelVolume is used.
            _volumes[i] = 1.0f;
        }
    }

    private void                                            Start               ()
    {
        IsMuted = false;
    }

    private void                                            Update              ()
    {
        // The list is replayed before the queue steps, so a sound added to an empty queue here is
        // started by PlayQueues in this same frame.
        if(!_sceneLoaded)
        {
            foreach (var info in _playQueue)
            {
                PlaySoundImmediate(info);
            }
            _playQueue.Clear();
        }

        // Cleared every frame, so a level load holds the list back for exactly one Update.
        _sceneLoaded = false;
        UpdateQueues    (Time.deltaTime);               // Updates the timer for the currently playing sound, also checks if the sounds have ended
        PlayQueues      ();                             // Moves queued songs from o elapsed time < 0 to elapsed time == 0 (the songs are enabled)
        UpdateFading    (Time.deltaTime);
    }
    /// <summary>
    /// Cross-fade length in seconds, counted against sums of Time.deltaTime.
    /// </summary>
    private const float kFadeLength = 0.75f;

	/// <summary>
	/// Unity message sent after a level load. It makes the next Update hold back the request list.
	/// </summary>
	void OnLevelWasLoaded()
	{
        _sceneLoaded = true;
	}

    /// <summary>
    /// Each queue is walked backwards, so removing the current entry does not shift the entries
    /// still to be visited.
    /// </summary>
    private void                                            UpdateQueues        (float deltaTime)
    {
        foreach (FadeQueue queue in _fadeQueues.Values)
        {
            // Iterate through backwards
            for (int i = queue.Queue.Count - 1; i >= 0; --i)
            {
                TimedSource timedSource = queue.Queue[i];

                // NOTE - Paused songs do not have their time updated
                if (!timedSource.Source.loop)
                {
                    // A non-looping entry is finished when it has stopped after counting some play
                    // time and is not paused, or when its counted time reaches the clip length.
                    // Example: a 2.0 s clip at 0.5 s per frame is removed on the frame its count
                    // reaches 2.0. An entry with zero time has not started yet and is left for
                    // PlayQueues.
                    if ((!timedSource.Source.isPlaying && timedSource.ElapsedTime> 0.0f && !IsSourcePaused(timedSource)) || timedSource.ElapsedTime >= timedSource.Source.clip.length)
                    {
                        timedSource.Source.Stop();
                        queue.Queue.Remove(timedSource);
                        continue;
                    }
                }

                // Looping entries are not removed here; only their time keeps counting.
                if (timedSource.Source.isPlaying)
                {
                    timedSource.Update(deltaTime);
                }
            }
        }
    }

    /// <summary>
    /// Finds the owning instance by reference with a linear scan. A source with no owner counts as
    /// not paused.
    /// </summary>
    private bool                                            IsSourcePaused      (TimedSource timedSource)
    {
        foreach (var sound in _sounds.Values)
        {
            if (sound.TimedSource == timedSource)
            {
                return sound.IsPaused;
            }
        }

        return false;
    }

    /// <summary>
    /// Starts each queue head whose timer is still at zero. On the next frame UpdateQueues sees it
    /// playing and moves its timer past zero, so Play is not issued again.
    /// </summary>
    private void                                            PlayQueues          ()
    {
        foreach (FadeQueue queue in _fadeQueues.Values)
        {
            if (queue.Queue.Count > 0)
            {
                TimedSource timedSource = queue.Queue[0];
                if (timedSource.ElapsedTime <= 0.0f)
                {
                    timedSource.Source.Play();
                }
            }
        }
    }

    /// <summary>
    /// Applies to the sources of instances created so far, and only when the value actually
    /// changes.
    /// </summary>
    public bool                                             IsMuted
    {
        get
        {
            return _isMuted;
        }

        set
        {
            if (value != _isMuted)
            {
                _isMuted = value;
                
                foreach (var source in _sounds.Values)
                {
                    source.TimedSource.Source.mute = _isMuted;
                }
            }
        }
    }

    /// <summary>
    /// Resolves the singleton on first read and caches it in _instance; later reads return the
    /// cached object.
    /// </summary>
    public static AudioManager                              Instance
    {
        get
        {
            if (!IsInstantiated)
            {
                // First try to find it in the scene, this enables placing the audio manager in a scene for the sake of exports
                GameObject foundObject = GameObject.Find("AudioManager");
                if (foundObject != null)
                {
                    _instance = foundObject.GetComponent<AudioManager>();
                }

                // No luck, just instantiated from resources
                if (_instance == null)
                {
                    _instance = GameObject.Instantiate(Resources.Load("AudioManager", typeof(AudioManager))) as AudioManager;
                }

                // Let this object persist
                DontDestroyOnLoad(_instance);
            }

            return _instance;
        }
    }

    public static bool                                      IsInstantiated
    {
        get
        {
            return (null != _instance);
        }
    }

    /// <summary>
    /// Loads the clip at PlayingIndex, rewinds it, then routes it by priority. Loop and volume are
    /// set after the switch, so queued sources carry them before PlayQueues starts them.
    /// </summary>
    private void                                            PlaySound           (AudioInstance sound, AudioDefinition definition, AudioPriority priority, float volume)
    {
        if (definition == null || sound == null)
        {
            Debug.Log("Definition, priorty, and/or instance are null");
            return;
        }

        sound.TimedSource.Source.clip = definition.Clips[sound.PlayingIndex];

        sound.TimedSource.Reset();

        switch (priority)
        {
            // Plays at once outside every fade queue, so queue timers, fades and
            // IsCurrentlyInQueue ignore it.
            case AudioPriority.Concurrent:
                {
                    sound.TimedSource.Source.Play();
                }
                break;
            // If the channel is busy, the head fades out over kFadeLength and everything waiting
            // behind it is discarded, while the new sound is held in NextSound until the fade
            // ends. Example: a head at volume 0.6 gets a FadeRate of 0.6 / 0.75 = 0.8 per second.
            // On an idle channel the sound is simply queued.
            case AudioPriority.FadeTo:
                {
                    FadeQueue fade      = _fadeQueues[definition.Channel];
                    if (fade.Queue.Count > 0)
                    {
                        fade.InitialVolume = fade.Queue[0].Source.volume;
                        fade.FadeTimer = kFadeLength;
                        fade.FadeRate = fade.InitialVolume / kFadeLength;
                        fade.NextSound = sound.TimedSource;

                        if (fade.Queue.Count > 1)
                        {
                            fade.Queue.RemoveRange(1, fade.Queue.Count - 1);
                        }

                        fade.IsFading = true;
                    }
                    else
                    {
                        fade.Queue.Add(sound.TimedSource);
                    }
                }
                break;
            // Appended behind whatever is queued. It starts once every entry ahead of it has been
            // removed.
            case AudioPriority.QueueUp:
                {
                    _fadeQueues[definition.Channel].Queue.Add(sound.TimedSource);
                }
                break;
            // Stops and removes every queued entry, then clears HasStarted so UpdateFading issues
            // Play for the new head.
            case AudioPriority.ReplaceQueue:
                {
                    FadeQueue fade      = _fadeQueues[definition.Channel];
                    while (fade.Queue.Count > 0)
                    {
                        fade.Queue[0].Source.Stop();
                        fade.Queue.RemoveAt(0);
                    }

                    fade.Queue.Add(sound.TimedSource);

                    fade.HasStarted = false;
                }
                break;
            // Ignored without a log when anything is already queued on the channel.
            case AudioPriority.PlayIfIdle:
                {
                    FadeQueue fade      = _fadeQueues[definition.Channel];

                    if (fade.Queue.Count == 0)
                    {
                        fade.Queue.Add(sound.TimedSource);
                        fade.HasStarted = false;
                    }
                }
                break;
        }

        sound.TimedSource.Source.loop   = definition.IsLooping;
        // Example: volume 0.8 on a channel at 1.5 gives 1.2, clamped to 1.0.
        sound.TimedSource.Source.volume = Mathf.Clamp(volume * _volumes[(int)definition.Channel], 0.0f, 1.0f);
    }
    
    /// <summary>
    /// Redraws until the index differs from the one last played, so with two or more clips the same
    /// clip does not play twice in a row. With exactly one clip, that clip is used.
    /// </summary>
    private void                                            PlayRandomSound     (AudioInstance sound, AudioDefinition definition, float volume)
    {
        if (definition.Clips.Count == 1)
        {
            sound.TimedSource.Source.clip   = definition.Clips[0];
            sound.PlayingIndex              = 0;
        }
        else
        {
            while (true)
            {
                int index   = UnityEngine.Random.Range(0, definition.Clips.Count);
                if (index != sound.PlayingIndex)
                {

                    sound.TimedSource.Source.clip   = definition.Clips[index];
                    sound.PlayingIndex              = index;
                    break;
                }
            }
        }

        PlaySound(sound, definition, definition.Priority, volume);
    }

    /// <summary>
    /// Draws without replacement from Indices and refills it with every clip index when it is
    /// empty, so each clip plays once per round. The draw also rejects the last played index, which
    /// keeps a refill from repeating the clip that ended the round. Example with three clips and
    /// last index 2: the refilled bag is [0,1,2], a draw of 2 is rejected, and a draw of 0 plays
    /// clip 0 and leaves [1,2].
    /// </summary>
    private void                                            PlayRandomSoundNoRepeat (AudioInstance sound, AudioDefinition definition, float volume)
    {
        if (definition.Clips.Count == 1)
        {
            sound.TimedSource.Source.clip   = definition.Clips[0];
            sound.PlayingIndex              = 0;
        }
        else
        {
            if (sound.Indices.Count == 0)
            {
                for (int i = 0; i < definition.Clips.Count; ++i)
                {
                    sound.Indices.Add(i);
                }
            }

            while (true)
            {
                int randomIndex             = UnityEngine.Random.Range(0, sound.Indices.Count);
                int index                   = sound.Indices[randomIndex];

                if (index != sound.PlayingIndex)
                {
                    sound.TimedSource.Source.clip   = definition.Clips[index];
                    sound.PlayingIndex              = index;
                    
                    sound.Indices.RemoveAt(randomIndex);
                    break;
                }
            }
        }

        PlaySound(sound, definition, definition.Priority, volume);
    }

    /// <summary>
    /// Steps every channel's cross-fade, then starts heads that UpdateFading still owes a Play and
    /// handles heads that ended mid-fade.
    /// </summary>
    private void                                            UpdateFading        (float deltaTime)
    {
        foreach (FadeQueue queue in _fadeQueues.Values)
        {
            if (queue.IsFading)
            {
                if (queue.Queue.Count > 0)
                {
                    queue.Queue[0].Source.volume -= queue.FadeRate * deltaTime;
                }

                queue.FadeTimer -= deltaTime;
                // When the timer runs out, the head is stopped and its volume is restored to
                // InitialVolume, so a later play of that source does not start at the faded level.
                if (queue.FadeTimer <= 0.0f)
                {
                    if (queue.Queue.Count > 0)
                    {
                        queue.Queue[0].Source.Stop();
                        queue.Queue[0].Source.volume = queue.InitialVolume;
                        // NextSound goes behind the stopped head; UpdateQueues removes a stopped
                        // non-looping head on the next frame, a looping head is removed here.
                        queue.Queue.Insert(1, queue.NextSound);
                        if (queue.Queue[0].Source.loop)
                        {
                            queue.Queue.RemoveAt(0);
                        }
                    }
                    else
                    {
                        // If the queue emptied during the fade, the new sound becomes the head
                        // straight away.
                        queue.Queue.Insert(0, queue.NextSound);
                    }

                    queue.IsFading = false;
                }
            }

            // Added this flag as there was the case that a sound was playing, but it had been removed from the queue, which meant the next sound wouldn't play as the new sound's elapsed time == 0
            if (!queue.HasStarted)
            {
                // Plays the head once after ReplaceQueue or PlayIfIdle cleared the flag, and on
                // the first frame any queue is non-empty; otherwise heads are started by
                // PlayQueues.
                if (queue.Queue.Count > 0)
                {
                    queue.Queue[0].Source.Play();
                    queue.HasStarted = true;
                }
            }
            else if (queue.Queue.Count > 0 && queue.Queue[0].ElapsedTime >= queue.Queue[0].Source.clip.length)
            {
                // If the head reached its clip length while still fading, the fade is abandoned.
                // The head's volume is restored and NextSound is queued right behind it, so it
                // follows once UpdateQueues removes the finished head.
                if (queue.IsFading)
                {
                    queue.Queue[0].Source.volume = queue.InitialVolume;
                    queue.FadeTimer = kFadeLength;
                    queue.IsFading = false;
                    queue.Queue.Insert(1, queue.NextSound);
                }

                if (queue.Queue.Count <= 0)
                {
                    queue.HasStarted = false;
                }
            }
        }
    }

    /// <summary>
    /// Stops and drops the head only when another entry waits behind it, so a lone head is never
    /// removed here.
    /// </summary>
    private void                                            AdvanceQueue        (AudioChannel channel)
    {
        FadeQueue queue = _fadeQueues[channel];
        if (queue.Queue.Count > 1)
        {
            queue.Queue[0].Source.Stop();
            queue.Queue.RemoveAt(0);
        }
    }
    #endregion
}
