/*
 * Lets testers edit the main camera's bloom live. Start finds the PostProcessLayer and
 * PostProcessVolume on Camera.main and the Bloom setting in the volume's profile. It copies the
 * current values into the controls through Init, and only then adds the listeners. Each slider
 * works in 0..1 and is scaled into its bloom parameter's range before being written with Override,
 * after which its label is redrawn from the stored value.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class GMBloomWidget : MonoBehaviour
{
    public UIToggleAdv btnOpen;
    public UIToggleAdv btnFastModel;
    public UILabel labColor;

    public UISlider sliderIntensity;
    public UILabel labIntensity;

    public UISlider sliderThreshold;
    public UILabel labThreshold;

    public UISlider sliderKnee;
    public UILabel labKnee;

    public UISlider sliderColorR;
    public UILabel labColorR;
    public UISlider sliderColorG;
    public UILabel labColorG;
    public UISlider sliderColorB;
    public UILabel labColorB;

    PostProcessLayer postProcessLayer;
    PostProcessVolume postProcessVolume;
    Bloom postBloom;

    void Start()
    {
        postProcessLayer = Camera.main.GetComponent<PostProcessLayer>();
        postProcessVolume = Camera.main.GetComponent<PostProcessVolume>();
        // Assumes Camera.main carries both components and that the profile contains a Bloom
        // setting.
        postBloom = postProcessVolume.profile.GetSetting<Bloom>();
        btnFastModel.value = postBloom.fastMode.value;
        btnOpen.value = postProcessLayer.enabled && postProcessVolume.enabled;
        // Init runs before the listeners are added, so filling the sliders here writes nothing
        // back to the bloom.
        Init();

        EventDelegate.Add(btnOpen.onChange, delegate ()
        {
            OnOpenBloom(btnOpen.value);
        });

        EventDelegate.Add(sliderIntensity.onChange, delegate ()
        {
            OnIntensityChange(sliderIntensity.value);
        });

        EventDelegate.Add(sliderThreshold.onChange, delegate ()
        {
            OnThresholdChange(sliderThreshold.value);
        });

        EventDelegate.Add(sliderKnee.onChange, delegate ()
        {
            OnKneeChange(sliderKnee.value);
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

    void Init()
    {
        // Slider positions are the inverse of the handler scaling: intensity divided by 20 and
        // threshold divided by 3. Soft knee and the colour channels are used as they are.
        sliderIntensity.value = postBloom.intensity.value / 20f;
        labIntensity.text ="强度:" + postBloom.intensity.value.ToString("F2");

        sliderThreshold.value = postBloom.threshold.value / 3f;
        labThreshold.text = "阈值:"+postBloom.threshold.value.ToString("F2");

        sliderKnee.value = postBloom.softKnee.value;
        labKnee.text = "过度:"+postBloom.softKnee.value.ToString("F2");

        sliderColorR.value = postBloom.color.value.r;
        // Channel labels show 0..255, so a channel of 0.2 shows as 51. Each label is tinted with
        // its own channel only.
        labColorR.text = "R:"+Mathf.RoundToInt(postBloom.color.value.r*255).ToString();
        labColorR.color = new Color(postBloom.color.value.r, 0, 0);

        sliderColorG.value = postBloom.color.value.g;
        labColorG.text = "G:"+Mathf.RoundToInt(postBloom.color.value.g * 255).ToString();
        labColorG.color = new Color(0, postBloom.color.value.g, 0);
        sliderColorB.value = postBloom.color.value.b;
        labColorB.text = "B:"+Mathf.RoundToInt(postBloom.color.value.b * 255).ToString();
        labColorB.color = new Color(0, 0, postBloom.color.value.b);

        labColor.color = postBloom.color.value;
    }

    void Update()
    {

    }

    /// <summary>
    /// Turns the layer and the volume on or off together. The toggle starts on only if both were
    /// enabled.
    /// </summary>
    void OnOpenBloom(bool isOpen)
    {
        postProcessLayer.enabled = isOpen;
        postProcessVolume.enabled = isOpen;
    }

    void OnIntensityChange(float value)
    {
        // Maps 0..1 onto 0..20, so slider 0.25 gives intensity 5.00. Override also sets the
        // parameter's override state.
        value = Mathf.Lerp(0, 20, value);
        postBloom.intensity.Override(value);

        labIntensity.text = "强度:" + postBloom.intensity.value.ToString("F2");
    }

    void OnThresholdChange(float value)
    {
        // Maps 0..1 onto 0..3, so slider 0.5 gives threshold 1.50.
        value = Mathf.Lerp(0, 3, value);

        postBloom.threshold.Override(value);
        labThreshold.text = "阈值:" + postBloom.threshold.value.ToString("F2");
    }

    void OnKneeChange(float value)
    {
        postBloom.softKnee.Override(value);
        labKnee.text = "过度:" + postBloom.softKnee.value.ToString("F2");
    }

    void OnColorChange(float value, int type)
    {
        // Rebuilds the whole colour from all three sliders with alpha 1. Whichever channel moved,
        // the other two keep their slider values.
        Color newc = new Color();
        newc.r = sliderColorR.value;
        newc.g = sliderColorG.value;
        newc.b = sliderColorB.value;
        newc.a = 1f;
        postBloom.color.Override(newc);

        labColorR.text = "R:"+Mathf.RoundToInt(postBloom.color.value.r * 255).ToString();
        labColorR.color = new Color(postBloom.color.value.r, 0, 0);
        labColorG.text = "G:"+Mathf.RoundToInt(postBloom.color.value.g * 255).ToString();
        labColorG.color = new Color(0, postBloom.color.value.g, 0);
        labColorB.text = "B:"+Mathf.RoundToInt(postBloom.color.value.b * 255).ToString();
        labColorB.color = new Color(0, 0, postBloom.color.value.b);

        // The swatch shows the resulting colour.
        labColor.color = postBloom.color.value;
    }
}
