/*
 * Tracks one sound clip by key while it loads and holds the success and failure callbacks that
 * fire once when loading ends.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SoundData
{
    public AudioClip audioClip;
    public string key;
    public List<Action<SoundData>> onComplete = new List<Action<SoundData>>();
    public List<Action<SoundData>> onIOError = new List<Action<SoundData>>();
    public bool isLoading = false;
    /// <summary>
    /// Destroys the clip asset itself, whereas ClearBGM only drops the reference.
    /// </summary>
    public void Clear()
    {
        if (audioClip != null)
        {
            UnityEngine.Object.DestroyImmediate(audioClip, true);
        }
        audioClip = null;
    }
    public void ClearBGM()
    {
        audioClip = null;
    }

    public bool isLoaded
    {
        get
        {
            return audioClip != null;
        }
    }

    public void AddCallBack(Action<SoundData> callbackFun, bool isOnComplete = true)
    {
        List<Action<SoundData>> callbacks = (isOnComplete) ? onComplete : onIOError;
        if (callbacks.IndexOf(callbackFun) == -1)
            callbacks.Add(callbackFun);
    }

    public static List<Action<SoundData>> helpList = new List<Action<SoundData>>();

    /// <summary>
    /// Callbacks are copied out and the source list is emptied before they run. Afterwards both
    /// lists are cleared, so every registration, including any added during invocation, runs at
    /// most once.
    /// </summary>
    public void TriggerCallBack(bool isOnComplete)
    {
        List<Action<SoundData>> callbacks = (isOnComplete) ? onComplete : onIOError;
        helpList.Clear();
        for (var i = 0; i < callbacks.Count; i++)
        {
            helpList.Add(callbacks[i]);
        }
        callbacks.Clear();
        for (var i = 0; i < helpList.Count; i++)
        {
            helpList[i].Invoke(this);
        }
        helpList.Clear();
        onComplete.Clear();
        onIOError.Clear();
    }
}
