/*
 * Plays a story video named by Show's data and closes when it ends or when the close button is
 * pressed. Play resolves the file first. A non-empty remote URL from AssetVersion starts a
 * download, and Play runs again with the same name when it finishes; otherwise it uses the cached
 * copy if present, or else the streaming-assets copy. Prepare runs asynchronously and
 * PrepareCompleted starts playback. The close button stays hidden until the background is clicked
 * three times, and only a button close also asks the story to skip.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Video;

public class StoryVideoPlayerUI : Module
{
    private VideoPlayer videoPlayer;
    private string url;

    private int clickBgMidCount;
    public override void ModuleAwake()
    {
        UIStorage uiStorage = gameObject.GetComponent<UIStorage>();

        GameObject player = uiStorage.GetObject("Video_Player") as GameObject;
        videoPlayer = player.GetComponent<VideoPlayer>();
        videoPlayer.prepareCompleted += PrepareCompleted;
        videoPlayer.loopPointReached += PlayerEnd;

        videoPlayer.targetCamera = GameVars.uiCamera;

        GameObject obj = uiStorage.GetObject("Button_Close") as GameObject;
        obj.SetActive(false);
        UIEventListener.Get(obj).onClick = OnClickClose;
        UIEventListener.SetSoundUrl(obj, UIEventListener.DefaultSoundUrl);

        UIEventListener.Get(uiStorage.GetObject("Sprite_BgMid") as GameObject).onClick = OnClickBgMid;
    }

    public override void Show(object data)
    {
        string storyStr = data.ToString();
        Play(storyStr);
    }

    public override void Close()
    {
        if (videoPlayer.isPlaying)
        {
            videoPlayer.Stop();
        }
    }

    public void Play(string url)
    {
        // The name is kept in the field so the download callback can call Play with it again.
        this.url = url;
        string remoteFilePath = "StoryMovie/" + url + ".mp4";
        string remoteUrl = AssetVersion.instance.GetRemoteUrl(remoteFilePath);

        if (!string.IsNullOrEmpty(remoteUrl))
        {
            url = remoteUrl;
            HttpDldFile.instance.Load(remoteFilePath, CompleteRemoteLoad, IOErrorRemoteLoad);
            return;
        }

        // When AssetVersion has a hashed name for the file, both the cache and the
        // streaming-assets paths use it instead of the plain path.
        string md5Name = AssetVersion.instance.GetMd5Name(remoteFilePath);

        if(!string.IsNullOrEmpty(md5Name))
        {
            remoteFilePath = md5Name;
        }

        string localFilePath = Path.Combine(GameVars.localCacheAssetPath, remoteFilePath);

        // The file-scheme prefix is stripped because File.Exists needs a plain file-system path.
        if (localFilePath.StartsWith(GameVars.fileStr))
        {
            localFilePath = localFilePath.Replace(GameVars.fileStr, "");
        }

        if (File.Exists(localFilePath))
        {
            url = localFilePath;
        }
        else
        {
            url = Path.Combine(GameVars.streamingAssetUrl, remoteFilePath);
        }

        if (url.StartsWith(GameVars.fileStr))
        {
            url = url.Replace(GameVars.fileStr, "");
        }

        Debug.Log(localFilePath);

        if (videoPlayer.isPlaying)
        {
            videoPlayer.Stop();
        }

        playerVideo(url);
    }

    private void CompleteRemoteLoad(string loaderKey)
    {
        Play(url);
    }

    private void IOErrorRemoteLoad(string loaderKey, string errorMsg)
    {
        Debug.LogErrorFormat("Load story video error : {0}, {1}", loaderKey, errorMsg);
        OnClickClose(null);
    }

    private void playerVideo(string url)
    {
        try
        {
            videoPlayer.url = url;
            Debug.Log(url);
            videoPlayer.Prepare();
        }
        catch (Exception)
        {

        }
    }

    private void PrepareCompleted(VideoPlayer player)
    {
        videoPlayer.Play();

        if (SoundManager.ins != null)
        {
            // Audio track 0 is routed to the shared 2D source, but only when a SoundManager
            // exists.
            videoPlayer.SetTargetAudioSource(0, SoundManager.ins.AudioSource2D);
        }

    }

    private void PlayerEnd(VideoPlayer player)
    {
        videoPlayer.Stop();
        // Passing null marks a natural end, so no skip notice is sent.
        OnClickClose(null);
    }

    private void OnClickClose(GameObject obj)
    {
        if (videoPlayer.isPlaying)
        {
            videoPlayer.Stop();
        }

        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("StoryVideoPlayerUI", ModuleParams.act_Close, ""));
        if (obj != null)
        {
            AppFacade.instance.SendNotification("STORY_SKIP_CURR_STORY_TO_CS");
        }
    }
    
    private void OnClickBgMid(GameObject obj)
    {
        clickBgMidCount++;
        // On the third background click and each one after it, the close button is shown.
        if (clickBgMidCount >= 3)
        {
            (gameObject.GetComponent<UIStorage>().GetObject("Button_Close") as GameObject).SetActive(true);
        }
    }
}
