/*
 * Inspector-set tag naming which power-up its object represents, Marksman by default.
 */
using UnityEngine;

public class PowerUpValue : MonoBehaviour
{
    public PowerUpID _powerUp = PowerUpID.Marksman;
}
