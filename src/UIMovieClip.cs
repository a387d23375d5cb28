/*
 * Plays a frame animation on the UISprite here. Each frame sets the sprite name and the local x
 * and y position. A positive framerate steps forward, a negative one steps backward, and zero
 * holds the frame. UpdateSprite schedules the next step time in mUpdate, and Update advances once
 * that time has passed. The component's enabled flag doubles as the playing state, and Start
 * begins playback automatically.
 */
using UnityEngine;
using System;

public class UIMovieClip : MonoBehaviour
{

    public int framerate = 30;
    public bool ignoreTimeScale = true;
    public bool loop = true;
    public bool isSnap = true;

    public Action onPlayComplete;

    public FrameData[] frames;

    UISprite uiSprite;
    int mIndex;
    float mUpdate;

    public float totalTime
    {
        // This is the frame count times the seconds per frame; for example, 30 frames at 30 gives
        // 1 second.
        get { return frames.Length * Mathf.Abs(1 / (float)framerate); }
    }

    public bool isPlaying 
    {
        get { return enabled; }
    }

    public void Play()
    {
        if (frames != null && frames.Length > 0)
        {
            // Reverse playback starts from the last frame.
            mIndex = framerate < 0 ? frames.Length - 1 : 0;
            enabled = true;
            UpdateSprite();
        }
    }

    public void Pause()
    {
        enabled = false;
    }

    public void ResetToBeginning()
    {
        mIndex = (framerate < 0) ? frames.Length - 1 : 0;
        UpdateSprite();
    }

    void Start()
    {
        Play();
    }

    void Update()
    {
        if (frames == null || frames.Length == 0)
        {
            enabled = false;
            return;
        }
        if (framerate != 0)
        {
            float time = ignoreTimeScale ? RealTime.time : Time.time;

            // mUpdate was set to the time of the last frame change plus 1/|framerate|; for
            // example, at 30 that is about 0.033s. At most one frame advances per Update, however
            // much time has passed.
            if (mUpdate < time)
            {
                mUpdate = time;
                int index = framerate > 0 ? mIndex + 1 : mIndex - 1;

                // A non-looping clip stops when the next index would leave the array. The end
                // frame stays shown, and onPlayComplete runs once.
                if (!loop)
                {
                    if ((index < 0 || index >= frames.Length))
                    {
                        enabled = false;
                        if (onPlayComplete != null)
                        {
                            onPlayComplete();
                        }
                        return;
                    }
                }
                // RepeatIndex wraps looping playback; with 10 frames, index 10 becomes 0 and -1
                // becomes 9.
                mIndex = NGUIMath.RepeatIndex(index, frames.Length);
                UpdateSprite();
            }
        }
    }

    /// <summary>
    /// Holds one animation frame: the sprite name, plus the whole-number local x and y the object
    /// is moved to.
    /// </summary>
    [System.Serializable]
    public class FrameData
    {
        public int fx;
        public int fy;
        public string key;
    }

    void UpdateSprite()
    {
        // The sprite is found lazily. Without a UISprite the clip disables itself and never plays.
        if (uiSprite == null)
        {
            uiSprite = gameObject.GetComponent<UISprite>();
            if (uiSprite == null)
            {
                enabled = false;
                return;
            }
        }

        float time = ignoreTimeScale ? RealTime.time : Time.time;
        if (framerate != 0)
        {
            mUpdate = time + Mathf.Abs(1 / (float)framerate);
        }
        FrameData data = frames[mIndex];

        uiSprite.spriteName = data.key;

        Vector3 pos = gameObject.transform.localPosition;
        // The frame position replaces x and y outright and keeps z, so any offset set elsewhere is
        // lost.
        pos.x = data.fx;
        pos.y = data.fy;

        gameObject.transform.localPosition = pos;
        if (isSnap)
        {
            // MakePixelPerfect resizes the widget to the sprite's own pixel size each frame, which
            // suits frames of different sizes.
            uiSprite.MakePixelPerfect();
        }
    }

}
