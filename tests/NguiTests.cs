/*
 * Builds small NGUI hierarchies by hand and checks a list view's pooled rows, a tree view's layout
 * and a tab panel's selection after stepping frames through EngineLoop. Prefab and ScrollView
 * create the parts. Bound, Rows and Shown read state back from the built objects: a row's index
 * from its position, node positions keyed by data, and which content children are active. Each
 * test destroys what it made, including its prefabs.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The interface layer on the NGUI stand-in, driven by EngineLoop.Frame.
[Collection("Engine")]
public class NguiTests
{
    const float Step = 0.02f;

    /// <summary>
    /// Records the last data passed to SetData, after the base call, so Bound can compare it with
    /// the list's data.
    /// </summary>
    class Row : UIItemRender
    {
        public object bound;
        public override void SetData(object data) { base.SetData(data); bound = data; }
    }

    static GameObject Prefab<T>(string name, int w, int h) where T : Component
    {
        var go = new GameObject(name);
        var wd = go.AddComponent<UIWidget>();
        // A top-left pivot puts each row's position at its corner, so row i sits at y = -i ×
        // height.
        wd.pivot = UIWidget.Pivot.TopLeft;
        wd.SetDimensions(w, h);
        go.AddComponent<T>();
        return go;
    }

    // A clipped scroll view showing 300 units of height from its top at y 0.
    static UIScrollView ScrollView(string name)
    {
        var go = new GameObject(name);
        var panel = go.AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        // The clip region is given as centre and size: a centre y of -150 with height 300 spans y
        // 0 down to -300.
        panel.baseClipRegion = new Vector4(0f, -150f, 200f, 300f);
        var sv = go.AddComponent<UIScrollView>();
        sv.movement = UIScrollView.Movement.Vertical;
        return sv;
    }

    [Fact]
    public void ListViewBindsPooledRowsToTheDataUnderTheViewAfterAScroll()
    {
        var prefab = Prefab<Row>("row", 100, 100);
        var sv = ScrollView("list sv");
        var listGo = new GameObject("list");
        listGo.transform.SetParent(sv.transform, false);
        var list = listGo.AddComponent<UIListView>();
        list.layout = UIListViewLayout.Vertical;
        list.itemHeight = 100;
        list.itemPrefab = prefab;
        for (int i = 0; i < 20; i++) list.AddData("r" + i);
        EngineLoop.Frames(2, Step);
        // At the start, rows 0 to 4 are bound.
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, Bound(listGo, list));

        // Scroll the content up by ten rows: the panel's clip move rebinds the pooled rows.
        sv.MoveRelative(new Vector3(0f, 1000f, 0f));
        Assert.Equal(new[] { 9, 10, 11, 12, 13, 14 }, Bound(listGo, list));
        // Inactive rows are counted too (true), and the pool still holds six rows, so scrolling
        // created none.
        Assert.Equal(6, listGo.GetComponentsInChildren<Row>(true).Length);

        Object.DestroyImmediate(sv.gameObject);
        Object.DestroyImmediate(prefab);
    }

    // Rows shown, by the index their position stands for; each must hold that index's data.
    static int[] Bound(GameObject listGo, UIListView list)
    {
        var shown = new List<int>();
        foreach (Row r in listGo.GetComponentsInChildren<Row>())
        {
            // Position gives the index, for example y -1300 → 13.
            int index = Mathf.RoundToInt(-r.transform.localPosition.y / 100f);
            Assert.Equal(list.dataList[index], r.bound);
            Assert.Equal(index, r.__index);
            shown.Add(index);
        }
        // Child order is not row order, so the indices are sorted before they are compared.
        shown.Sort();
        return shown.ToArray();
    }

    [Fact]
    public void TreeViewLaysOutOpenBranchesAndSkipsClosedOnes()
    {
        var trunk = Prefab<UITreeNodeRender>("trunk", 200, 40);
        var leaf = Prefab<UITreeNodeRender>("leaf", 200, 30);
        var go = new GameObject("tree");
        var tree = go.AddComponent<UITreeView>();
        tree.prefabTrunkNode = trunk;
        tree.prefabLeafNode = leaf;
        tree.AddNode(null, "root1", "main");
        tree.AddNode("root1", "a", "branch");
        tree.AddNode("a", "1", "task1", true);
        tree.AddNode("a", "2", "task2", true);
        tree.AddNode("root1", "4", "task4", true);
        tree.AddNode(null, "root2", "side");
        tree.AddNode("root2", "3", "task3", true);
        // Adding children closes their parent; selecting a leaf opens its parent only.
        tree.SetSelectedNode("1");
        tree.SetNodeOpen("root1", true);
        EngineLoop.Frames(1, Step);

        var rows = Rows(go);
        // Each level indents by 20. Trunks take 40 and leaves 30, so the y values are 0, -40, -80,
        // -110, -140 (-110 - 30) and -170; task3 under the closed root2 gets no row.
        Assert.Equal(new Vector2(0f, 0f), rows["main"]);
        Assert.Equal(new Vector2(20f, -40f), rows["branch"]);
        Assert.Equal(new Vector2(40f, -80f), rows["task1"]);
        Assert.Equal(new Vector2(40f, -110f), rows["task2"]);
        Assert.Equal(new Vector2(20f, -140f), rows["task4"]);
        Assert.Equal(new Vector2(0f, -170f), rows["side"]);
        Assert.False(rows.ContainsKey("task3"));
        Assert.Equal("task1", tree.selectedData);

        // Closing the first branch pulls the second one up under it.
        tree.SetNodeOpen("root1", false);
        EngineLoop.Frames(1, Step);
        rows = Rows(go);
        // With root1 closed, side moves up directly under main, to -40.
        Assert.Equal(new Vector2(0f, -40f), rows["side"]);
        Assert.False(rows.ContainsKey("branch"));

        Object.DestroyImmediate(go);
        Object.DestroyImmediate(trunk);
        Object.DestroyImmediate(leaf);
    }

    static Dictionary<object, Vector2> Rows(GameObject tree)
    {
        var rows = new Dictionary<object, Vector2>();
        foreach (UITreeNodeRender r in tree.GetComponentsInChildren<UITreeNodeRender>())
            if (r.GetData() != null) rows[r.GetData()] = r.transform.position;
        return rows;
    }

    [Fact]
    public void TabPanelShowsTheClickedTabsContentUnlessItsCheckRefuses()
    {
        var root = new GameObject("tabs");
        // The root stays inactive until rootToggle and rootContent are assigned, and the panel is
        // only then activated.
        root.SetActive(false);
        var toggles = new GameObject("toggles").transform;
        var contents = new GameObject("contents").transform;
        toggles.SetParent(root.transform);
        contents.SetParent(root.transform);
        for (int i = 0; i < 3; i++)
        {
            new GameObject("tab" + i).AddComponent<UIToggle>().transform.SetParent(toggles);
            new GameObject("content" + i).transform.SetParent(contents);
        }
        var panel = root.AddComponent<UITabPanel>();
        panel.rootToggle = toggles;
        panel.rootContent = contents;
        root.SetActive(true);
        EngineLoop.Frames(1, Step);
        // The onChange hook is added after index 1 is selected, so that selection is not counted
        // in changes.
        panel.selectedIndex = 1;
        int changes = 0;
        EventDelegate.Add(panel.onChange, () => { changes++; Assert.Same(panel, UITabPanel.current); });
        panel.RegCheckFunc(index => index != 2);

        // The check refuses index 2, so content 1 stays shown and onChange does not fire.
        toggles.GetChild(2).SendMessage("OnClick");
        Assert.Equal(new[] { false, true, false }, Shown(contents));
        Assert.Equal(0, changes);

        toggles.GetChild(0).SendMessage("OnClick");
        Assert.Equal(new[] { true, false, false }, Shown(contents));
        Assert.Equal(new[] { true, false, false }, System.Array.ConvertAll(panel.tabButtons, t => t.value));
        Assert.Equal(0, panel.selectedIndex);
        // The accepted click fires onChange once, with UITabPanel.current set to this panel.
        Assert.Equal(1, changes);
        Object.DestroyImmediate(root);
    }

    static bool[] Shown(Transform contents)
    {
        var shown = new bool[contents.childCount];
        // activeSelf reads each child's own flag, not its state in the hierarchy.
        for (int i = 0; i < shown.Length; i++) shown[i] = contents.GetChild(i).gameObject.activeSelf;
        return shown;
    }
}
