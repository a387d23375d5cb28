/*
 * Holds a thrown bomb's owner, grade, and its release, landing and explosion times.
 */
using UnityEngine;
using ConfigData;

public class CCharacterInfo_Bomb : CCharacterInfo
{
    public int grade = 0;                   //这个变量只有在战斗里面才有用
    public uint masterId;
    public ulong releaseTime = 0;
    public ulong landingTime = 0;
    public ulong explodeTime = 0;
}
