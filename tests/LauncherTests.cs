using UnityEngine;
using Xunit;

// The launcher scene as the host builds it (Program.Launcher), without a start: the windows that
// are opened by name take touches sent through its UI camera.
[Collection("Engine")]
public class LauncherTests : System.IDisposable
{
    const float Step = 0.02f;
    readonly GameObject app = Program.Launcher(null);
    readonly UIRoot savedRoot = GameVars.uiRoot;
    readonly Camera cam;

    public LauncherTests()
    {
        NguiCycleTests.ShippedData();
        // What GameVars.init takes: the scene's UI Root and the camera that sees its layer.
        GameVars.uiRoot = UIRoot.list[UIRoot.list.Count - 1];
        cam = NGUITools.FindCameraForLayer(GameVars.uiRoot.gameObject.layer);
        MainView.Create();
        ModuleWorkMediator.Init();
        EngineLoop.Frames(1, Step);
    }

    public void Dispose()
    {
        Object.DestroyImmediate(app);
        Object.DestroyImmediate(GameVars.uiRoot.gameObject);
        GameVars.uiRoot = savedRoot;
    }

    static Module Open(string name)
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams(name, ModuleParams.act_Open, null, true));
        EngineLoop.Frames(2, Step);
        return ModuleManager.instance.GetModule(name);
    }

    // One touch through the UI camera: pressed at the first point, moved through the others, released at the last.
    void Touch(params Vector3[] points)
    {
        var t = UICamera.currentTouch = new UICamera.MouseOrTouch();
        for (int i = 0; i < points.Length; i++)
        {
            Vector2 pos = cam.WorldToScreenPoint(points[i]);
            t.delta = i == 0 ? Vector2.zero : pos - t.pos;
            t.pos = pos;
            t.current = UICamera.Raycast(pos);
            UICamera.ProcessTouch(i == 0, i == points.Length - 1);
        }
        UICamera.currentTouch = null;
        EngineLoop.Frames(1, Step);
    }

    [Fact]
    public void AClickOnAButtonOfAWindowOpenedByNameClosesIt()
    {
        Module win = Open("TestMonoModule");
        Touch(win.transform.Find("BtnClose").position);
        Assert.True(win == null);
        Assert.False(ModuleManager.instance.HasModule("TestMonoModule"));
    }

    [Fact]
    public void LockScreenUnlocksOnlyWhenItsThumbIsDraggedNearTheEnd()
    {
        Module screen = Open("GameLockScreenUI");
        UISlider slider = screen.GetComponentInChildren<UISlider>();
        Vector3[] track = screen.transform.Find("Slider/Bg").GetComponent<UIWidget>().worldCorners;
        Vector3 start = slider.thumb.position, half = (track[0] + track[2]) * 0.5f, end = (track[2] + track[3]) * 0.5f;

        // Let go halfway, it springs back.
        Touch(start, half);
        Assert.Equal(0f, slider.value);
        Assert.True(screen != null);

        Touch(start, half, end);
        Assert.True(screen == null);
    }
}
