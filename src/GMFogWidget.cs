/*
 * Drives a debug panel that tunes the ImageEffect_SSR_Forger component on the main camera. Start
 * attaches the effect if the camera lacks one and syncs the toggle to its enabled state. Init then
 * writes fixed starting values into the effect and mirrors them onto the sliders and labels. Only
 * after that are change listeners added, so each later slider move maps its 0–1 value into the
 * effect's range and refreshes the matching label.
 */
using UnityEngine;


public class GMFogWidget : MonoBehaviour
{
    public UIToggleAdv btnOpen;
    public UISlider sliderNearClip;
    public UILabel labNearClip;
    public UISlider sliderFarClip;
    public UILabel labFarClip;
    public UISlider sliderSpeed;
    public UILabel labSpeed;
    public UISlider sliderColorR;
    public UILabel labColorR;
    public UISlider sliderColorG;
    public UILabel labColorG;
    public UISlider sliderColorB;
    public UILabel labColorB;
    public UILabel labColor;

    private ImageEffect_SSR_Forger imageFog;

    void Start()
    {
        // AddMissingComponent reuses an effect already on the camera, so reopening the panel does
        // not stack a second one.
        imageFog = NGUITools.AddMissingComponent<ImageEffect_SSR_Forger>(GameVars.mainCamera.gameObject);
        btnOpen.value = imageFog.enabled;
        // Init runs before the listeners are added, so setting slider values there does not push
        // them back through the change handlers.
        Init();
        EventDelegate.Add(btnOpen.onChange, delegate ()
        {
            OnOpenFog(btnOpen.value);
        });
        EventDelegate.Add(sliderNearClip.onChange, delegate ()
        {
            OnNearClipChange(sliderNearClip.value);
        });
        EventDelegate.Add(sliderFarClip.onChange, delegate ()
        {
            OnFarClipChange(sliderFarClip.value);
        });
        EventDelegate.Add(sliderSpeed.onChange, delegate ()
        {
            OnFogSpeedChange(sliderSpeed.value);
        });
        EventDelegate.Add(sliderColorR.onChange, delegate ()
        {
            OnColorChange(sliderColorR.value, 1);
        });
        EventDelegate.Add(sliderColorG.onChange, delegate ()
        {
            OnColorChange(sliderColorG.value, 2);
        });
        EventDelegate.Add(sliderColorB.onChange, delegate ()
        {
            OnColorChange(sliderColorB.value, 3);
        });
    }

    /// <summary>
    /// Every call resets the effect to these defaults and discards earlier tuning. Each slider gets
    /// value minus its range minimum, divided by the range width, and Lerp(0, 1, t) only clamps t to
    /// 0–1: nearClip 2 gives 2 / 50 = 0.04, farClip 15 gives (15 - 1) / 49 ≈ 0.29 and fogSpeed 2
    /// gives 2 / 100 = 0.02.
    /// </summary>
    private void Init()
    {
        imageFog.nearClip = 2;
        imageFog.farClip = 15;
        imageFog.fogSpeed = 2;
        imageFog.fogColor = new Color(0.2f, 0.2f, 0.2f);
        float value = Mathf.Lerp(0, 1, imageFog.nearClip / 50);
        sliderNearClip.value = value;
        labNearClip.text = "近:" + imageFog.nearClip.ToString("F2");
        value = Mathf.Lerp(0, 1, (imageFog.farClip - 1) / 49);
        sliderFarClip.value = value;
        labFarClip.text = "远:" + imageFog.farClip.ToString("F2");
        value = Mathf.Lerp(0, 1, imageFog.fogSpeed / 100);
        sliderSpeed.value = value;
        labSpeed.text = "速:" + imageFog.fogSpeed.ToString("F2");
        sliderColorR.value = imageFog.fogColor.r;
        // Labels show each channel as 0–255, so 0.2 × 255 = 51 and all three start at 51.
        labColorR.text = "R:" + Mathf.RoundToInt(imageFog.fogColor.r * 255);
        labColorR.color = new Color(imageFog.fogColor.r, 0, 0);
        sliderColorG.value = imageFog.fogColor.g;
        labColorG.text = "G:" + Mathf.RoundToInt(imageFog.fogColor.g * 255);
        labColorG.color = new Color(0, imageFog.fogColor.g, 0);
        sliderColorB.value = imageFog.fogColor.b;
        labColorB.text = "B:" + Mathf.RoundToInt(imageFog.fogColor.b * 255);
        labColorB.color = new Color(0, 0, imageFog.fogColor.b);
        labColor.color = imageFog.fogColor;
    }

    void Update()
    {

    }

    private void OnOpenFog(bool isOpen)
    {
        imageFog.enabled = isOpen;
       
    }

    private void OnNearClipChange(float value)
    {
        // Slider 0–1 maps linearly to 0–50; for example, 0.5 gives 25 and the label reads
        // "近:25.00".
        value = Mathf.Lerp(0, 50, value);
        imageFog.nearClip = value;
        labNearClip.text = "近:" + value.ToString("F2");
    }

    private void OnFarClipChange(float value)
    {
        // The far range starts at 1 rather than 0, so slider 0.5 gives 1 + 49 × 0.5 = 25.5.
        value = Mathf.Lerp(1, 50, value);
        imageFog.farClip = value;
        labFarClip.text = "远:" + value.ToString("F2");
    }

    private void OnFogSpeedChange(float value)
    {
        // Speed spans 0–100, so slider 0.25 gives 25.
        value = Mathf.Lerp(0, 100, value);
        imageFog.fogSpeed = value;
        labSpeed.text = "速:" + value.ToString("F2");
    }

    /// <summary>
    /// Rebuilds the whole colour from all three sliders, whichever one moved, with alpha forced to
    /// 1. It then refreshes every channel label and the swatch in labColor.
    /// </summary>
    private void OnColorChange(float value, int type)
    {
        Color color;
        color.r = sliderColorR.value;
        color.g = sliderColorG.value;
        color.b = sliderColorB.value;
        color.a = 1;
        imageFog.fogColor = color;
        labColorR.text = "R:" + Mathf.RoundToInt(imageFog.fogColor.r * 255);
        labColorR.color = new Color(imageFog.fogColor.r, 0, 0);
        labColorG.text = "G:" + Mathf.RoundToInt(imageFog.fogColor.g * 255);
        labColorG.color = new Color(0, imageFog.fogColor.g, 0);
        labColorB.text = "B:" + Mathf.RoundToInt(imageFog.fogColor.b * 255);
        labColorB.color = new Color(0, 0, imageFog.fogColor.b);
        labColor.color = imageFog.fogColor;
    }
}
