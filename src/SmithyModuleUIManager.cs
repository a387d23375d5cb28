/*
 * Closes the forge panel with a transition. ClosePanel sets a copy flag. The next OnPostRender
 * copies the UI camera's active texture into a screen-sized render texture and shows it through a
 * radial-blur material. Update then runs a timed tween that widens the blur, shrinks the copy
 * toward 1% scale and fades it out. The two flags run in one direction: OnPostRender turns
 * _needCopy into _tweenAni, and ClosePanel is ignored while the tween runs. OnPostRender is only
 * called when this component sits on a camera.
 */
using UnityEngine;

public class SmithyModuleUIManager : MonoBehaviour
{
    /// <summary>
    /// Holds the instance whose Awake ran last; nothing in this class clears it.
    /// </summary>
    public static SmithyModuleUIManager ins;
    
    public UITexture texture;
    public UITexture blackMask;
    public Texture maskTexture;
    public GameObject textureRoot;
    public GameObject safeArea;
    public RenderTexture renderTexture;

    private Material _copyMaterial;
    private Material _radialBlurMaterial;

    private bool _needCopy;
    private bool _ownsRenderTexture;
    private bool _tweenAni;
    private float _tweenStartT;
    /// <summary>
    /// Length of the tween in seconds of real time. Progress is elapsed time divided by this value,
    /// so it must be positive for progress to climb past 1.
    /// </summary>
    public float tweenTime;

    void Awake()
    {
        ins = this;
    }

    void OnDestroy()
    {
        if (_ownsRenderTexture && renderTexture != null)
        {
            RenderTexture.ReleaseTemporary(renderTexture);
            renderTexture = null;
            _ownsRenderTexture = false;
        }
        if (_copyMaterial != null)
        {
            Destroy(_copyMaterial);
            _copyMaterial = null;
        }
        if (_radialBlurMaterial != null)
        {
            Destroy(_radialBlurMaterial);
            _radialBlurMaterial = null;
        }
    }

    public void OpenPanel()
    {
        AppFacade.instance.SendNotification(ModuleCommandConst.HANDLE_MODULE,
            new ModuleParams("SmithyModuleUI", ModuleParams.act_Open, null));
    }

    public void ClosePanel()
    {
        // Ignores close requests while the shrink tween is running, so a second close cannot
        // restart it midway.
        if (_tweenAni)
        {
            return;
        }
        // Resets alpha and scale left over from an earlier run, and keeps both widgets hidden
        // until OnPostRender has filled the texture.
        _needCopy = true;
        texture.alpha = 1;
        blackMask.alpha = 1;
        textureRoot.transform.localScale = Vector3.one;
        texture.enabled = false;
        blackMask.enabled = false;
    }

    void Update()
    {
        if (_tweenAni == false)
        {
            return;
        }
        // Uses unscaled real time, so the transition still advances when Time.timeScale is zero.
        float progress = (Time.realtimeSinceStartup - _tweenStartT) / tweenTime;
        // The close notification is sent on every frame while the tween is active, starting with
        // the first frame after the copy.
        AppFacade.instance.SendNotification(ModuleCommandConst.HANDLE_MODULE,
            new ModuleParams("SmithyModuleUI", ModuleParams.act_Close, null));
        // Past the end, both widgets are hidden and the tween stops. Scale and alpha stay at their
        // last values until the next ClosePanel resets them.
        if (progress > 1)
        {
            _tweenAni = false;
            texture.enabled = false;
            blackMask.enabled = false;
            return;
        }
        // During the first 70% of the time, blur width grows from 0.2 to 1 and mask power falls
        // from 1 to 0 at full scale. For example, progress 0.35 gives width 0.6 and mask power
        // 0.5.
        if (progress < 0.7f)
        {
            radialBlurMaterial.SetFloat("_BlurWidth", Mathf.Lerp(0.2f, 1f, progress / 0.7f));
            radialBlurMaterial.SetFloat("_MaskPower", Mathf.Lerp(1, 0, progress / 0.7f));
            // Clearing the material and then reassigning it makes NGUI treat this as a new
            // assignment, instead of skipping an identical one.
            texture.material = null;
            texture.material = radialBlurMaterial;
            return;
        }

        // Remaps the last 30% to 0..1. For example, progress 0.85 becomes 0.5, which gives scale
        // 0.505, blur width 5.5, texture alpha 0.75 and mask alpha 0.5.
        progress = (progress - 0.7f) / 0.3f;

        textureRoot.transform.localScale = Vector3.Lerp(Vector3.one, Vector3.one * 0.01f, progress);
        radialBlurMaterial.SetFloat("_BlurWidth", Mathf.Lerp(1, 10f, progress));
        texture.material = null;
        texture.material = radialBlurMaterial;
        texture.alpha = Mathf.Lerp(1, 0.5f, progress);
        blackMask.alpha = Mathf.Lerp(1, 0f, progress);
    }

    void OnPostRender()
    {
        if (_needCopy)
        {
            // The render texture is taken from the temporary pool once, at the screen size of that
            // moment, and is reused by later closes.
            if (renderTexture == null)
            {
                renderTexture = RenderTexture.GetTemporary(Screen.width, Screen.height, 0, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8A8_UNorm);
                _ownsRenderTexture = true;
            }
            // Copies what the UI camera has just rendered, through the copy material, so the
            // frozen image shows the panel as it was when closing began.
            Graphics.Blit(GameVars.uiCamera.activeTexture, renderTexture, copyMaterial);

            // Makes sure the helper components exist on the safe area and on both widgets.
            NGUITools.AddMissingComponent<UISafeArea>(safeArea).FoceUpdate();
            NGUITools.AddMissingComponent<UIAutoSetSceneSize>(texture.gameObject);
            NGUITools.AddMissingComponent<UIAutoSetSceneSize>(blackMask.gameObject);
            // Reparents the texture under textureRoot so the scale tween on textureRoot shrinks
            // it.
            texture.transform.SetParent(textureRoot.transform);

            texture.mainTexture = renderTexture;
            radialBlurMaterial.SetTexture("_MainTex", texture.mainTexture);
            texture.material = radialBlurMaterial;

            blackMask.enabled = true;
            texture.enabled = true;
            _needCopy = false;
            // Hands control to Update; the tween's timing starts from this frame.
            _tweenAni = true;
            _tweenStartT = Time.realtimeSinceStartup;
        }
    }

    Material copyMaterial
    {
        get
        {
            // Created on first use and kept for every later close.
            if (_copyMaterial == null)
            {
                Shader radialBlurShader = ShaderManager.instance.LoadShader("Grab/GrabTextureCopy - 2D", "GrabTextureCopy");
                _copyMaterial = new Material(radialBlurShader);
            }

            return _copyMaterial;

        }
    }

    Material radialBlurMaterial
    {
        get
        {
            // Built once with fixed blur strength, centre (0.95, 0.95) and the mask texture.
            // maskTexture is read only here, and Update later changes only _BlurWidth and
            // _MaskPower.
            if (_radialBlurMaterial == null)
            {
                Shader radialBlurShader = Shader.Find("Image/ImageRadialBlurUI");
                _radialBlurMaterial = new Material(radialBlurShader);
                _radialBlurMaterial.SetFloat("_BlurStrength", 10f);
                _radialBlurMaterial.SetFloat("_BlurWidth", 0.2f);
                _radialBlurMaterial.SetFloat("_imgWidth", 1);
                _radialBlurMaterial.SetFloat("_imgHeight", 1);
                _radialBlurMaterial.SetFloat("_CenterX", 0.95f);
                _radialBlurMaterial.SetFloat("_CenterY", 0.95f);
                _radialBlurMaterial.SetTexture("_MaskTexture", maskTexture);
            }

            return _radialBlurMaterial;

        }
    }
}
