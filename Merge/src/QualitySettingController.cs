/*
 * Hides its game object when the current quality level is below _minimumQualitySetting;
 * UpdateForQualitySetting can run again after the level changes.
 */
using UnityEngine;

public class QualitySettingController : MonoBehaviour
{
    public int _minimumQualitySetting = 0;
    private GameObject _gameObject;

    private void Start()
    {
        _gameObject = gameObject;
        UpdateForQualitySetting();
    }

    public void UpdateForQualitySetting()
    {
        _gameObject.SetActive(QualitySettings.GetQualityLevel() >= _minimumQualitySetting);
    }
}
