/*
 * Tests nested message dispatch on a bare NetEventDispatcher, then drives City-scene UI through
 * PopUpCenter and HANDLE_MODULE notifications. Frames are stepped with EngineLoop between input
 * and checks. Top<T> reads whatever the top view container currently holds.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// A message dispatched from inside a listener, a confirm opened from another
// confirm's answer, and the monster editor's name search, in the main city the start enters (City
// in SceneCityTests.cs).
[Collection("City")]
public class MessageConfirmAndEditorSearchTests
{
    [Fact]
    public void AListenerThatDispatchesAnotherMessageLeavesTheRestOfItsOwnListenersToRun()
    {
        var dispatcher = new NetEventDispatcher();
        var heard = new List<string>();
        // The listener for message 1 dispatches message 2 inline before the second listener for 1
        // has run.
        dispatcher.AddEventListener(1, e => { heard.Add("a"); dispatcher.DispatcherEvent(2, null); });
        dispatcher.AddEventListener(1, e => heard.Add("b"));
        dispatcher.AddEventListener(2, e => heard.Add("c"));
        dispatcher.DispatcherEvent(1, null);
        // The order a, c, b shows that the nested dispatch of 2 runs to completion first, and that
        // the outer loop then still reaches listener b.
        Assert.Equal(new List<string> { "a", "c", "b" }, heard);
    }

    [Fact]
    public void AConfirmOpenedByAnotherConfirmsCancelAnswersItsOwnCaller()
    {
        City.Enter();
        string answer = null;
        // Only the cancel callback of the first confirm opens the second one; the second confirm's
        // callbacks write "stay" or "leave" into the same local answer.
        PopUpCenter.ShowTipComfirmUI(PopUpCenter.UIConfirmTip_Type.DOUBLE_BTN_TEXT, "System", "Leave the team?", 0, "", ok => answer = "ok",
            () => PopUpCenter.ShowTipComfirmUI(PopUpCenter.UIConfirmTip_Type.DOUBLE_BTN_TEXT, "System", "Stay then?", 0, "", ok => answer = "stay", () => answer = "leave"));
        // SendMessage("OnClick") stands in for a click on the cancel button; one frame is stepped
        // before looking again so that Top finds the panel asking the second question.
        Top<LoadingTipPanel>().cancelBtn.SendMessage("OnClick");
        EngineLoop.Frame(1f / 30f);
        LoadingTipPanel second = Top<LoadingTipPanel>();
        Assert.Equal("Stay then?", second.descLabel.text);
        second.cancelBtn.SendMessage("OnClick");
        // The answer is already set by the click itself, before any frame runs; the frame that
        // follows must leave no confirm panel at all.
        Assert.Equal("leave", answer);
        EngineLoop.Frame(1f / 30f);
        Assert.Null(Top<LoadingTipPanel>());
    }

    /// <summary>
    /// Returns null when nothing matches, which the final assertion of the confirm test relies on;
    /// GetComponentInChildren skips inactive objects by default.
    /// </summary>
    static T Top<T>() where T : Component { return MainView.ins.GetViewContainer("UITopView").GetComponentInChildren<T>(); }

    [Fact]
    public void MonsterEditorFindsANameByItsCapitalLettersTypedInAnyCase()
    {
        City.Enter();
        Assert.Empty(City.Errors(() =>
        {
            AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("MonsterEditorPanel", ModuleParams.act_Open));
            // The finally block closes the editor even when an assertion fails, so later tests in
            // the City collection start without it open.
            try
            {
                // The panel instance only appears after frames run, so the test waits through
                // City.Frames until MonsterEditorPanel.ins is set.
                Assert.True(City.Frames(() => MonsterEditorPanel.ins != null));
                MonsterEditorPanel panel = MonsterEditorPanel.ins;
                panel.InitRightPanel();
                // Tapping the search input focuses it, so the characters in Input.inputString are
                // typed into it.
                ToolsTests.Tap(panel.rightSearchInput.gameObject);
                // After the first query, each string starts with four backspaces that erase the
                // previous four-letter word; each case variant must filter the list down to the
                // single id 3002.
                foreach (string typed in new[] { "boss", "\b\b\b\bBOSS", "\b\b\b\bBoss" })
                {
                    // Input is fed for exactly one frame and then cleared, so the same characters
                    // are not typed again on the next frame.
                    Input.inputString = typed;
                    EngineLoop.Frames(1, 1f / 30f);
                    Input.inputString = "";
                    var ids = new List<int>();
                    foreach (object d in panel.listView.dataList) ids.Add(((MonsterInfo)d).monsterId);
                    Assert.Equal(new List<int> { 3002 }, ids);
                }
                Input.inputString = "\b\b\b\b";
                EngineLoop.Frames(1, 1f / 30f);
                Input.inputString = "";
                // Four backspaces empty the query, and the list goes back to all 4 entries.
                Assert.Equal(4, panel.listView.dataList.Count);
            }
            finally
            {
                AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("MonsterEditorPanel", ModuleParams.act_Close));
                EngineLoop.Frames(1, 1f / 30f);
            }
        }));
    }
}
