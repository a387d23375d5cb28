/*
 * Drives a debug panel that tunes the ImageEffect_HSV_Set component on the main camera: three
 * power values and a tint colour. Start attaches the effect if missing and syncs the toggle to its
 * enabled state. Init resets the effect and mirrors its values onto the sliders and labels before
 * any listener exists. Each slider change afterwards maps 0–1 into the effect's range and
 * refreshes its label.
 */
using UnityEngine;


public class GMHSVWidget : MonoBehaviour
{
    public UIToggleAdv btnOpen;
    public UISlider sliderHue;
    public UILabel labHue;
    public UISlider sliderSaturation;
    public UILabel labSaturation;
    public UISlider sliderValue;
    public UILabel labValue;
    public UISlider sliderColorR;
    public UILabel labColorR;
    public UISlider sliderColorG;
    public UILabel labColorG;
    public UISlider sliderColorB;
    public UILabel labColorB;
    public UILabel labColor;

    private ImageEffect_HSV_Set imageHvs;

    void Start()
    {
        // AddMissingComponent reuses an effect already on the camera, so reopening the panel does
        // not add a duplicate.
        imageHvs = NGUITools.AddMissingComponent<ImageEffect_HSV_Set>(GameVars.mainCamera.gameObject);
        btnOpen.value = imageHvs.enabled;
        // Runs before the listeners are attached, so the slider values set in Init do not trigger
        // the change handlers.
        Init();
        EventDelegate.Add(btnOpen.onChange, delegate ()
        {
            OnOpenFog(btnOpen.value);
        });
        EventDelegate.Add(sliderHue.onChange, delegate ()
        {
            OnHueChange(sliderHue.value);
        });
        EventDelegate.Add(sliderSaturation.onChange, delegate ()
        {
            OnSaturationChange(sliderSaturation.value);
        });
        EventDelegate.Add(sliderValue.onChange, delegate ()
        {
            OnValueChange(sliderValue.value);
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
    /// Every call resets all powers to 1 and the tint to white. A slider shows power / 2, so 1
    /// lands at 0.5, the middle of the track. White gives 255 on every channel label.
    /// </summary>
    private void Init()
    {
        imageHvs.powerH = 1;
        imageHvs.powerS = 1;
        imageHvs.powerV = 1;
        imageHvs.color = Color.white;
        float value = Mathf.Lerp(0, 1, imageHvs.powerH / 2);
        sliderHue.value = value;
        labHue.text = "H:" + imageHvs.powerH.ToString("F2");
        value = Mathf.Lerp(0, 1, imageHvs.powerS / 2);
        sliderSaturation.value = value;
        labSaturation.text = "S:" + imageHvs.powerS.ToString("F2");
        value = Mathf.Lerp(0, 1, imageHvs.powerV / 2);
        sliderValue.value = value;
        labValue.text = "V:" + imageHvs.powerV.ToString("F2");
        sliderColorR.value = imageHvs.color.r;
        labColorR.text = "R:" + Mathf.RoundToInt(imageHvs.color.r * 255);
        labColorR.color = new Color(imageHvs.color.r, 0, 0);
        sliderColorG.value = imageHvs.color.g;
        labColorG.text = "G:" + Mathf.RoundToInt(imageHvs.color.g * 255);
        labColorG.color = new Color(0, imageHvs.color.g, 0);
        sliderColorB.value = imageHvs.color.b;
        labColorB.text = "B:" + Mathf.RoundToInt(imageHvs.color.b * 255);
        labColorB.color = new Color(0, 0, imageHvs.color.b);
        labColor.color = imageHvs.color;
    }

    void Update()
    {

    }

    private void OnOpenFog(bool isOpen)
    {
        // The toggle enables or disables the HSV effect directly.
        imageHvs.enabled = isOpen;

    }

    private void OnHueChange(float value)
    {
        // Slider 0–1 maps to 0–2; for example, 0.75 gives 1.5 and the label reads "H:1.50".
        // Saturation and value below use the same mapping.
        value = Mathf.Lerp(0, 2, value);
        imageHvs.powerH = value;
        labHue.text = "H:" + value.ToString("F2");
    }

    private void OnSaturationChange(float value)
    {
        value = Mathf.Lerp(0, 2, value);
        imageHvs.powerS = value;
        labSaturation.text = "S:" + value.ToString("F2");
    }

    private void OnValueChange(float value)
    {
        value = Mathf.Lerp(0, 2, value);
        imageHvs.powerV = value;
        labValue.text = "V:" + value.ToString("F2");
    }

    /// <summary>
    /// Reads all three sliders, whichever one moved, to rebuild an opaque tint. It then updates
    /// every channel label (0–255) and the swatch.
    /// </summary>
    private void OnColorChange(float value, int type)
    {
        Color color;
        color.r = sliderColorR.value;
        color.g = sliderColorG.value;
        color.b = sliderColorB.value;
        color.a = 1;
        imageHvs.color = color;
        labColorR.text = "R:" + Mathf.RoundToInt(imageHvs.color.r * 255);
        labColorR.color = new Color(imageHvs.color.r, 0, 0);
        labColorG.text = "G:" + Mathf.RoundToInt(imageHvs.color.g * 255);
        labColorG.color = new Color(0, imageHvs.color.g, 0);
        labColorB.text = "B:" + Mathf.RoundToInt(imageHvs.color.b * 255);
        labColorB.color = new Color(0, 0, imageHvs.color.b);
        labColor.color = imageHvs.color;
    }
}
