/*
 * Serializable plain container for device and window values (brand, model, pixel ratio, screen and
 * window sizes, language, platform), held by WebGLBrige as a static field.
 */
using UnityEngine;

namespace PluginsBridge
{
    [System.Serializable]
    public class WeChatSystemInfo
    {
        public string SDKVersion;
        public string brand;
        public string model;
        public float pixelRatio;
        public float screenWidth;
        public float screenHeight;
        public float windowWidth;
        public float windowHeight;
        public string language;
        public string version;
        public string platform;
        public string system;
    }

}
