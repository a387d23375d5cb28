/*
 * Holds platform flags as plain static fields. As initialised here only unityIos is true, and any
 * code may reassign them at run time.
 */
using UnityEngine;

public class UnityEditorDefine
{
        #region ==== Unity 平台管理 ====

	public static bool unityEditor = false;

	public static bool unityEditorWin = false;

	public static bool unityEditorOsx = false;

	public static bool unityIos = true;

	public static bool unityAndroid = false;

	public static bool unityWechat = false;
	
	public static bool unityWebgl = false;

	public static bool unityOpenHarmony = false;

	public static bool unityByteGame = false;

	public static bool unityOppoGame = false;

	#endregion
}
