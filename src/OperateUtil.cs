/*
 * Converts split strings into number arrays; a null array passes through as null.
 */
using System;
using UnityEngine;

public class OperateUtil
{
    //string[] 转 int[]
    public static int[] changeArrayStringToInt(string[] arr)
    {
        if (arr == null)
        {
            return null;
        }
        int[] result = new int[arr.Length];
        for (int i = 0; i < arr.Length; i++)
        {
            // int.Parse throws on any entry that is not a whole number, including the empty pieces
            // that adjacent separators leave, e.g. "1,,2".
            result[i] = int.Parse(arr[i]);
        }
        return result;
    }

    //string[] 转 float[]
    public static float[] changeArrayStringToFloat(string[] arr)
    {
        if (arr == null)
        {
            return null;
        }
        float[] result = new float[arr.Length];
        for (int i = 0; i < arr.Length; i++)
        {
            // float.Parse reads each entry with the current culture's number format.
            result[i] = float.Parse(arr[i]);
        }
        return result;
    }

    /// <summary>
    /// 分割
    /// </summary>
    /// <param name="value"></param>
    /// <param name="split"></param>
    /// <returns></returns>
    public static string[] splitString(string value, char[] split)
    {
        // An empty string gives null rather than a one-element array, and splitStringToInt passes
        // that null through; a null value throws at Split.
        if (value == "")
        {
            return null;
        }
        return value.Split(split);
    }
    /// <summary>
    /// 分割
    /// </summary>
    /// <param name="value"></param>
    /// <param name="split"></param>
    /// <returns></returns>
    public static int[] splitStringToInt(string value, char[] split)
    {
       return changeArrayStringToInt(splitString(value, split));
    }

    /// <summary>
    /// double转Int
    /// </summary>
    public static int doubleToInt(System.Object u)
    {
        // Unboxes, so u must hold a double; the cast truncates toward zero, 2.9 to 2 and -2.9 to
        // -2.
        return (int)(double)u;
    }
}
