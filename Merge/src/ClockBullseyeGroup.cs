using UnityEngine;

/// <summary>
/// The bullseye group of the Clockwork bonus game. It counts its bullseyes down and hands on to
/// the next group exactly as a LumberjackTargetGroup does.
/// </summary>
public class ClockBullseyeGroup : LumberjackTargetGroup
{
}
