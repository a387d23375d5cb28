/*
 * Shows the frame rate, managed and engine memory figures and two shared text lines on a UILabel
 * anchored to the enclosing UIRoot. Update samples frame timing every 0.6 seconds and memory every
 * 1.5 seconds of unscaled time, but only the 0.6-second step rewrites the label, so new memory
 * text appears at the next refresh. The static instance and isActiveFpsShow follow whichever
 * instance was last enabled.
 */
using System;
using UnityEngine;
using UnityEngine.Profiling;

public class FPSText : MonoBehaviour
{
	public static FPSText instance;
	public static bool isActiveFpsShow;
    float updateInterval = 0.6f;
    float updateInterval2 = 1.5f;
	float sumTime = 0;
	float sumTime2 = 0;
	float lastInterval;
	int frames;

	public static string moreText = "";
	
	string fpsText = "";
    float curTime = 0;
    float lastMemory = 0;
    float lastGCTime = 0;
    string memoryText = "";
    string unityText = "";
    string gcText = "GCGap: 0s";
    public static string robotText = "Robot Count : 0";
    UILabel label;
	void Awake()
	{
		instance = this;
        
		var uIRoot = NGUITools.FindInParents<UIRoot>(transform);
		label = GetComponent<UILabel>();
		label.SetAnchor(uIRoot.transform);
		
		label.effectStyle = UILabel.Effect.Shadow;
		isActiveFpsShow = true;
	}

	void OnEnable()
	{
		instance = this;
		isActiveFpsShow = true;
	}
	void OnDisable()
	{
		if(instance == this)
		{ 
			instance = null;
			isActiveFpsShow = false;
		}
	}
	
	void OnDestroy()
	{
		if(instance == this)
		{
			instance = null;
		}
		isActiveFpsShow = false;
	}
	
	void Update()
	{
		frames ++;

		sumTime += Time.unscaledDeltaTime;
		sumTime2 += Time.unscaledDeltaTime;
		
		
		if (sumTime >= updateInterval)
		{
            // Frames divided by real seconds since the last sample; e.g. 36 frames in 0.6 s gives
            // 60.00, and 1000 / 60 gives 16.7 ms. The first sample measures from startup, because
            // lastInterval starts at 0.
            float rate = frames / (Time.realtimeSinceStartup - lastInterval);
            float interval = 1000.0f / Mathf.Max(rate, 0.00001f);
			fpsText = "FPS: " + rate.ToString("f2") + "  "+interval.ToString("f1") + "ms";
			frames = 0;
			sumTime = 0;
			lastInterval = Time.realtimeSinceStartup;
            label.text = string.Format("{0}\n{1}\n{2}\n{3}\n{4}\n{5}", fpsText, memoryText, unityText, gcText, robotText, moreText);
        }
        if (sumTime2 >= updateInterval2)
        {
            float memory = System.GC.GetTotalMemory(false) / 1024f / 1024f;
            // A fall in managed memory since the previous sample counts as a collection, and
            // gcText shows the time between two such falls.
            if (lastMemory > memory)
            {
                gcText = "GCGap: " + (Time.realtimeSinceStartup - lastGCTime).ToString("F2") + "s";
                lastGCTime = Time.realtimeSinceStartup;
            }
            memoryText = "C#: " + memory.ToString("F2") + "/" + (Profiler.GetMonoHeapSizeLong() / 1024f / 1024.0f).ToString("F2") + " MB";
            lastMemory = memory;

            float unity = memory + (Profiler.GetTotalReservedMemoryLong() / 1024f / 1024.0f);
            unityText = "Unity: " + (Profiler.GetTotalAllocatedMemoryLong() / 1024.0 / 1024.0).ToString("F2") + "/" + unity.ToString("F2") + "MB";
            sumTime2 = 0;
        }
    }
}
