/*
 * Plain data for one buff shown on a character, plus integer state codes in which dead and
 * waiting-to-revive are negative.
 */
using UnityEngine;
using ConfigData;

public class CCharacterInfo_BuffData
{
    public uint buffTypeId;
    public uint buffCnt;
    public ulong buffCreateTime;
    public ulong buffEndTime;
    public EnumBuffShowPos buffShowPos = EnumBuffShowPos.Player_Head;
    public int showParam;
}

public class CCharacterInfo_State
{
    public const int collecting = 2;
    public const int normal = 1;
    public const int dead = -1;
    public const int waitRelive = -2;//等待复活
}
