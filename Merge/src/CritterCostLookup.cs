/*
 * Looks up how much each critter animal type is worth. Every value is read from RemoteValues at
 * call time, so the numbers come from that remote configuration and not from this code. Twelve
 * animal types have an entry here.
 */
using UnityEngine;

public static class CritterCostLookup
{
	public static int CritterCost(TrekAnimal.AnimalType critterType)
    {
		switch(critterType)
		{  
			case TrekAnimal.AnimalType.Bluebird:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.BlueBirdWorth);					
			case TrekAnimal.AnimalType.Blackbird:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.BlackBirdWorth);
			case TrekAnimal.AnimalType.Redbird:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.RedBirdWorth);		
			case TrekAnimal.AnimalType.Squirrel:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.SquirrelWorth);
			case TrekAnimal.AnimalType.Fox:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.FoxWorth);
			case TrekAnimal.AnimalType.Raccoon:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.RaccoonWorth);
			case TrekAnimal.AnimalType.Possum:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.PossumWorth);
			case TrekAnimal.AnimalType.Rabbit:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.RabbitWorth);
			case TrekAnimal.AnimalType.Wolf:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.WolfWorth);
			case TrekAnimal.AnimalType.Cougar:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.CougarWorth);
			case TrekAnimal.AnimalType.Snake:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.SnakeWorth);
			case TrekAnimal.AnimalType.Skunk:
				return RemoteValues.Instance.GetValue(RemoteValues.Categories.SkunkWorth);
			// Any other animal type, including any enum value added later without a case here,
			// logs an error and is worth 0. A new critter needs its own case to get a nonzero
			// worth.
			default:
				Debug.LogError ("Animal type is not a critter!!!");
				return 0;
		}
    }

}
