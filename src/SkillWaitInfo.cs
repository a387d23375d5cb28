/// <summary>
/// 等待执行的技能信息
/// </summary>
public class SkillWaitInfo
{
    /// <summary>
    /// 技能ID
    /// </summary>
    private int _skillId;

    /// <summary>
    /// Drag release info; it supplies the skill only while _skillId is not positive.
    /// </summary>
    private SkillDragReleaseInfo _dragInfo;

    /// <summary>
    /// 技能ID
    /// </summary>
    public int skillId
    {
        // Setting a plain id drops any drag info, so the two sources never hold values at the same
        // time.
        set
        {
            _skillId = value;
            _dragInfo = null;
        }
        // A positive _skillId wins; otherwise the drag info's skillId is used, or 0 when neither
        // is set. A negative id also reads as 0. After dragInfo is set to one with skillId 12,
        // this returns 12.
        get
        {
            if (_skillId > 0)
            {
                return _skillId;
            }
            else
            {
                if (_dragInfo != null)
                {
                    return _dragInfo.skillId;
                }
            }

            return 0;
        }
    }

    /// <summary>
    /// 拖曳信息
    /// </summary>
    public SkillDragReleaseInfo dragInfo
    {
        // Setting drag info resets the plain id to 0.
        set
        {
            _skillId = 0;
            _dragInfo = value;
        }
        get
        {
            if (_dragInfo != null)
            {
                return _dragInfo;
            }

            return null;
        }
    }
}
