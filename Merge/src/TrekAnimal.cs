using System;
using UnityEngine;

/// <summary>
/// An animal of a hunting stand. _type names its kind: the plain species name is a buck, B a big
/// buck, F a doe (or cow, ewe, nanny), and the twelve critters (CritterID) have their own names.
/// HuntState places it on its stand node (SetNode), gives it a bit and a buck slot, and is told of
/// its death through the delegate with the shot distance, the time it was alive and the hits taken.
/// </summary>
public class TrekAnimal : IEntity
{
	public enum AnimalType
	{
		Antelope,
		AntelopeB,
		AntelopeF,
		AntelopeM,
		BighornSheep,
		BighornSheepB,
		BighornSheepF,
		Bison,
		BisonB,
		BisonF,
		Blackbird,
		Bluebird,
		Caribou,
		CaribouB,
		CaribouF,
		Cougar,
		Elk,
		ElkB,
		ElkF,
		Fox,
		Moose,
		MooseB,
		MooseF,
		MountainGoat,
		MountainGoatB,
		MountainGoatF,
		MuleDeer,
		MuleDeerB,
		MuleDeerF,
		Possum,
		Rabbit,
		Raccoon,
		Redbird,
		Skunk,
		Snake,
		Squirrel,
		WhitetailDeer,
		WhitetailDeerB,
		WhitetailDeerF,
		Wolf
	}

	public AnimalType _type;
	/// <summary>
	/// Slot in StandStats, 0 to 3; HuntState sets it for bucks and big bucks.
	/// </summary>
	public int _buckIndex = 0;
	/// <summary>
	/// Looped by RunInPlace on the shot report.
	/// </summary>
	public AnimationClip _runAnim = null;

	private Action<TrekAnimal, float, float, int> _onDeath = null;

	/// <summary>
	/// 0-based order among the bucks killed in the stand.
	/// </summary>
	public int KillOrder { get; set; }

	/// <summary>
	/// The animal's own bit within the stand (see HuntState.InitializeAnimals).
	/// </summary>
	public uint BitMask { get; set; }

	public TimeoutTimer TimeoutTimer
	{
		get { return GetComponent<TimeoutTimer>(); }
	}

	public Target Target
	{
		get { return GetComponent<Target>(); }
	}

	/// <summary>
	/// AntelopeM is the small antelope buck; StandStats gives it the small-antelope rack.
	/// </summary>
	public bool IsBuck()
	{
		switch (_type)
		{
			case AnimalType.Antelope:
			case AnimalType.AntelopeM:
			case AnimalType.BighornSheep:
			case AnimalType.Bison:
			case AnimalType.Caribou:
			case AnimalType.Elk:
			case AnimalType.Moose:
			case AnimalType.MountainGoat:
			case AnimalType.MuleDeer:
			case AnimalType.WhitetailDeer:
				return true;
		}
		return false;
	}

	public bool IsBigBuck()
	{
		switch (_type)
		{
			case AnimalType.AntelopeB:
			case AnimalType.BighornSheepB:
			case AnimalType.BisonB:
			case AnimalType.CaribouB:
			case AnimalType.ElkB:
			case AnimalType.MooseB:
			case AnimalType.MountainGoatB:
			case AnimalType.MuleDeerB:
			case AnimalType.WhitetailDeerB:
				return true;
		}
		return false;
	}

	public bool IsDoe()
	{
		switch (_type)
		{
			case AnimalType.AntelopeF:
			case AnimalType.BighornSheepF:
			case AnimalType.BisonF:
			case AnimalType.CaribouF:
			case AnimalType.ElkF:
			case AnimalType.MooseF:
			case AnimalType.MountainGoatF:
			case AnimalType.MuleDeerF:
			case AnimalType.WhitetailDeerF:
				return true;
		}
		return false;
	}

	public bool IsCritter()
	{
		return IsCritterBird() || IsCritterSmall() || _type == AnimalType.Fox || _type == AnimalType.Wolf || _type == AnimalType.Cougar;
	}

	public bool IsCritterBird()
	{
		return _type == AnimalType.Blackbird || _type == AnimalType.Bluebird || _type == AnimalType.Redbird;
	}

	/// <summary>
	/// The small ground critters, shown at their own anchors on the shot report; fox, wolf and
	/// cougar are the large ones.
	/// </summary>
	public bool IsCritterSmall()
	{
		switch (_type)
		{
			case AnimalType.Possum:
			case AnimalType.Rabbit:
			case AnimalType.Raccoon:
			case AnimalType.Skunk:
			case AnimalType.Snake:
			case AnimalType.Squirrel:
				return true;
		}
		return false;
	}

	/// <summary>
	/// Non-critter types log an error and give Blackbird.
	/// </summary>
	public static CritterID GetCritterIDFromAnimalType(AnimalType killedType)
	{
		switch (killedType)
		{
			case AnimalType.Blackbird:
				return CritterID.Blackbird;
			case AnimalType.Bluebird:
				return CritterID.Bluebird;
			case AnimalType.Cougar:
				return CritterID.Cougar;
			case AnimalType.Fox:
				return CritterID.Fox;
			case AnimalType.Possum:
				return CritterID.Possum;
			case AnimalType.Rabbit:
				return CritterID.Rabbit;
			case AnimalType.Raccoon:
				return CritterID.Raccoon;
			case AnimalType.Redbird:
				return CritterID.Redbird;
			case AnimalType.Skunk:
				return CritterID.Skunk;
			case AnimalType.Snake:
				return CritterID.Snake;
			case AnimalType.Squirrel:
				return CritterID.Squirrel;
			case AnimalType.Wolf:
				return CritterID.Wolf;
			default:
				Debug.LogError("Animal type is not a critter!!!");
				return CritterID.Blackbird;
		}
	}

	/// <summary>
	/// The animal follows the stand's animated node until its TimeoutTimer runs out (at once if it
	/// has none), then stays where it is.
	/// </summary>
	public void SetNode(Transform node)
	{
		ControllerManager.ClearControllers();
		ControllerManager.PushController(new NodeFollowerTimeout(ControllerManager, node));
	}

	public void SetOnDeathDelegate(Action<TrekAnimal, float, float, int> trekAnimalDied)
	{
		_onDeath = trekAnimalDied;
	}

	public void SetCollidersEnabled(bool enabled)
	{
		foreach (Collider animalCollider in GetComponentsInChildren<Collider>())
		{
			animalCollider.enabled = enabled;
		}
	}

	/// <summary>
	/// The shot report shows the stored animal running on the spot. The Animator would choose the
	/// clip from the speed and the death, so it is switched off and the run clip loops instead.
	/// </summary>
	public void RunInPlace()
	{
		Animator animator = GetComponent<Animator>();
		if (animator)
		{
			animator.enabled = false;
		}

		Animation animationComponent = GetComponentInChildren<Animation>();
		animationComponent[_runAnim.name].wrapMode = WrapMode.Loop;
		animationComponent.Stop();
		animationComponent.Play(_runAnim.name);
	}

	public override void OnDeath()
	{
		base.OnDeath();

		// The node follower is stopped first: stopping it unparents the animal, and the handler
		// may then park a buck under the stored-bucks container.
		ControllerManager.ClearControllers();

		if (_onDeath != null)
		{
			Target target = Target;
			_onDeath(this, target.LastHit.Distance, target.TimePassed, target.HitsTaken);
		}
	}
}
