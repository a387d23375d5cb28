/*
 * Tells a window type from a module type by class name. GetWindowTypeIsUIWindow resolves the
 * class, and CheckBaseType walks up its ancestors. It returns true at UIWindow, false at Module,
 * and false when neither appears.
 */
using UnityEngine;
using System;

using ConfigData;

public class UIGuideUtil
{
    /// <summary>
    ///  false, true分别代表ui模块 与 window模块
    /// </summary>
    public static bool GetWindowTypeIsUIWindow(string uiWinName)
    {
        // Type.GetType returns null for a name it cannot resolve, and reading BaseType then
        // throws.
        Type baseType = System.Type.GetType(uiWinName).BaseType;
        return CheckBaseType(baseType);
    }

    public static bool CheckBaseType(Type baseType)
    {
        while (baseType != null)
        {
            if (baseType == typeof(UIWindow))
            {
                return true;
            }
            if (baseType == typeof(Module))
            {
                return false;
            }

            baseType = baseType.BaseType;
        }
        return false;
    }
}
