/*
 * Links three volume channels to the audio managers: background music, sound effects and GVoice
 * voice chat. Each channel has a slider, a mute toggle, a percent label, a fill sprite and step
 * buttons. Start attaches the change handlers first and then loads the managers' current mute
 * flags and volumes into the controls. Slider changes write the volume to SoundManager or
 * GvoiceMgr and refresh the label and bar. Toggle changes set the mute flag and save it to
 * LocalPrefs. The step buttons move a slider by 0.01 and then call the same change handler.
 */
using UnityEngine;

public class GameQualitySoundSetWidght : MonoBehaviour
{
    public UISlider m_sliderBGM;
    public UISlider m_sliderEffectM;
    public UISlider m_sliderGVoiceEffectM;
    public UILabel m_labBGM;
    public UILabel m_labEffectM;
    public UILabel m_labGVoiceM;
    public UIToggleAdv m_btnBGMChoice;
    public UIToggleAdv m_btnEffectChoice;
    public UIToggleAdv m_btnGVoiceChoice;
    public GameObject m_BtnBGMSub;
    public GameObject m_BtnBGMAdd;
    public GameObject m_BtnEffectSub;
    public GameObject m_BtnEffectAdd;
    public GameObject m_BtnGVoiceSub;
    public GameObject m_BtnGVoiceAdd;
    public UISprite m_sliderBGMBar;
    public UISprite m_sliderEffectBar;
    public UISprite m_sliderGVoiceBar;

    int m_sliderWidth = 0;
    void Start()
    {
        // The handlers are attached before the saved values are applied below. Any onChange those
        // assignments raise therefore runs the handlers and fills the labels and bars from the
        // managers' state.
        EventDelegate.Add(m_sliderBGM.onChange, () =>
        {
            OnPlayBGMChange(m_sliderBGM.value);
        });

        EventDelegate.Add(m_sliderEffectM.onChange, () =>
        {
            OnPlayEffectMChange(m_sliderEffectM.value);
        });

        EventDelegate.Add(m_sliderGVoiceEffectM.onChange, () =>
        {
            OnPlayGVoiceMChange(m_sliderGVoiceEffectM.value);
        });

        EventDelegate.Add(m_btnBGMChoice.onChange, () =>
        {
            OnClickBtnBGMChoice(m_btnBGMChoice.value);
        });

        EventDelegate.Add(m_btnEffectChoice.onChange, () =>
        {
            OnClickBtnEffectChoice(m_btnEffectChoice.value);
        });

        EventDelegate.Add(m_btnGVoiceChoice.onChange, () =>
        {
            OnClickBtnGVoiceChoice(m_btnGVoiceChoice.value);
        });

        UIEventListener.Get(m_BtnBGMSub).onClick += OnClickBtnBGMSub;
        UIEventListener.SetSoundUrl(m_BtnBGMSub, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_BtnBGMAdd).onClick += OnClickBtnBGMAdd;
        UIEventListener.SetSoundUrl(m_BtnBGMAdd, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_BtnEffectSub).onClick += OnClickEffectSub;
        UIEventListener.SetSoundUrl(m_BtnEffectSub, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_BtnEffectAdd).onClick += OnClickEffectAdd;
        UIEventListener.SetSoundUrl(m_BtnEffectAdd, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_BtnGVoiceSub).onClick += OnClickGVoiceSub;
        UIEventListener.SetSoundUrl(m_BtnGVoiceSub, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_BtnGVoiceAdd).onClick += OnClickGVoiceAdd;
        UIEventListener.SetSoundUrl(m_BtnGVoiceAdd, UIEventListener.DefaultSoundUrl);

        m_sliderWidth = m_sliderBGMBar.width;


        // Each toggle shows on while the channel plays, so its value is the negation of the
        // manager's mute flag.
        m_btnBGMChoice.value = !SoundManager.ins.sceneMute;
        m_btnEffectChoice.value = !SoundManager.ins.audioMute;
        m_btnGVoiceChoice.value = !GvoiceMgr.ins.mute;

        m_sliderBGM.value = SoundManager.ins.sceneVolume;
        m_sliderEffectM.value = SoundManager.ins.audioVolume;
        m_sliderGVoiceEffectM.value = GvoiceMgr.ins.volum;
    }

    void Update()
    {
        
    }

    private void OnEnable()
    {
    }

    void UpdateSliderBar(UISprite spriteBar, float rate)
    {
        // Only an exact 0 hides the fill sprite. For example, 0.004 still shows it, though the
        // label reads 0. The sprite's size is not changed here.
        spriteBar.gameObject.SetActive((rate != 0.0f));
    }

    void OnPlayEffectMChange(float value)
    {
        SoundManager.ins.audioVolume = value;
        // The label shows a whole percent. For example, 0.456 becomes 45.6, which rounds to 46.
        m_labEffectM.text = string.Format("{0}", Mathf.RoundToInt(value * 100));
        UpdateSliderBar(m_sliderEffectBar, value);
    }

    void OnPlayGVoiceMChange(float value)
    {
        GvoiceMgr.ins.volum = value;
        // The label reads the volume back from GvoiceMgr instead of using value, so it shows what
        // the manager holds after the assignment.
        m_labGVoiceM.text = string.Format("{0}", Mathf.RoundToInt(GvoiceMgr.ins.volum * 100));
        UpdateSliderBar(m_sliderGVoiceBar, value);
    }

    void OnPlayBGMChange(float value)
    {
        SoundManager.ins.sceneVolume = value;
        m_labBGM.text = string.Format("{0}", Mathf.RoundToInt(value * 100));
        UpdateSliderBar(m_sliderBGMBar, value);
    }

    public void OnClickBtnBGMChoice(bool isPlay)
    {
        SoundManager.ins.sceneMute = !isPlay;
        // The pref is saved as 1 when muted and 0 when playing. This is the same encoding the
        // GVoice toggle writes from its mute flag.
        LocalPrefs.SetInt("GameQuality_BGM", isPlay ? 0 : 1);
    }

    public void OnClickBtnEffectChoice(bool isPlay)
    {
        SoundManager.ins.audioMute = !isPlay;
        LocalPrefs.SetInt("GameQuality_EffM", isPlay ? 0 : 1);
    }

    public void OnClickBtnGVoiceChoice(bool isPlay)
    {
        GvoiceMgr.ins.mute = !isPlay;
        LocalPrefs.SetInt("GameQuality_GVoice", GvoiceMgr.ins.mute ?1:0);
    }

    void OnClickBtnBGMSub(GameObject obj)
    {
        // The guard stops the step once the slider is at 0. Each click moves 0.01, which is one
        // point on the label. For example, 0.50 becomes 0.49 and the label shows 49.
        if (m_sliderBGM.value <= 0)
            return;
        m_sliderBGM.value -= 0.01f;
        // The handler is also called directly, so volume and label update even if the slider
        // raised no onChange. If the slider did raise one, the handler simply runs twice with the
        // same value.
        OnPlayBGMChange(m_sliderBGM.value);
    }

    void OnClickBtnBGMAdd(GameObject obj)
    {
        // The add buttons mirror the sub buttons, stopping at 1, which the label shows as 100.
        if (m_sliderBGM.value >= 1)
            return;
        m_sliderBGM.value += 0.01f;
        OnPlayBGMChange(m_sliderBGM.value);
    }

    void OnClickEffectSub(GameObject obj)
    {
        if (m_sliderEffectM.value <= 0)
            return;
        m_sliderEffectM.value -= 0.01f;
        OnPlayEffectMChange(m_sliderEffectM.value);
    }

    void OnClickEffectAdd(GameObject obj)
    {
        if (m_sliderEffectM.value >= 1)
            return;
        m_sliderEffectM.value += 0.01f;
        OnPlayEffectMChange(m_sliderEffectM.value);
    }

    void OnClickGVoiceSub(GameObject obj)
    {
        if (m_sliderGVoiceEffectM.value <= 0)
            return;
        m_sliderGVoiceEffectM.value -= 0.01f;
        OnPlayGVoiceMChange(m_sliderGVoiceEffectM.value);
    }

    void OnClickGVoiceAdd(GameObject obj)
    {
        if (m_sliderGVoiceEffectM.value >= 1)
            return;
        m_sliderGVoiceEffectM.value += 0.01f;
        OnPlayGVoiceMChange(m_sliderGVoiceEffectM.value);
    }
}
