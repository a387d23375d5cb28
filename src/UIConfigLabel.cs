/// <summary>
/// Label holding a numeric text id; UpdateConfigText runs on Awake and whenever TextId is set to a
/// different value, not on an equal one.
/// </summary>
public class UIConfigLabel : UILabel
{
    public int m_textId;
    public int TextId
    {
        get { return m_textId; }
        set
        {
            if (m_textId != value)
            {
                m_textId = value;
                UpdateConfigText();
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();
        UpdateConfigText();
    }

    public void UpdateConfigText()
    {
    }
}
