/*
 * Three tests check the city's tick timer, the event dispatcher and the effect player by stepping
 * frames of fixed length. The timer and effect tests enter the city and run the engine loop. The
 * dispatcher test builds its own dispatcher.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static City;

// The game's timers across a pause, an event dispatched from inside a
// listener, and the end of an effect played faster, in the main city the start enters (City in
// SceneCityTests.cs).
[Collection("City")]
public class TimersAndEventsTests
{
    /// <summary>
    /// One thirtieth of a second, so 30 frames make one second of game time.
    /// </summary>
    const float Step = 1f / 30f;

    [Fact]
    public void AnUnscaledTimerPendingWhileTheGameIsPausedFiresAfterIt()
    {
        City.Enter();
        int fired = 0;
        GameVars.tickUtils.SetTimeOut(0.1f, _ => fired++);
        Time.timeScale = 0;
        try
        {
            EngineLoop.Frames(2, Step);
        }
        finally
        {
            // Restored in finally so a failure leaves later tests at normal speed.
            Time.timeScale = 1;
        }
        // Six frames come to 0.2 s, twice the 0.1 s delay.
        EngineLoop.Frames(6, Step);
        Assert.Equal(1, fired);
    }

    [Fact]
    public void AListenerThatDispatchesAnotherEventLeavesTheRestOfItsOwnListenersToRun()
    {
        var dispatcher = new UEventDispatcher();
        var heard = new List<string>();
        dispatcher.AddEventListener("TRIGGER_TASK_START", e => { heard.Add("story"); dispatcher.DispatcherEvent("STORY_PLAY_START", e.data); });
        dispatcher.AddEventListener("TRIGGER_TASK_START", e => heard.Add("task " + e.data));
        dispatcher.AddEventListener("STORY_PLAY_START", e => heard.Add("start " + e.data));
        dispatcher.DispatcherEvent("TRIGGER_TASK_START", 77);
        // The second outer listener runs after the nested dispatch's listener.
        Assert.Equal(new List<string> { "story", "start 77", "task 77" }, heard);
    }

    [Fact]
    public void AnEffectPlayedAtDoubleSpeedEndsInHalfItsLifetime()
    {
        City.Enter();
        UEffectMovie movie = new GameObject("EffectMovie").AddComponent<UEffectMovie>();
        int ended = 0;
        movie.SetEffectKey("EF_Skill@Skill01");
        movie.fnPlayEnd = m => ended++;
        movie.lifeTime = 2;
        movie.playSpeed = 2;
        movie.Play();
        try
        {
            Assert.True(Frames(() => movie.isLoaded));
            // Lifetime 2 at speed 2 ends after 1 s; 33 frames are 1.1 s.
            EngineLoop.Frames(33, Step);
            Assert.Equal(1, ended);
        }
        finally
        {
            movie.Dispose();
        }
    }
}
