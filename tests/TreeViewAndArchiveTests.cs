/*
 * Tests for UITreeView's delete, clear and select, and for UpdateTools.UnZipFile. WithTree builds
 * a tree from two throwaway prefabs, each a top-left-pivoted UIWidget with a UITreeNodeRender:
 * trunk rows are 40 high and leaf rows 30. It then runs the test body and destroys the tree and
 * both prefabs. Shown reads the rows back from the hierarchy. Rows are read only after EngineLoop
 * frames have let the view rebuild.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The tree view's delete, clear and deferred select, and the update
// archive's folder entries.
[Collection("Engine")]
public class TreeViewAndArchiveTests
{
    const float Step = 0.02f;

    static GameObject Prefab(string name, int h)
    {
        var go = new GameObject(name);
        var wd = go.AddComponent<UIWidget>();
        wd.pivot = UIWidget.Pivot.TopLeft;
        wd.SetDimensions(200, h);
        go.AddComponent<UITreeNodeRender>();
        return go;
    }

    static void WithTree(bool deferred, Action<UITreeView, GameObject> use)
    {
        GameObject trunk = Prefab("trunk", 40), leaf = Prefab("leaf", 30);
        var go = new GameObject("tree");
        var tree = go.AddComponent<UITreeView>();
        tree.prefabTrunkNode = trunk;
        tree.prefabLeafNode = leaf;
        // The second test passes true for this flag, and the first passes false.
        tree.isCreateChildByOpen = deferred;
        try
        {
            use(tree, go);
        }
        finally
        {
            // The destroys sit in finally so that a failed assert still removes the objects,
            // because engine state is shared across the "Engine" collection.
            UnityEngine.Object.DestroyImmediate(go);
            UnityEngine.Object.DestroyImmediate(trunk);
            UnityEngine.Object.DestroyImmediate(leaf);
        }
    }

    // The data of every row shown under the tree.
    static List<object> Shown(GameObject tree)
    {
        var shown = new List<object>();
        foreach (UITreeNodeRender r in tree.GetComponentsInChildren<UITreeNodeRender>())
            if (r.GetData() != null) shown.Add(r.GetData());
        // Every row's data in these tests is a string. The ordinal sort makes the comparison with
        // a list literal independent of child order.
        shown.Sort((a, b) => string.CompareOrdinal((string)a, (string)b));
        return shown;
    }

    [Fact]
    public void DeletingABranchKeepsALaterRowOfItsChildsKeyAndClearingRemovesTheRootLeaves()
    {
        WithTree(false, (tree, go) =>
        {
            tree.AddNode(null, "menu", "menu");
            // Key "x" is added twice, once under menu and once at the root. Deleting menu must
            // leave the root row and let SetSelectedNode("x") find "new x".
            tree.AddNode("menu", "x", "old x", true);
            tree.AddNode(null, "x", "new x", true);
            tree.AddNode(null, "tip", "tip", true);

            tree.DeleteNode("menu", true);
            // One frame lets the view rebuild before its rows are read.
            EngineLoop.Frames(1, Step);
            Assert.Equal(new List<object> { "new x", "tip" }, Shown(go));
            tree.SetSelectedNode("x");
            Assert.Equal("new x", tree.selectedData);

            // After ClearAll there must be no rows left, and selectedData must be back to null.
            tree.ClearAll();
            EngineLoop.Frames(1, Step);
            Assert.Empty(Shown(go));
            Assert.Null(tree.selectedData);
        });
    }

    [Fact]
    public void SelectingADeferredLeafOfABranchThatHoldsASubBranchBuildsAndSelectsIt()
    {
        WithTree(true, (tree, go) =>
        {
            tree.AddNode(null, "menu", "menu");
            tree.AddNode("menu", "sub", "sub");
            tree.AddNode("menu", "a", "task a", true);
            // The selection happens before any frame, so selectedData is set at once. The row
            // itself is expected only after the next frame.
            tree.SetSelectedNode("a");
            Assert.Equal("task a", tree.selectedData);
            EngineLoop.Frames(1, Step);
            Assert.Contains("task a", Shown(go));
        });
    }

    [Fact]
    public void AnUpdateArchiveWithFolderEntriesUnzipsTheFilesUnderThem()
    {
        string root = Path.Combine(Path.GetTempPath(), "archive-unzip-" + Guid.NewGuid().ToString("N"));
        var ms = new MemoryStream();
        // Disposing the zip stream writes the archive's closing records. MemoryStream.ToArray
        // still works after the stream is closed.
        using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(ms))
        {
            // A folder entry with no data comes before the file inside it. Extraction must still
            // write ui/a.txt under root.
            zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("ui/"));
            zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("ui/a.txt"));
            byte[] b = System.Text.Encoding.UTF8.GetBytes("A");
            zip.Write(b, 0, b.Length);
        }
        try
        {
            UpdateTools.UnZipFile(ms.ToArray(), root + "/");
            Assert.Equal("A", File.ReadAllText(Path.Combine(root, "ui", "a.txt")));
        }
        finally
        {
            // Recursive delete removes the unique temp folder even when the assert fails.
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }
    }
}
