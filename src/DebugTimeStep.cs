/*
 * Records named timing checkpoints in one shared static list and logs the real time and frames
 * elapsed between them. Call ClearAll before a run, then AddStep or AddStepWithStack at each
 * point, then DebugToString to dump the whole sequence through the Lua debugger log. Each entry
 * measures from the entry added just before it, whichever method added that entry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using UnityEngine;

public class DebugTimeStepData
{
    public int step;
    public int frame;
    public int useFrame;
    public Single time;
    public Single useTime;
    public string stepName;
    public string stack;
}

public class DebugTimeStep
{
    /// <summary>
    /// Entries are kept in call order; each entry's step equals its index at insertion.
    /// </summary>
    public static List<DebugTimeStepData> debugList = new List<DebugTimeStepData>();

    public static void ClearAll()
    {
        debugList.Clear();
    }

    public static void AddStep(string stepName = "")
    {
        DebugTimeStepData data = new DebugTimeStepData();
        data.step = debugList.Count;
        // An empty name falls back to the step index, so the third entry after a clear is named 2.
        data.stepName = string.IsNullOrEmpty(stepName) == true ? data.step.ToString() : stepName;
        data.time = Time.realtimeSinceStartup;
        data.frame = Time.frameCount;
        // The first entry has nothing to compare with, so it keeps zero use time and zero frames.
        if (data.step > 0)
        {
            var old = debugList[debugList.Count - 1];
            data.useTime = data.time - old.time;
            data.useFrame = data.frame - old.frame;
        }
        debugList.Add(data);
        // Times are in seconds, so a gap of 0.0125 prints as 12.50ms.
        UnityEngine.Debug.Log(string.Format("DebugTimeStep: {0} \t useTime: \t{1}ms \t useFrame: \t{2}", data.stepName, (data.useTime * 1000f).ToString("F2"), data.useFrame));
    }

    public static void AddStepWithStack(string stepName)
    {
        DebugTimeStepData data = new DebugTimeStepData();
        data.step = debugList.Count;
        data.stepName = string.IsNullOrEmpty(stepName) == true ? data.step.ToString() : stepName;
        data.time = Time.realtimeSinceStartup;
        data.frame = Time.frameCount;

        // Passing true asks for file names and line numbers, which are filled only when debug
        // symbols are available.
        StackTrace st = new StackTrace(true);
        StringBuilder stackSB = new StringBuilder();
        for (Int32 i = 0; i < st.FrameCount; i++)
        {
            StackFrame sf = st.GetFrame(i);
            var method = sf.GetMethod();
            stackSB.AppendLine(string.Format("{0}::{1} [{2}]", sf.GetFileName(), method.Name, sf.GetFileLineNumber()));
        }
        data.stack = stackSB.ToString();
        if (data.step > 0)
        {
            var old = debugList[debugList.Count - 1];
            data.useTime = data.time - old.time;
        }
        debugList.Add(data);
    }

    public static void DebugToString(LogType log = LogType.Log)
    {
        // Nothing is printed with zero or one entry, which also keeps GetDebugToString from
        // indexing an empty list.
        if (debugList.Count <= 1)
            return;
        string str = GetDebugToString();
        if (log == LogType.Log)
        {
            LuaInterface.Debugger.Log(str);
        }
        else if (log == LogType.Warning)
        {
            LuaInterface.Debugger.LogWarning(str);
        }
        else if (log == LogType.Error)
        {
            LuaInterface.Debugger.LogError(str);
        }
    }

    static string GetDebugToString()
    {
        StringBuilder content = new StringBuilder();
        // The total is in seconds, unlike the per-step milliseconds: entries at 3.0 and 3.5 give
        // 0.5.
        Single totleTime = debugList[debugList.Count - 1].time - debugList[0].time;
        content.AppendLine(string.Format("DebugTimeStep totleTime: {0}", totleTime));
        for (int i = 0; i < debugList.Count; i++)
        {
            content.AppendLine(string.Format("step: {0} \t useTime: \t{1}ms \t useFrame: \t{2}", debugList[i].stepName, (debugList[i].useTime * 1000f).ToString("F2"), debugList[i].useFrame));
        }
        content.AppendLine("End step : " + debugList[debugList.Count - 1].time);
        return content.ToString();
    }
}
