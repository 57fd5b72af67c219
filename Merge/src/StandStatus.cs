using UnityEngine;

/// <summary>
/// A trek has five stands, Stand1 to Stand5 of StandID, stored in slots 0 to 4.
/// </summary>
public static class StandStatus
{
	public const int NumStandsInTrek = 5;
}
