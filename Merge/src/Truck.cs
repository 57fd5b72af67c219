using UnityEngine;

/// <summary>
/// The truck of the Pumpkin bonus game. BonusGameEndlessPumpkin speeds it up and resets it with
/// the other bonus entities, then activates it last, after the other targets.
/// </summary>
public class Truck : BonusEntity
{
}
