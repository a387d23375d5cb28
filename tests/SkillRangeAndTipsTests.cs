using UnityEngine;
using Xunit;

// The skill range sectors, the item-gained tip rows and a recycled system tip.
[Collection("Engine")]
public class SkillRangeAndTipsTests
{
    const float Step = 0.1f;

    [Fact]
    public void SkillRangeSectorsEndOnTheirLastRimPointAroundTheCaster()
    {
        // A 90 degree sector runs from 45 degrees left of forward to 45 right; every vertex but the
        // centre lies on the rim, none stays at the world origin, and the last triangle closes on the
        // rim point at +45.
        Vector3 at = new Vector3(4, 0, 2);
        foreach (Mesh mesh in new[] { SkillHitRangeUtil.CreateSector(at, 2, 90, 0, Vector3.zero), SkillRangeDisplayDevice.CreateSector(at, 2, 90, 0, Vector3.zero) })
        {
            Vector3[] v = mesh.vertices;
            Assert.Equal(at, v[0]);
            foreach (int i in mesh.triangles)
                Assert.Equal(i == 0 ? 0f : 2f, Vector3.Distance(at, v[i]), 3);
            Vector3 end = v[System.Linq.Enumerable.Max(mesh.triangles)];
            Assert.Equal(4f + Mathf.Sqrt(2), end.x, 3);
            Assert.Equal(2f + Mathf.Sqrt(2), end.z, 3);
        }
    }

    [Fact]
    public void ItemGainedTipsQueuedWhileEarlierRowsFadeAreAllShown()
    {
        NguiCycleTests.ShippedData();
        GameVars.uiRoot = new GameObject("UI Root").AddComponent<UIRoot>();
        MainView.Create();
        ModuleWorkMediator.Init();
        new SysTipModuleGroup().Init();
        try
        {
            // Two tips take rows 1 and 2; two more come when row 1 has gone and take rows 3 and 4;
            // a fifth comes while those show and takes row 5.
            TipCenter.ShowPopTip("a");
            TipCenter.ShowPopTip("b");
            EngineLoop.Frames(25, Step);
            TipCenter.ShowPopTip("c");
            TipCenter.ShowPopTip("d");
            EngineLoop.Frames(7, Step);
            TipCenter.ShowPopTip("e");
            UIStorage rows = TopUpCenter.GetWinByName("SystemGotTip").GetComponent<UIStorage>();
            bool shown = false;
            for (int i = 0; i < 80 && !shown; i++)
            {
                EngineLoop.Frame(Step);
                for (int n = 1; n <= 5; n++)
                {
                    SystemGotTipItem row = rows.GetObject("tipNode" + n) as SystemGotTipItem;
                    shown |= row.gameObject.activeSelf && row.richLabel.text == "e";
                }
            }
            Assert.True(shown);
            EngineLoop.Frames(40, Step);
        }
        finally
        {
            new SysTipModuleGroup().Dispose();
            Object.DestroyImmediate(GameVars.uiRoot.gameObject);
            // The cached tip window went with this UI root.
            if (ModuleManager.instance.HasModule("SystemGotTip")) ModuleManager.instance.DelModule("SystemGotTip");
        }
    }

    [Fact]
    public void ASystemTipStartedAgainFadesFromFullAlpha()
    {
        var go = new GameObject("tip");
        var item = go.AddComponent<SystemTipItem>();
        item.selfWidget = go.AddComponent<UIWidget>();
        // Moved down to slot 3 (alpha 0.7), then reused for a new tip: 1.8 s on, its fade starts
        // from 1 and is down to 0.6 0.2 s later.
        item.SetStart();
        item.ToIndex(3);
        item.SetStart();
        EngineLoop.Frames(17, Step);
        Assert.Equal(1f, item.selfWidget.alpha, 3);
        EngineLoop.Frames(3, Step);
        Assert.Equal(0.6f, item.selfWidget.alpha, 2);
        Object.DestroyImmediate(go);
    }
}
