/*
 * Play mode constants as plain ints: Play is 0 and CrossFade is 1.
 */
using UnityEngine;

public static class ActPlayMode
{
    //播放模式
    public const int Play = 0;
    public const int CrossFade = 1;
}
