/*
 * The platform SDK bridge that BridgeControl holds: channels, config, values, reports, payments
 * and sharing go to the native SDK through it, and SDK answers come back through callBack.
 */
using System.Collections;

namespace PluginsBridge
{
    public interface IBridge
    {
        void reDownLoadPack(string url);
        void setConfigJson(string info);
        Hashtable getJsonConfig();
        Hashtable getAppJsonInfo();
        string getValue(string key);
        string getMainChannel(string data = null);
        string getSubChannel(string data = null);
        int getAppID(string data = null);
        void callOtherFunction(int functionType, string data);
        void submitExtendData(string data);
        void callBack(string data);
        bool checkPermission(string permission);
        void applyPermission(string permission);
        bool checkPermissionsRejectState(string permission);
        int getSdkVersion();
        void savePicture(string filePath, string saveStr);
        void openGallery();
        void takePhoto();
        void copyText(string copyStr);
        void quit(bool sdkQuit = false);
    }
}
