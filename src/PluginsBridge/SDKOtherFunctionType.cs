/*
 * The function numbers a bridge's callOtherFunction passes to the native SDK.
 */
namespace PluginsBridge
{
    public enum SDKOtherFunctionType
    {
        CopyText = 1,
    }
}
