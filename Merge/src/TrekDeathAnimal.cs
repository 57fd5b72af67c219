/*
 * Chooses and plays an animal's death animation. SetDeathAnimation maps the trek to an index and
 * picks a clip from the array that matches whether the animal was moving, where it was hit and on
 * which side. PlayDeathAnimation and GetDeathAnimationClipName then use that stored clip, so
 * SetDeathAnimation has to run before either of them.
 */
using UnityEngine;

public class TrekDeathAnimal : MonoBehaviour
{
	[SerializeField]
	private AnimationClip [] _dieButtLeft;
	
	[SerializeField]
	private AnimationClip [] _dieButtRight;
	
	[SerializeField]
	private AnimationClip [] _dieChestLeft;

	[SerializeField]
	private AnimationClip [] _dieChestRight;

	[SerializeField]
	private AnimationClip [] _dieStandLeft;

	[SerializeField]
	private AnimationClip [] _dieStandRight;

	[SerializeField]
	private AnimationClip [] _dieStomachLeft;

	[SerializeField]
	private AnimationClip [] _dieStomachRight;
	
	private Animation _animation;
	private Renderer _renderer;
	private AnimationClip _animationClip;
	
	/// <summary>
	/// Both are taken from the first matching component on this object or its children.
	/// </summary>
	private void Awake()
	{
		_animation = GetComponentInChildren<Animation>();
		_renderer = GetComponentInChildren<Renderer>();
	}
	
	private void Start()
	{
	}
	
	public void SetVisible(bool visible)
	{
		_renderer.enabled = visible;
	}
	
	public void SetDeathAnimation(TrekID trekId, bool moving, TargetHit.Location location, TargetHit.Direction direction)
	{
		_animationClip = GetDeathAnimationClip(DeathAnimByTrek(trekId), moving,
		                                       location, direction);
	}

	/// <summary>
	/// Groups the treks into indices 0, 1 and 2, so every clip array must hold at least three
	/// entries. A trek not listed here logs an error and uses index 0.
	/// </summary>
	private int DeathAnimByTrek( TrekID trek )
	{
		switch( trek )
		{
			case TrekID.Keyser:
			case TrekID.Riggins:
			case TrekID.Whitehorse:
			case TrekID.LeafRiver:
			case TrekID.Hamilton:
			case TrekID.Elkview:
			case TrekID.MGIdaho:
			case TrekID.BisonArizona:
			case TrekID.MDWashington:
				return 0;

			case TrekID.Portales:
			case TrekID.YellowKnife:
			case TrekID.BigSky:
			case TrekID.PikeCounty:
			case TrekID.FortMcMurray:
			case TrekID.Dubois:
			case TrekID.BisonMissouri:
			case TrekID.MDMontana:
			case TrekID.MGBritishColumbia:
				return 1;

			case TrekID.Yorkton:
			case TrekID.ClarkCounty:
			case TrekID.Woodlands:
			case TrekID.Marathon:
			case TrekID.Aniak:
			case TrekID.MapleRidge:
			case TrekID.MDNebraska:
			case TrekID.MGAlaska:
			case TrekID.BisonNorthDakota:
				return 2;
		}

		Debug.LogError("Unknown Trek");
		return 0;
	}

	public void PlayDeathAnimation()
	{
		_animation.Play(_animationClip.name);
	}
	
	private AnimationClip GetDeathAnimationClip(int index,
	                                            bool moving, 
		                                        TargetHit.Location location, 
		                                        TargetHit.Direction direction)
	{
		// A standing animal ignores the hit location, and only the direction picks its clip.
		// Example: a moving animal hit in the Rear from the Right on Portales gets
		// _dieButtRight[1].
		if(moving == false)
		{
			if(direction == TargetHit.Direction.Left)
				return _dieStandLeft[index] ;
			else
				return _dieStandRight[index] ;
		}
		else
		{
			if(location == TargetHit.Location.Middle)
			{
				if(direction == TargetHit.Direction.Left)
					return _dieStomachLeft[index] ;
				else
					return _dieStomachRight[index] ;
			}
			else if(location == TargetHit.Location.Rear)
			{
				if(direction == TargetHit.Direction.Left)
					return _dieButtLeft[index] ;
				else
					return _dieButtRight [index];
			}
			else if(location == TargetHit.Location.Vital)
			{
				if(direction == TargetHit.Direction.Left)
					return _dieChestLeft[index];
				else
					return _dieChestRight[index];
			}
		}
		
		// A moving hit at a location other than these three returns null.
		return null;
	}
	
	public string GetDeathAnimationClipName()
	{
		return _animationClip.name;
	}
}
