/*
 * Packs boolean flags into the bits of one int, with set, read and binary-string helpers.
 */
using System;
using UnityEngine;

public struct BitBoolMap
{
    public int value;
    public void SetBitValue(int index, bool boolValue) //设置第几位的值为bool
    {
        // C# masks the shift count to five bits, so index 32 addresses bit 0 again.
        int filterValue = 1 << index;
        if (boolValue)
            value |= filterValue;
        else
            value &= (~filterValue);
    }
    public override string ToString()
    {
        return Convert.ToString(value, 2);
    }
    public bool GetBitValue(int index) //获得第几位的值
    {
        return ((((1 << index) & value) == 0) ? false : true);
    }
}
