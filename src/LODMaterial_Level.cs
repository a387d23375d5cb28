/*
 * Graphics detail levels, counting up from veryHigh at zero to none.
 */
using UnityEngine;

public enum LODMaterial_Level
{
    veryHigh = 0,
    high,
    medium,
    low,
    none,
}
