/*
 * Unity component exposing a name label and avatar texture, with no behavior of its own; both
 * public fields are serialized, so they can be assigned in the Inspector.
 */
using UnityEngine;

public class ChallengeFriendButton : MonoBehaviour
{
	public UILabel _name;

	public UITexture _avatar;
}
