using System;
using UnityEngine;
using Xunit;
using static City;

// In the main city as the program's start enters it (City in
// SceneCityTests.cs): a pinch on the city's panel, a screen resize after a UI root's matcher is
// gone, and the model widgets' actions, scale and the assets they make.
[Collection("City")]
public class PinchResizeAndModelWidgetsTests
{
    const float Step = 1f / 30f;

    // A finger through the UI camera: pressed, moved or let go at a screen point.
    static void Finger(UICamera.MouseOrTouch t, int id, Vector2 pos, bool press, bool release)
    {
        t.delta = press ? Vector2.zero : pos - t.pos;
        t.pos = pos;
        // Let go off the panel, so the release is no tap that walks the hero.
        t.current = release ? null : UICamera.Raycast(pos);
        UICamera.currentTouchID = id;
        UICamera.currentTouch = t;
        UICamera.ProcessTouch(press, release);
        UICamera.currentTouch = null;
        UICamera.currentTouchID = -100;
    }

    [Fact]
    public void APinchWhoseSecondFingerLandsLeftOfTheFirstZoomsOnlyAsTheFingersSpread()
    {
        City.Enter();
        CameraController camera = MainCityModule.instance.cameraController;
        float distance = camera.curZoomData.distance, xAngle = camera.curZoomData.xAngle;
        var first = new UICamera.MouseOrTouch();
        var second = new UICamera.MouseOrTouch();
        try
        {
            // Two fingers 100 pixels apart on the city's panel, the second to the left; the second
            // then slides 6 pixels up: the spread stays 100, so the zoom stays.
            Finger(first, 0, new Vector2(700, 360), true, false);
            Finger(second, 1, new Vector2(600, 360), true, false);
            Assert.Equal("UIPanelMainCity", second.pressed.name);
            Finger(second, 1, new Vector2(600, 366), false, false);
            Assert.True(second.dragStarted);
            Assert.Equal(distance, camera.curZoomData.distance, 3);
        }
        finally
        {
            Finger(second, 1, second.pos, false, true);
            Finger(first, 0, first.pos, false, true);
            camera.SetZoomLevel(distance, xAngle);
        }
    }

    [Fact]
    public void AScreenResizeAfterAUIRootsMatcherIsGoneLogsNoError()
    {
        City.Enter();
        var root = new GameObject("MatchedRoot");
        root.SetActive(false);
        root.AddComponent<UIRoot>();
        UIMatchUtil match = root.AddComponent<UIMatchUtil>();
        match.mask = NGUITools.AddChild<UIPanel>(root);
        match.upMask = NGUITools.AddChild<UITexture>(match.mask.gameObject);
        match.downMask = NGUITools.AddChild<UITexture>(match.mask.gameObject);
        match.leftMask = NGUITools.AddChild<UITexture>(match.mask.gameObject);
        match.rightMask = NGUITools.AddChild<UITexture>(match.mask.gameObject);
        root.SetActive(true);
        UnityEngine.Object.Destroy(root);
        EngineLoop.Frames(1, Step);
        int width = Screen.width;
        try
        {
            Assert.Empty(City.Errors(() =>
            {
                Screen.width = width + 100;
                EngineLoop.Frames(2, Step);
            }));
        }
        finally
        {
            Screen.width = width;
            EngineLoop.Frames(2, Step);
        }
    }

    [Fact]
    public void ModelWidgetsGoBackToTheirFirstActionAndAnEffectByIdTakesTheAskedScale()
    {
        City.Enter();
        var go = new GameObject("Model");
        go.transform.SetParent(GameVars.uiRoot.transform, false);
        UIModelRender render = go.AddComponent<UIModelRender>();
        var texGo = new GameObject("ModelTexture");
        UIModelTexture tex = texGo.AddComponent<UIModelTexture>();
        tex.width = 200;
        tex.height = 300;
        try
        {
            // NPC 14 (Hero01) standing, asked to run, then to stand again: both stand.
            Animator renderAnim = null, texAnim = null;
            render.RenderNpc(14, 0f, "Stand");
            tex.RenderNpc(14, 0f, "Stand");
            Assert.True(Frames(() => (renderAnim = go.GetComponentInChildren<Animator>()) != null
                && (texAnim = GameObject.Find("UIAvatarRoot").GetComponentInChildren<Animator>()) != null));
            render.RenderNpc(14, 0f, "Run");
            tex.RenderNpc(14, 0f, "Run");
            EngineLoop.Frames(2, Step);
            Assert.True(renderAnim.GetCurrentAnimatorStateInfo(0).IsName("Run"));
            Assert.True(texAnim.GetCurrentAnimatorStateInfo(0).IsName("Run"));
            render.RenderNpc(14, 0f, "Stand");
            tex.RenderNpc(14, 0f, "Stand");
            EngineLoop.Frames(2, Step);
            Assert.True(renderAnim.GetCurrentAnimatorStateInfo(0).IsName("Stand"));
            Assert.True(texAnim.GetCurrentAnimatorStateInfo(0).IsName("Stand"));

            // Effect 3000005 (no placement of its own) asked at twice its size.
            render.RenderEffectById(3000005, 2f);
            Transform effect = go.transform.Find("avatar_render").GetChild(go.transform.Find("avatar_render").childCount - 1);
            Assert.Equal(Vector3.one * 2f, effect.localScale);
        }
        finally
        {
            UnityEngine.Object.Destroy(go);
            UnityEngine.Object.Destroy(texGo);
            EngineLoop.Frames(1, Step);
        }
    }

    [Fact]
    public void DestroyedModelTextureAndEffectClipTakeTheTextureMeshAndMaterialTheyMade()
    {
        City.Enter();
        var texGo = new GameObject("ModelTexture");
        UIModelTexture tex = texGo.AddComponent<UIModelTexture>();
        tex.width = 200;
        tex.height = 300;
        // A soft-clipped panel masks effects outside it with a frame mesh of its own.
        var panelGo = new GameObject("ClippedPanel");
        panelGo.transform.SetParent(GameVars.uiRoot.transform, false);
        UIPanel panel = panelGo.AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panelGo.AddComponent<UIPanelEffectClip>();
        EngineLoop.Frames(1, Step);
        Texture rt = tex.mainTexture;
        GameObject clip = GameObject.Find("Clip Panel");
        Mesh mesh = clip.GetComponent<MeshFilter>().sharedMesh;
        Material mat = clip.GetComponent<MeshRenderer>().sharedMaterial;
        Assert.IsType<RenderTexture>(rt);
        Assert.True(mesh != null && mat != null);
        UnityEngine.Object.Destroy(texGo);
        UnityEngine.Object.Destroy(panelGo);
        EngineLoop.Frames(2, Step);
        Assert.True(rt == null);
        Assert.True(clip == null);
        Assert.True(mesh == null);
        Assert.True(mat == null);
    }
}
