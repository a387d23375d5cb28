/*
 * Static switches, false by default, that gate logging for loading, network, Lua network, network
 * errors, Lua config, animation and story code.
 */
using UnityEngine;



public class LogEnableVars
{
    public static bool enableLoadLog;
    public static bool enableNetLog;
    public static bool enableLuaNetLog;
    public static bool enableErrorNetLog;
    public static bool enableLuaConfigLog;
	public static bool enableAnimationModule;
    public static bool enableStoryModule;

}
