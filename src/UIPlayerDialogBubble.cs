/*
 * Fills a speech bubble with text or, for null content, a voice placeholder. Text is laid out by
 * the rich label, measured with m_labelCalcWidth and wrapped at a clamped width. The voice path
 * shows the clip length and pads the labels with spaces to reserve room. OnEnable keeps the label,
 * tip and voice sprites drawn above the background.
 */
using UnityEngine;

public class UIPlayerDialogBubble : UIDialogBubble
{
    /// <summary>
    /// Widths above 170 wrap at 170, below 80 widen to 80: 200 gives 170, 50 gives 80, 120 stays.
    /// </summary>
    public void ReSizeBG(string content)
    {
        this.m_labelCalcWidth.text = content;
        this.m_widgetElement.alpha = 1f;
        if (this.m_labelCalcWidth.width > 170)
        {
            this.m_richLabel.label.overflowMethod = UILabel.Overflow.ResizeHeight;
            this.m_richLabel.label.width = 170;
        }
        else if (this.m_labelCalcWidth.width < 80)
        {
            this.m_richLabel.label.overflowMethod = UILabel.Overflow.ResizeHeight;
            this.m_richLabel.label.width = 80;
        }
        else
        {
            this.m_richLabel.label.overflowMethod = UILabel.Overflow.ResizeHeight;
            this.m_richLabel.label.width = this.m_labelCalcWidth.width;
        }
        this.m_richLabel.ShowFace();
        this.m_labelContent.text = "";
        this.m_richLabel.transform.localPosition = Vector3.zero;
        // Toggling the element off and on reruns its OnDisable and OnEnable.
        this.m_widgetElement.gameObject.SetActive(false);
        this.m_widgetElement.gameObject.SetActive(true);
    }

    public override void UpdateContent(string content)
    {
        this.m_goVoiceNode.SetActive(content == null);
        if (content != null)
        {
            // The rich label's plain text is copied back so ReSizeBG can measure it.
            this.m_richLabel.label.width = this.m_labelContent.width;
            this.m_richLabel.text = content;
            this.m_labelContent.text = this.m_richLabel.label.text;
            this.ReSizeBG(this.m_labelContent.text);
            return;
        }
        // during is shown with two digits: 5 gives 00:05.
        this.m_labelVoiceTip.text = string.Format("00:{0:D2}", this.during);
        this.m_labelContent.overflowMethod = UILabel.Overflow.ResizeFreely;
        this.m_widgetElement.alpha = 1f;
        this.m_labelContent.text = "                    ";
        this.m_labelContent.width = 110;
        this.m_labelCalcWidth.text = "                    ";
        this.m_richLabel.text = "                    ";
        this.m_widgetElement.gameObject.SetActive(false);
        this.m_widgetElement.gameObject.SetActive(true);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        this.m_richLabel.SetDepth(this.m_SpriteBG.depth + 4);
        this.m_labelVoiceTip.depth = this.m_SpriteBG.depth + 4;
        // The true argument includes inactive sprites, since the voice node may be hidden.
        UISprite[] componentsInChildren = this.m_goVoiceNode.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < componentsInChildren.Length; i++)
        {
            componentsInChildren[i].depth = this.m_SpriteBG.depth + 5;
        }
    }

    public GameObject m_goVoiceNode;

    public RichLabel m_richLabel;

    public UILabel m_labelVoiceTip;

    public int during;
}
