/// <summary>
/// This does nothing, is just an example how a user might extend this AudioManager.
/// </summary>
using UnityEngine;

/// <summary>
/// Only optionally persists its GameObject across level loads.
/// </summary>
public class AudioRepository : MonoBehaviour
{
    [SerializeField]
    private bool                    m_KeepLoaded;

    private void                    Awake                           ()
    {
        if (m_KeepLoaded)
        {
            DontDestroyOnLoad(gameObject);
        }
    }
}
