/*
 * Plays a looping login video into an NGUI texture. Awake makes the player start as soon as it is
 * prepared, routes audio to the shared 2D source, and renders into a temporary RenderTexture
 * scaled to cover the screen. Each enable resolves the video path and prepares it; each disable
 * stops it. The name comes from Lua; a CDN URL is downloaded first and StartPlayVideo then runs
 * again, and otherwise the cached copy or streaming assets is used.
 */
using System.IO;
using LuaInterface;
using UnityEngine;
using UnityEngine.Video;

public class LoginWindowVideoPlayer : MonoBehaviour
{
    public VideoPlayer videoPlayer;
    public UITexture uiTexture;
    public string url;
    RenderTexture rt;
    string _realUrl;
    void Awake()
    {
        InitVideo();
    }

    void InitVideo()
    {
        // Because of this handler, Prepare in StartPlayVideo is enough to start playback once
        // loading finishes.
        videoPlayer.prepareCompleted += player => { videoPlayer.Play(); };
        videoPlayer.isLooping = true;

        videoPlayer.audioOutputMode = VideoAudioOutputMode.AudioSource;
        if (SoundManager.ins != null)
        {
            videoPlayer.SetTargetAudioSource(0, SoundManager.ins.AudioSource2D);
        }

        // The render texture takes the widget's original size, which is read before SetDimensions
        // resizes the widget below.
        int width = uiTexture.width;
        int height = uiTexture.height;
        videoPlayer.aspectRatio = VideoAspectRatio.FitOutside;

        rt = RenderTexture.GetTemporary(width, height, 0, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8A8_UNorm);
        videoPlayer.targetTexture = rt;
        uiTexture.mainTexture = rt;

        var cameraSize = NGUITools.screenSize;
        float h = GameVars.uiRoot.activeHeight;
        // scaleX compares the UI root's virtual width with the texture width, and scaleY compares
        // the heights; the larger one makes the video cover the screen. For example, with a
        // 2340x1080 screen, activeHeight 750 and a 1334x750 texture, scaleX ≈ 1.218 and scaleY =
        // 1, giving 1625x914.
        float scaleX = cameraSize.x / cameraSize.y * h / width;
        float scaleY = h / height;
        float scale = Mathf.Max(scaleX, scaleY);
        uiTexture.SetDimensions(Mathf.RoundToInt(width * scale), Mathf.RoundToInt(height * scale));
    }

    void OnDestroy()
    {
        // 只为了释放rt占用的内存
        if (rt != null)
        {
            // Temporary render textures must be returned with ReleaseTemporary, not destroyed.
            RenderTexture.ReleaseTemporary(rt);
            rt = null;
        }
    }

    void OnEnable()
    {
        StartPlayVideo();
    }
    void OnDisable()
    {
        if (videoPlayer.isPlaying)
        {
            videoPlayer.Stop();
        }
    }

    /// <summary>
    /// A missing Lua function and a Lua error both give an empty name, and StartPlayVideo then
    /// hides the video.
    /// </summary>
    private string GetLoginVideoSource()
    {
        try
        {
            var func = LuaPort.GetLuaFun("LuaPort_GetLoginVideoSource");
            if (func != null)
            {
                return func.Invoke<string>();
            }
            return string.Empty;
        }
        catch (System.Exception)
        {
            return string.Empty;
        }
    }

    public void StartPlayVideo()
    {
        string luaSource = GetLoginVideoSource();
        if (string.IsNullOrEmpty(luaSource))
        {
            uiTexture.gameObject.SetActive(false);
            return;
        }
        string source = "StoryMovie/" + luaSource + ".mp4";
        string realUrl = AssetVersion.instance.GetRemoteUrl(source);
        if (!string.IsNullOrEmpty(realUrl))
        {
            // 使用cdn资源
            _realUrl = realUrl;
            // Downloads asynchronously; on success StartPlayVideo runs again. On error the failure
            // is only logged and nothing plays.
            HttpDldFile.instance.Load(source, loaderKey =>
            {
                StartPlayVideo();
            }, (loaderKey, errorMsg) =>
            {
                Debug.LogErrorFormat("Load story video error : {0}, {1}, {2}", loaderKey, errorMsg, _realUrl);
            });
            return;
        }
        string md5name = AssetVersion.instance.GetMd5Name(source);
        // When the MD5 lookup returns the source unchanged, the video is hidden and nothing plays.
        if (md5name == source)
        {
            uiTexture.gameObject.SetActive(false);
            return;
        }
        if (!string.IsNullOrEmpty(md5name))
        {
            source = md5name;
        }
        string reldir = Path.Combine(GameVars.localCacheAssetPath, source);
        // The GameVars.fileStr prefix is removed so File.Exists and the player get a plain path.
        if (reldir.StartsWith(GameVars.fileStr))
        {
            reldir = reldir.Replace(GameVars.fileStr, "");
        }
        // A cached copy takes priority over the streaming assets copy.
        if (File.Exists(reldir))
        {
            _realUrl = reldir;
        }
        else
        {
            //使用  streamingassets
            _realUrl = Path.Combine(GameVars.streamingAssetUrl, source);
        }

        if (_realUrl.StartsWith(GameVars.fileStr))
            _realUrl = _realUrl.Replace(GameVars.fileStr, "");
        Debug.Log(reldir);
        // Stops current playback before the url changes and the video is prepared again.
        if (videoPlayer.isPlaying)
        {
            videoPlayer.Stop();
        }
        try
        {
            videoPlayer.url = _realUrl;
            Debug.Log(_realUrl);
            videoPlayer.Prepare();
        }
        catch (System.Exception)
        {
        }
    }
}
