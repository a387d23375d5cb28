/*
 * Finds, by recursive search under a transform, the child named "lieheng" or the child named
 * "movelight".
 */
using UnityEngine;
using LuaInterface;

public class FragmentEff : MonoBehaviour {

    public static Transform GetCracksTrans(Transform trans)
    {
        return BattleTools.FindChildRecursive(trans, "lieheng");
    }

    public static Transform GetMoveLightTrans(Transform trans)
    {
        return BattleTools.FindChildRecursive(trans, "movelight");
    }
}
