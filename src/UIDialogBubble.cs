/*
 * A speech bubble over a character that sizes its text between fixed widths, fades out linearly
 * over a set window of real time, and draws each newly enabled bubble above earlier ones.
 */
using UnityEngine;

public class UIDialogBubble : CharacterHead3D
{
    public static int BG_DEPTH = 200;
    public static int BG_DANYMIC_DEPTH = 0;
    public UILabel m_labelContent;
    public UILabel m_labelCalcWidth;
    public UIWidget m_widgetElement;
    public UISprite m_SpriteBG;
    public UITexture m_SpriteArror;
    public const int CONTENT_LABEL_MAX_WIDTH = 170;//文本最大宽度
    public const int CONTENT_LABEL_MIN_WIDTH = 80;//文本最小宽度

    private float m_alphaStartTime;
    private float m_alphaEndTime;

    protected override void LateUpdate()
    {
        base.LateUpdate();
        if (Time.realtimeSinceStartup >= m_alphaStartTime && Time.realtimeSinceStartup <= m_alphaEndTime)
        {
            // For a start of 10, an end of 12 and a time of 11, alpha is 0.5. Outside the window
            // alpha is not touched, so it keeps the last value set inside it.
            float result = (m_alphaEndTime - Time.realtimeSinceStartup) / (m_alphaEndTime - m_alphaStartTime);
            m_widgetElement.alpha = result;
        }
    }

    public void Ready()
    {
    }

    /// <summary>
    /// endTime is an absolute value of realtimeSinceStartup, not a duration.
    /// </summary>
    public void StartAlpha(float endTime)
    {
        m_alphaStartTime = Time.realtimeSinceStartup;
        m_alphaEndTime = endTime;
    }

    /// <summary>
    /// The hidden label measures the text's natural width. Text wider than 170 wraps at 170 and
    /// grows in height, text narrower than 80 is widened to 80, and anything between keeps its
    /// natural size. Alpha returns to 1 for new text.
    /// </summary>
    public virtual void UpdateContent(string content)
    {
        m_labelCalcWidth.text = content;
        m_labelContent.text = content;
        m_widgetElement.alpha = 1.0f;
        if (m_labelCalcWidth.width > CONTENT_LABEL_MAX_WIDTH)
        {
            m_labelContent.overflowMethod = UILabel.Overflow.ResizeHeight;
            m_labelContent.width = CONTENT_LABEL_MAX_WIDTH;
        }
        else if (m_labelCalcWidth.width < CONTENT_LABEL_MIN_WIDTH)
        {
            m_labelContent.overflowMethod = UILabel.Overflow.ResizeHeight;
            m_labelContent.width = CONTENT_LABEL_MIN_WIDTH;
        }
        else
        {
            m_labelContent.overflowMethod = UILabel.Overflow.ResizeFreely;
        }
        m_widgetElement.gameObject.SetActive(false);
        m_widgetElement.gameObject.SetActive(true);
    }

    /// <summary>
    /// Each enable raises the depth by 5, and the four widgets take offsets 0 to 3. The third
    /// enable gives depths 215 to 218.
    /// </summary>
    protected virtual void OnEnable()
    {
        BG_DANYMIC_DEPTH++;
        m_SpriteBG.depth = BG_DEPTH + BG_DANYMIC_DEPTH * 5;
        m_SpriteArror.depth = BG_DEPTH + BG_DANYMIC_DEPTH * 5 + 1;
        m_labelContent.depth = BG_DEPTH + BG_DANYMIC_DEPTH * 5 + 2;
        m_labelCalcWidth.depth = BG_DEPTH + BG_DANYMIC_DEPTH * 5 + 3;
    }
    /// <summary>
    /// The counter restarts at 0 on a disable once it reaches 50, so depths stay near or below 455.
    /// </summary>
    protected virtual void OnDisable()
    {
        if (BG_DANYMIC_DEPTH >= 50)
        {
            BG_DANYMIC_DEPTH = 0;
        }
    }
}
public class UIMonsterDialogBubble : UIDialogBubble
{

}
