/// <summary>
/// Maps each trek ID to the animal hunted there: nine animals with three treks each. Any trek not
/// listed falls back to WhitetailDeer. The prefab and head maps and the manager's Start use it to
/// pick models.
/// </summary>
public class ShotReportUtils
{
	public static TrekAnimal.AnimalType GetHuntAnimalFromTrek(TrekID trekID)
	{
		switch(trekID)
		{
		case TrekID.Portales:
		case TrekID.Hamilton:
		case TrekID.Marathon:
		return TrekAnimal.AnimalType.Antelope;
		
		case TrekID.Riggins:
		case TrekID.ClarkCounty:
		case TrekID.Dubois:
		return TrekAnimal.AnimalType.BighornSheep;
		
		case TrekID.YellowKnife:
		case TrekID.LeafRiver:
		case TrekID.Aniak:
		return TrekAnimal.AnimalType.Caribou;
		
		case TrekID.Yorkton:
		case TrekID.BigSky:
		case TrekID.Elkview:
		return TrekAnimal.AnimalType.Elk;
		
		case TrekID.Whitehorse:
		case TrekID.Woodlands:
		case TrekID.FortMcMurray:
		return TrekAnimal.AnimalType.Moose;
		
		case TrekID.Keyser:
		case TrekID.PikeCounty:
		case TrekID.MapleRidge:
		return TrekAnimal.AnimalType.WhitetailDeer;
		
		case TrekID.MDNebraska:
		case TrekID.MDMontana:
		case TrekID.MDWashington:
		return TrekAnimal.AnimalType.MuleDeer;
		
		case TrekID.BisonMissouri:
		case TrekID.BisonArizona:
		case TrekID.BisonNorthDakota:
		return TrekAnimal.AnimalType.Bison;
		
		case TrekID.MGIdaho:
		case TrekID.MGAlaska:
		case TrekID.MGBritishColumbia:
		return TrekAnimal.AnimalType.MountainGoat;
		
		default:
        return TrekAnimal.AnimalType.WhitetailDeer;
		}
	}
}
