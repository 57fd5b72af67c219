/*
 * Lazily created singleton that measures time since the last buck shot. The timer starts at the
 * full delay, so DelayFinished is true until BuckShot first resets it. After a reset it turns true
 * again once Update has added up 2 seconds of frame time.
 */
using UnityEngine;

public class BuckShotEndLevelDelayTimer : MonoBehaviour
{
    private static BuckShotEndLevelDelayTimer _instance = null;
    public static BuckShotEndLevelDelayTimer Instance
    {
        get
        {
            // Once quitting, the stored instance is returned as is, so no new GameObject is made
            // during shutdown.
            if (_isShuttingDown)
                return _instance;
            if (!_instance)
            {
                // Need to create a new GameObject to attach the singleton to.
                GameObject go = new GameObject("BuckShotEndLevelDelayTimer");
                _instance = go.AddComponent<BuckShotEndLevelDelayTimer>();
                go.name = _instance.GetType().Name;
                _instance._timer = _delay;
            }
            return _instance;
        }
    }

    private const float _delay = 2.0f;
    private float _timer;

    public void OnApplicationQuit()
    {
        _isShuttingDown = true;
    }

    void Update()
    {
        _timer += Time.deltaTime;
    }
    
    public void BuckShot()
    {
        _timer = 0;
    }

    public bool DelayFinished()
    {
        return (_timer >= _delay);
    }

    private static bool _isShuttingDown = false;
}
