/*
 * Static helpers for power-ups. Unlock-state, name and description lookups forward to the
 * PowerUpManager held by GameStatus. GetPowerUpSpriteName maps each handled PowerUpID to its
 * sprite name. GetBigBuckFromBuck maps a base animal type to its "B" variant.
 */
using UnityEngine;

public class PowerUpUtils
{
    public static bool IsPowerUpUnlocked(PowerUpID powerUpID)
    {
        return GameStatus.Instance.PowerUpManager.IsPowerUpUnlocked(powerUpID);
    }

    public static string GetPowerUpName(PowerUpID powerUpID)
    {
        return GameStatus.Instance.PowerUpManager.PowerUpName(powerUpID);        
    }

    public static string PowerUpDescriptionText(PowerUpID powerUpID)
    {
        return GameStatus.Instance.PowerUpManager.PowerUpDescription(powerUpID);
    }

    /// <summary>
    /// An unhandled ID logs a warning and returns an empty string instead of a sprite name.
    /// </summary>
    public static string GetPowerUpSpriteName(PowerUpID powerUpID)
    {
        switch (powerUpID)
        {     
        case PowerUpID.Marksman:          
            return "PowerUpMarksman";

        case PowerUpID.Pathfinder:  
            return "PowerUpPathfinder";

        case PowerUpID.BigBuckCall: 
            return "PowerUpBigBuckCall";

        case PowerUpID.MultiplierBonus:
            return "PowerUpMultiplierBonus";

        case PowerUpID.DoeTag:
            return "PowerUpDoeTag";

        case PowerUpID.NoReload:
            return "PowerUpNoReload";

        case PowerUpID.OneShotKill:
            return "PowerUpOneShotKill";

        case PowerUpID.NoDoes:
            return "PowerUpNoDoes";

        default:
            Debug.LogWarning("Unkown power up");
            return string.Empty;
        }
    }

    /// <summary>
    /// Any unlisted type, including one that is already a "B" variant, logs an error and falls back
    /// to WhitetailDeerB, so the caller still gets a valid type.
    /// </summary>
    public static TrekAnimal.AnimalType GetBigBuckFromBuck(TrekAnimal.AnimalType buck)
    {
        switch (buck)
        {
            case TrekAnimal.AnimalType.Antelope:
                return TrekAnimal.AnimalType.AntelopeB;

            case TrekAnimal.AnimalType.BighornSheep:
                return TrekAnimal.AnimalType.BighornSheepB;

            case TrekAnimal.AnimalType.Caribou:
                return TrekAnimal.AnimalType.CaribouB;

            case TrekAnimal.AnimalType.Elk:
                return TrekAnimal.AnimalType.ElkB;

            case TrekAnimal.AnimalType.Moose:
                return TrekAnimal.AnimalType.MooseB;

            case TrekAnimal.AnimalType.WhitetailDeer:
                return TrekAnimal.AnimalType.WhitetailDeerB;

            case TrekAnimal.AnimalType.Bison:
                return TrekAnimal.AnimalType.BisonB;
            
            case TrekAnimal.AnimalType.MuleDeer:
                return TrekAnimal.AnimalType.MuleDeerB;

            case TrekAnimal.AnimalType.MountainGoat:
                return TrekAnimal.AnimalType.MountainGoatB;
        }

        Debug.LogError("Unknown Trek Animal!!! Can't get big buck version");
        return TrekAnimal.AnimalType.WhitetailDeerB;
    }
}
