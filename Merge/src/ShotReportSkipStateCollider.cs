/*
 * Declares no members, so it marks the GameObject it is attached to only by its type.
 */
using UnityEngine;

public class ShotReportSkipStateCollider : MonoBehaviour
{
}
