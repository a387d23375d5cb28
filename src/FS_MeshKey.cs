/*
 * Pairs a material with a static flag as a key; two keys are equal when the flags match and the
 * materials compare equal with ==, and the hash combines both.
 */
using UnityEngine;

public class FS_MeshKey
{
	public bool isStatic;

	public Material mat;

	public FS_MeshKey(Material m, bool s)
	{
		isStatic = s;
		mat = m;
	}

	public override bool Equals(object obj)
	{
		if (!(obj is FS_MeshKey))
		{
			return false;
		}
		FS_MeshKey key = (FS_MeshKey)obj;
		if ((key.isStatic == isStatic) && key.mat == mat)
		{
			return true;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return isStatic.GetHashCode() ^ mat.GetHashCode();
	}
}
