/*
 * Loads a prefab by URL, instantiates it as a child and drives the UIMovieClip on it. Play and
 * Stop record the wanted state in _isPlaying and _isLoop, and act on the clip only once it exists.
 * OnComplete replays that state, so Play may be called before loading ends. Load failures go to
 * fnIOError. When the clip finishes, fnPlayComplete runs, and then the object may destroy itself.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LoadUtil;


public class AutoLoadMovieClip : MonoBehaviour
{
    private string url;
    private bool _isPlaying = false;
    private bool _isLoop = false;

    private bool isDestroy = false;

    public bool autoPlay = true;

    public bool isAutoDestroy = false;

    /// <summary>
    /// -1 keeps the prefab's widget depth. ApplyDepth reads this field rather than its parameter,
    /// so set the field first.
    /// </summary>
    public int depth = -1;

    public Action fnPlayComplete;

    public Action fnIOError;

    public bool defaultLoop = true;

    public string loadPath;

    void Start()
    {
        // Load runs before Play, so a cached clip already exists when Play runs; otherwise Play
        // only stores the state.
        if (loadPath != null)
        {
            this.Load(loadPath);
        }
        if (autoPlay)
        {
            this.Play(defaultLoop);
        }
    }
    
    void Update()
    {

    }

    public void Load(string url)
    {
        this.url = url;
        if (GameVars.loader.IsLoadedData(url))
        {
            OnComplete();
            return;
        }
        GameVars.loader.Load(new List<string>() { url }, OnComplete, fnLoadError: OnIOError);
    }

    private void OnIOError(List<string> urls)
    {
        if (fnIOError != null)
        {
            fnIOError();
        }
    }

    private UIMovieClip movieClip;

    public void ApplyDepth(int depth)
    {
        if (movieClip == null || this.depth == -1)
        {
            return;
        }
        movieClip.GetComponent<UIWidget>().depth = this.depth;
    }

    void OnComplete()
    {
        if (isDestroy)
        {
            return;
        }

        if (movieClip != null)
        {
            movieClip.onPlayComplete -= HandlerPlayComplete;
            UnityEngine.Object.Destroy(movieClip.gameObject);
            movieClip = null;
        }

        UnityEngine.Object prefab = GameVars.loader.GetData_Obj(url) as UnityEngine.Object;

        GameObject obj = NGUITools.AddChild(gameObject, prefab as GameObject);
        // The loaded object must be a GameObject whose root carries UIMovieClip; otherwise
        // movieClip is null and the next line throws.
        movieClip = obj.GetComponent<UIMovieClip>();
        movieClip.onPlayComplete += HandlerPlayComplete;

        this.ApplyDepth(this.depth);

        // Replays a Play that arrived while loading.
        if (isPlaying)
        {
            Play(_isLoop);
        }

    }

    void OnDestroy()
    {
        isDestroy = true;
        fnPlayComplete = null;
        fnIOError = null;
    }

    void HandlerPlayComplete()
    {
        if (fnPlayComplete != null)
        {
            fnPlayComplete();
        }
        // Destroying this object also removes the instantiated clip child.
        if (isAutoDestroy)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    public bool isPlaying
    {
        get
        {
            return _isPlaying;
        }

    }

    public void Play()
    {
        Play(true);
    }

    public void Play(bool isLoop)
    {
        _isPlaying = true;
        _isLoop = isLoop;
        if (movieClip != null)
        {
            movieClip.loop = _isLoop;
            movieClip.Play();
        }
    }

    /// <summary>
    /// Also clears autoPlay; the clip is paused, not removed.
    /// </summary>
    public void Stop()
    {
        _isPlaying = false;
        autoPlay = false;
        if (movieClip != null)
        {
            movieClip.Pause();

        }
    }

    public static AutoLoadMovieClip Create(GameObject parent)
    {
        return NGUITools.AddChild(parent).AddComponent<AutoLoadMovieClip>();
    }
}
