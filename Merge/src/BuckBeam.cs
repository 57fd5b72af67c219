using UnityEngine;

/// <summary>
/// Removes its own GameObject once the target is gone or dead.
/// </summary>
public class BuckBeam : MonoBehaviour
{
    public Target _target = null;

    public void SetTarget(Target target)
    {
        _target = target;
    }

	void Update()
    {
        if(_target == null || _target.IsDead)
        {
            // the buck should be dying if this target is dead :)
            Debug.Log("Destroying the BuckBeam script");
            GameObject.Destroy(this.gameObject);
        }
    }
}
