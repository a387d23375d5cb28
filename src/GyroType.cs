/*
 * Gyro rotation modes: NoRotate is 0, and the four directions count up to 4.
 */
using UnityEngine;

public enum GyroType
{
	NoRotate = 0,
	ToUp,
	ToDown,
	ToLeft,
	ToRight,
}
