/*
 * Holds a base resource address; the static constructor appends "iOS" to it once, before the type
 * is first used.
 */
using UnityEngine;
using UnityEngine.Networking;


public class HttpHelp
{
    public static string rootUrl = "http://203.0.113.10:9001/PublishResouce/";

    static HttpHelp()
    {
        rootUrl += "iOS";
    }
}
