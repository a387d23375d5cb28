/*
 * Holds one lazily created instance that owns a base-data record and a skill-data record, built
 * with the manager and exposed read-only; Init and Clear forward to both records, base first.
 */
using UnityEngine;

public class GameDataManager
{
    private static GameDataManager s_inst;
    public static GameDataManager Inst
    {
        get
        {
            if (s_inst == null)
            {
                s_inst = new GameDataManager();
            }
            return s_inst;
        }
    }
    private PlayerBaseData m_playerBaseData = new PlayerBaseData();  //基本信息
    private PlayerSkillData m_playerSkillData = new PlayerSkillData();  //技能信息
    public PlayerBaseData playerBaseData => m_playerBaseData;
    public PlayerSkillData playerSkillData => m_playerSkillData;

    public void Init()
    {
        m_playerBaseData.Init();
        m_playerSkillData.Init();
    }
    /// <summary>
    /// Clears the existing records in place rather than replacing them, so references taken earlier
    /// from playerBaseData or playerSkillData still point at the live objects.
    /// </summary>
    public void Clear()
    {
        m_playerBaseData.Clear();
        m_playerSkillData.Clear();
    }
}
