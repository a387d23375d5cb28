// Stand-in for Unity's player loop: the one frame call the host makes, running scripts and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    /// <summary>
    /// Drives all scripts and coroutines from one shared list of behaviours each time the host
    /// calls Frame. Each call runs queued task continuations, then Start, as many fixed steps as
    /// elapsed time allows, Update, polled engine jobs, coroutines whose wait is over, LateUpdate,
    /// end-of-frame coroutines and finally due destroys. Nothing runs between calls, unlike Unity,
    /// whose player loop runs on its own.
    /// </summary>
    public static class EngineLoop
    {
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Routines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        // Engine work polled once a frame (web requests, async loads, animations); true when finished.
        static readonly List<Func<bool>> s_Jobs = new List<Func<bool>>();
        static readonly MainThreadContext s_Context = new MainThreadContext();
        static bool s_InEndOfFrame;

        // Advances Time by deltaTime seconds (unscaled) and runs one frame: Start, FixedUpdate,
        // Update, coroutines, LateUpdate, end-of-frame coroutines, then pending destroys.
        public static void Frame(float deltaTime)
        {
            if (SynchronizationContext.Current == null) SynchronizationContext.SetSynchronizationContext(s_Context);
            Time.Advance(deltaTime);
            s_Context.Run();
            RunStarts();
            while (Time.s_FixedTime + Time.fixedDeltaTime <= Time.time)
            {
                Time.s_FixedTime += Time.fixedDeltaTime;
                Time.inFixedTimeStep = true;
                foreach (MonoBehaviour b in s_Behaviours.ToArray())
                    if (b.m_Started && b.m_OnEnableCalled && Object.IsAlive(b)) Messages.Call(b, b.m_Msgs.FixedUpdate, null);
                ResumeRoutines(r => r.m_Wait is WaitForFixedUpdate);
                Time.inFixedTimeStep = false;
            }
            RunStarts();
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && b.m_OnEnableCalled && Object.IsAlive(b)) Messages.Call(b, b.m_Msgs.Update, null);
            RunJobs();
            ResumeRoutines(Ready);
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && b.m_OnEnableCalled && Object.IsAlive(b)) Messages.Call(b, b.m_Msgs.LateUpdate, null);
            s_InEndOfFrame = true;
            ResumeRoutines(r => r.m_Wait is WaitForEndOfFrame && !(r.m_YieldedAtEnd && r.m_Frame == Time.frameCount));
            s_InEndOfFrame = false;
            // Due destroys run after the end-of-frame coroutines here, while Unity carries out a
            // Destroy before rendering and so before WaitForEndOfFrame resumes.
            RunDestroys();
        }

        // Runs n frames of a fixed step.
        public static void Frames(int n, float deltaTime = 1f / 30f) { for (int i = 0; i < n; i++) Frame(deltaTime); }

        static void RunStarts()
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                if (b.m_Started || !b.m_OnEnableCalled || !Object.IsAlive(b)) continue;
                b.m_Started = true;
                object r = Messages.Call(b, b.m_Msgs.Start, null);
                if (r is IEnumerator && b.gameObject.activeInHierarchy) StartRoutine(b, (IEnumerator)r, null);
            }
        }

        // Engine work that finishes later: polled each frame until it says it is done.
        internal static void AddJob(Func<bool> job) { s_Jobs.Add(job); }
        static void RunJobs()
        {
            foreach (Func<bool> job in s_Jobs.ToArray())
            {
                bool done = true;
                try { done = job(); } catch (Exception e) { Debug.LogException(e); }
                if (done) s_Jobs.Remove(job);
            }
        }

        // Coroutines: a stack of enumerators, waiting on what the top one yielded.
        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator e, string methodName)
        {
            Coroutine c = new Coroutine { m_Owner = owner, m_MethodName = methodName };
            c.m_Stack.Push(e);
            s_Routines.Add(c);
            Step(c);
            return c;
        }

        static bool Ready(Coroutine r)
        {
            object w = r.m_Wait;
            if (w is WaitForEndOfFrame || w is WaitForFixedUpdate) return false;
            if (r.m_Frame >= Time.frameCount) return false;
            if (w is WaitForSeconds) return Time.time >= r.m_Time + ((WaitForSeconds)w).m_Seconds;
            if (w is Coroutine) return ((Coroutine)w).m_Done;
            if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
            return true;
        }

        static void ResumeRoutines(Predicate<Coroutine> ready)
        {
            foreach (Coroutine r in s_Routines.ToArray())
                if (!r.m_Done && ready(r)) Step(r);
        }

        static void Step(Coroutine r)
        {
            while (true)
            {
                if (r.m_Done) return;
                if (!Object.IsAlive(r.m_Owner)) { Finish(r); return; }
                IEnumerator top = r.m_Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Finish(r); return; }
                if (r.m_Done) return;
                if (!more)
                {
                    r.m_Stack.Pop();
                    if (r.m_Stack.Count == 0) { Finish(r); return; }
                    continue;
                }
                object cur = top.Current;
                if (cur is IEnumerator && !(cur is Coroutine)) { r.m_Stack.Push((IEnumerator)cur); continue; }
                if (cur is Coroutine && ((Coroutine)cur).m_Done) continue;
                r.m_Wait = cur;
                r.m_Frame = Time.frameCount;
                r.m_Time = Time.time;
                r.m_YieldedAtEnd = s_InEndOfFrame;
                if (cur is Coroutine) ((Coroutine)cur).m_Waiters.Add(r);
                return;
            }
        }

        static void Finish(Coroutine r)
        {
            r.m_Done = true;
            s_Routines.Remove(r);
            // A coroutine waiting on this one goes on at once, as in Unity.
            foreach (Coroutine w in r.m_Waiters.ToArray())
                if (!w.m_Done && w.m_Wait == r) Step(w);
        }

        internal static void StopRoutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine r in s_Routines.ToArray())
                if ((object)r.m_Owner == owner && (match == null || match(r))) { r.m_Done = true; s_Routines.Remove(r); }
        }


        internal static void ScheduleDestroy(Object obj, float t) { s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }
        static void RunDestroys()
        {
            foreach (KeyValuePair<Object, float> d in s_Destroys.ToArray())
            {
                if (d.Value > Time.time) continue;
                s_Destroys.Remove(d);
                if (Object.IsAlive(d.Key)) d.Key.DestroyNow();
            }
        }

        // Sends a message to every live script (OnApplicationQuit, OnApplicationPause, ...).
        internal static void Broadcast(string message, object arg)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                if (!Object.IsAlive(b)) continue;
                MethodInfo m = Messages.Find(b.GetType(), message, arg);
                if (m != null) Messages.Call(b, m, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
        }

        // Continuations of awaited tasks come back to the frame loop, as in Unity.
        class MainThreadContext : SynchronizationContext
        {
            readonly Queue<KeyValuePair<SendOrPostCallback, object>> m_Queue = new Queue<KeyValuePair<SendOrPostCallback, object>>();
            /// <summary>
            /// Only Post queues work. Send keeps the base behaviour and runs the callback at once
            /// on the calling thread, while Unity's main-thread context, when sent to from another
            /// thread, queues the callback and waits for the frame loop to run it.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) { lock (m_Queue) m_Queue.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state)); }
            public void Run()
            {
                while (true)
                {
                    KeyValuePair<SendOrPostCallback, object> w;
                    lock (m_Queue) { if (m_Queue.Count == 0) return; w = m_Queue.Dequeue(); }
                    try { w.Key(w.Value); } catch (Exception e) { Debug.LogException(e); }
                }
            }
        }
    }
}
