using UnityEngine;

/// <summary>
/// The waitress of the Mug Shot bonus game; MugThrowController makes her throw.
/// </summary>
public class StPauliGirl : MonoBehaviour
{
	public AnimationClip _throwAnim = null;

	public void Throw(float animSpeed)
	{
		animation[_throwAnim.name].speed = animSpeed;
		animation.Play(_throwAnim.name);
	}
}
