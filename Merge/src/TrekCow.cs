using UnityEngine;

/// <summary>
/// A cow (female) animal; Bullet marks every hit on it with an X.
/// </summary>
public class TrekCow : TrekAnimal
{
}
