/*
 * Holds a sound's settings for the `AudioManager` singleton: channel, priority, looping, random
 * selection, whether a clip may repeat, and its clip list. The component registers itself in
 * `Start` and unregisters when destroyed. Changes made through the setters act on the same object
 * the manager holds.
 */
using System.Collections.Generic;
using UnityEngine;

public class AudioDefinition : MonoBehaviour
{
    [SerializeField]
    AudioChannel m_channel;
    [SerializeField]
    AudioPriority m_priority;
    [SerializeField]
    bool m_isLooping = false;
    [SerializeField]
    bool m_isRandom = false;
    [SerializeField]
    bool m_canRepeat = true;
    [SerializeField]
    List<AudioClip> m_clips = null;

    public AudioChannel Channel
    {
        get { return m_channel; }
        set { m_channel = value; }
    }
    public AudioPriority Priority
    {
        get { return m_priority; }
        set { m_priority = value; }
    }
    public bool IsLooping
    {
        get { return m_isLooping; }
        set { m_isLooping = value; }
    }
    public bool IsRandom
    {
        get { return m_isRandom; }
        set { m_isRandom = value; }
    }
    public bool CanRepeat
    {
        get { return m_canRepeat; }
        set { m_canRepeat = value; }
    }
    public List<AudioClip> Clips { get { return m_clips; } }
    

    void Start()
    {
        AudioManager.Instance.RegisterDefinition(this);
    }

    void OnDestroy()
    {
        // The unregister call only happens if the manager still exists, which matters during
        // shutdown teardown.
        if (AudioManager.IsInstantiated)
        {
            AudioManager.Instance.UnregisterDefinition(this);
        }
    }
}
