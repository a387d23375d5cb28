/*
 * Holds the skill editor's data. Template classes describe attributes and allowed child nodes with
 * count limits, and value classes are instantiated from them. A node value copies each attribute
 * template's typed default into a SkillNodeAttrValueData and recursively creates MinCount children
 * for every child template. Values keep a reference to their template and read names and limits
 * through it. SkillConfigData holds numbered triggers and sections, each an ordered list of node
 * values, with ids kept equal to list position plus one so removal can index by id.
 */
using System.Collections.Generic;
using UnityEngine;

public enum SkillCommonInputType
{
    INPUT_TYPE_NONE = 0,
    INPUT_TYPE_V3 = 1,
    INPUT_TYPE_BIT = 2,
    INPUT_TYPE_MAX
}

/// <summary>
/// Numbering starts at 1, so STENCIL_TYPE_CHILD is 2, STENCIL_TYPE_ATTR 3 and STENCIL_TYPE_MAX 4; a
/// default value of 0 matches no member.
/// </summary>
public enum SkillStencilType
{
    STENCIL_TYPE_REFERRED = 1,
    STENCIL_TYPE_CHILD,
    STENCIL_TYPE_ATTR,
    STENCIL_TYPE_MAX,
}

//技能属性值类型，确定属性编辑框显示的控件类型
public enum SkillAttrValueType
{
    VALUE_TYPE_INT,      // 整型
    VALUE_TYPE_FLOAT,    // 浮点
    VALUE_TYPE_STRING,   // 字符串
    VALUE_TYPE_VECTOR3, // 三维向量
    /// <summary>
    /// SkillNodeAttrValueData has no default for this member, so an attribute of this type starts
    /// with a null value.
    /// </summary>
    VALUE_TYPE_MAX_COUNT,
}

//选项数据
public class SkillRefOptionData
{
    public int m_intVal = 0;
    public string m_strVal = null;
    public string m_desc = null;

    /// <summary>
    /// Strings start empty rather than null so that FindIdx(string) can call Equals on them.
    /// </summary>
    public SkillRefOptionData()
    {
        m_strVal = string.Empty;
        m_desc = string.Empty;
    }
}

//引用数据
public class SkillRefData
{
    public string m_name;
    public string m_desc;
    public List<SkillRefOptionData> m_listOptions = new List<SkillRefOptionData>();
    private string[] m_arrOptNames = null;
    /// <summary>
    /// Built once, on the first read, from each option's m_desc in list order; later changes to
    /// m_listOptions do not appear, because the cached array keeps being returned.
    /// </summary>
    public string[] ArrOptNames
    {
        get
        {
            if (m_arrOptNames == null)
            {
                m_arrOptNames = new string[m_listOptions.Count];
                for (int i = 0; i < m_listOptions.Count; i++)
                {
                    m_arrOptNames[i] = m_listOptions[i].m_desc;
                }
            }
            return m_arrOptNames;
        }
    }
    public SkillRefData()
    {
        m_name = string.Empty;
        m_desc = string.Empty;
    }

    /// <summary>
    /// idx indexes m_listOptions directly, so an out-of-range index throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public int GetIntVal(int idx)
    {
        return m_listOptions[idx].m_intVal;
    }

    public string GetStringVal(int idx)
    {
        return m_listOptions[idx].m_strVal;
    }

    /// <summary>
    /// Returns the first option whose int value matches, or 0 when none does or the list is empty,
    /// so a miss selects the first option.
    /// </summary>
    public int FindIdx(int val)
    {
        for (int i = 0; i < m_listOptions.Count; i++)
        {
            if (m_listOptions[i].m_intVal == val)
                return i;
        }
        return 0;
    }

    /// <summary>
    /// Same lookup using ordinal string Equals; a null val never matches and gives 0.
    /// </summary>
    public int FindIdx(string val)
    {
        for (int i = 0; i < m_listOptions.Count; i++)
        {
            if (m_listOptions[i].m_strVal.Equals(val))
                return i;
        }
        return 0;
    }
}

/// <summary>
/// Template for one attribute: m_valueType picks which of the four m_*Default fields seeds a new
/// value, and the other defaults are ignored.
/// </summary>
public class SkillNodeAttrData
{
    public string m_name;
    public string m_desc;
    public string m_tip;
    public string m_ref;
    public bool m_isToggle;
    public int m_intDefault;
    public float m_floatDefault;
    public string m_strDefault;
    public Vector3 m_v3Default;
    public float m_height;
    public int m_trueVal = 1;
    public int m_falseVal = 0;
    public SkillAttrValueType m_valueType = SkillAttrValueType.VALUE_TYPE_INT;
    public SkillNodeAttrData()
    {
        m_name = string.Empty;
        m_desc = string.Empty;
        m_tip = string.Empty;
        m_ref = string.Empty;
        m_isToggle = false;
        m_floatDefault = 0;
        m_intDefault = 0;
        m_v3Default = Vector3.zero;
        m_strDefault = string.Empty;
    }
}

/// <summary>
/// Shared template shape: the attribute templates to instantiate and the child templates allowed
/// beneath, each with its own nested lists, so templates form a tree.
/// </summary>
public class HaveChildNodeData
{
    public string m_name;
    public string m_desc;

    public List<SkillChildNodeData> m_listChildNode = new List<SkillChildNodeData>();
    public List<SkillNodeAttrData> m_listAttr = new List<SkillNodeAttrData>();
}

public class SkillChildNodeData : HaveChildNodeData
{
    public int m_minCount;
    public int m_maxCount;

    /// <summary>
    /// Clamped to [0, m_maxCount] using the raw maximum: m_minCount 5 with m_maxCount 3 gives 3,
    /// and a negative minimum gives 0.
    /// </summary>
    public int MinCount
    {
        get
        {
            return Mathf.Clamp(m_minCount, 0, m_maxCount);
        }
    }

    /// <summary>
    /// Limited to [0, 999]; with the default m_maxCount of 0, AddNewChildData refuses every add of
    /// this child.
    /// </summary>
    public int MaxCount
    {
        get
        {
            return Mathf.Clamp(m_maxCount, 0, 999);
        }
    }

    public SkillChildNodeData()
    {
        m_name = string.Empty;
        m_desc = string.Empty;
        m_minCount = 0;
        m_maxCount = 0;
    }
}

//需要实例化的Node
public class SkillNodeData : HaveChildNodeData
{
    public SkillNodeData()
    {
        m_name = string.Empty;
        m_desc = string.Empty;
    }
}

//实例化节点属性
public class SkillNodeAttrValueData
{
    /// <summary>
    /// Boxed typed value: int, float, string or Vector3 according to ValType, or null for any other
    /// type.
    /// </summary>
    public object m_value = null;
    /// <summary>
    /// Names, tips and limits are read through the template, so editing the template changes every
    /// value built from it.
    /// </summary>
    private SkillNodeAttrData m_stencilData;

    public string NodeName { get { return m_stencilData.m_name; } }
    public string NodeDesc { get { return m_stencilData.m_desc; } }
    public string Tip { get { return m_stencilData.m_tip; } }
    public string Ref { get { return m_stencilData.m_ref; } }
    public int TrueVal { get { return m_stencilData.m_trueVal; } }
    public int FalseVal { get { return m_stencilData.m_falseVal; } }
    public bool IsToggle { get { return m_stencilData.m_isToggle; } }
    public SkillAttrValueType ValType { get { return m_stencilData.m_valueType; } }
    public float Height { get { return m_stencilData.m_height; } }

    /// <summary>
    /// Seeds m_value from the template default that matches m_valueType.
    /// </summary>
    public SkillNodeAttrValueData(SkillNodeAttrData stencilData)
    {
        m_stencilData = stencilData;
        if (SkillAttrValueType.VALUE_TYPE_INT == stencilData.m_valueType)
        {
            m_value = stencilData.m_intDefault;
        }
        else if (SkillAttrValueType.VALUE_TYPE_FLOAT == stencilData.m_valueType)
        {
            m_value = stencilData.m_floatDefault;
        }
        else if (SkillAttrValueType.VALUE_TYPE_STRING == stencilData.m_valueType)
        {
            m_value = stencilData.m_strDefault;
        }
        else if (SkillAttrValueType.VALUE_TYPE_VECTOR3 == stencilData.m_valueType)
        {
            m_value = stencilData.m_v3Default;
        }
    }
}

//实例化ChildNode or Node
public class HaveChildNodeValueData
{
    /// <summary>
    /// Set by the derived constructors; every name and limit lookup below dereferences it.
    /// </summary>
    protected HaveChildNodeData m_baseStencil = null;

    public string NodeName { get { return m_baseStencil.m_name; } }
    public string NodeDesc { get { return m_baseStencil.m_desc; } }
    /// <summary>
    /// Returns the template's own list rather than a copy.
    /// </summary>
    public List<SkillChildNodeData> ListChildNode { get { return m_baseStencil.m_listChildNode; } }

    //添加、删除
    public bool AddNewChildData(string nodeName)
    {
        SkillChildNodeData childDataStencil = FindChildNodeStencil(nodeName);
        if (childDataStencil == null || GetChildDataCount(nodeName) >= childDataStencil.MaxCount)
        {
            return false;
        }
        m_listChildNode.Add(new SkillChildNodeValueData(childDataStencil, true));
        return true;
    }
    /// <summary>
    /// Refuses when removal would drop the named child count below MinCount; e.g. MinCount 1 with
    /// one existing gives 0 &lt; 1. dataIdx is a position in the whole m_listChildNode, which mixes
    /// all child names, and it is not checked against nodeName.
    /// </summary>
    public bool RmvChildData(string nodeName, int dataIdx)
    {
        SkillChildNodeData childDataStencil = FindChildNodeStencil(nodeName);
        if (childDataStencil == null || (GetChildDataCount(nodeName) - 1) < childDataStencil.MinCount)
        {
            return false;
        }
        m_listChildNode.RemoveAt(dataIdx);
        return true;
    }
    //查找对应数据
    private SkillChildNodeData FindChildNodeStencil(string nodeName)
    {
        List<SkillChildNodeData> listCdtStencil = m_baseStencil.m_listChildNode;
        for (int i = 0; i < listCdtStencil.Count; i++)
        {
            SkillChildNodeData cdtStencil = listCdtStencil[i];
            if (cdtStencil.m_name.Equals(nodeName))
            {
                return cdtStencil;
            }
        }
        return null;
    }
    /// <summary>
    /// Counts instances by their template name across the mixed child list.
    /// </summary>
    public int GetChildDataCount(string nodeName)
    {
        int count = 0;
        for (int i = 0; i < m_listChildNode.Count; i++)
        {
            if (m_listChildNode[i].NodeName.Equals(nodeName))
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Instantiated attributes, in the same order as the template's m_listAttr.
    /// </summary>
    public List<SkillNodeAttrValueData> m_listAttrValue = new List<SkillNodeAttrValueData>();
    /// <summary>
    /// Instantiated children of every kind in one list, in creation order.
    /// </summary>
    public List<SkillChildNodeValueData> m_listChildNode = new List<SkillChildNodeValueData>();
}

//实例化ChildNode
public class SkillChildNodeValueData : HaveChildNodeValueData
{
    /// <summary>
    /// Null when the template passed in is not a SkillChildNodeData, in which case MinCount and
    /// MaxCount throw.
    /// </summary>
    private SkillChildNodeData m_stencilData = null;
    public int MinCount { get { return m_stencilData.MinCount; } }
    public int MaxCount { get { return m_stencilData.MaxCount; } }

    /// <summary>
    /// With needCreateData, builds one value per attribute template and, recursively, MinCount
    /// instances of every child template, so a new node already meets its minimums. Example: a
    /// child template with MinCount 2 yields two child values, each filled the same way. With
    /// false, both lists stay empty.
    /// </summary>
    public SkillChildNodeValueData(HaveChildNodeData stencilData, bool needCreateData = true)
    {
        m_baseStencil = stencilData;
        m_stencilData = stencilData as SkillChildNodeData;
        if (needCreateData)
        {
            List<SkillNodeAttrData> listAttrStencil = stencilData.m_listAttr;
            for (int i = 0; i < listAttrStencil.Count; i++)
            {
                SkillNodeAttrData attrStencil = listAttrStencil[i];
                m_listAttrValue.Add(new SkillNodeAttrValueData(attrStencil));
            }

            List<SkillChildNodeData> listChildStencil = stencilData.m_listChildNode;
            for (int childNodeIdx = 0; childNodeIdx < listChildStencil.Count; childNodeIdx++)
            {
                SkillChildNodeData childStencil = listChildStencil[childNodeIdx];
                for (int nameIdx = 0; nameIdx < childStencil.MinCount; nameIdx++)
                {
                    m_listChildNode.Add(new SkillChildNodeValueData(childStencil));
                }
            }
        }
    }
}

//实例化Node
public class SkillNodeValueData : HaveChildNodeValueData
{
    private SkillNodeData m_stencilData = null;
    /// <summary>
    /// Built the same way as SkillChildNodeValueData, for a top-level node placed in a trigger or
    /// section.
    /// </summary>
    public SkillNodeValueData(HaveChildNodeData stencilData, bool needCreateData = true)
    {
        m_baseStencil = stencilData;
        m_stencilData = stencilData as SkillNodeData;
        if (needCreateData)
        {
            List<SkillNodeAttrData> listAttrStencil = stencilData.m_listAttr;
            for (int i = 0; i < listAttrStencil.Count; i++)
            {
                SkillNodeAttrData attrStencil = listAttrStencil[i];
                m_listAttrValue.Add(new SkillNodeAttrValueData(attrStencil));
            }

            List<SkillChildNodeData> listChildStencil = stencilData.m_listChildNode;
            for (int childNodeIdx = 0; childNodeIdx < listChildStencil.Count; childNodeIdx++)
            {
                SkillChildNodeData childStencil = listChildStencil[childNodeIdx];
                for (int nameIdx = 0; nameIdx < childStencil.MinCount; nameIdx++)
                {
                    m_listChildNode.Add(new SkillChildNodeValueData(childStencil));
                }
            }
        }
    }
}

/// <summary>
/// Numbered section holding an ordered list of node instances; SkillConfigData keeps m_id equal to
/// its list position plus one.
/// </summary>
public class SkillSectionData
{
    public int m_id;
    public float m_actTime;
    public float m_totalTime;
    public List<SkillNodeValueData> m_listNodeData = new List<SkillNodeValueData>();
}

/// <summary>
/// Numbered trigger holding an ordered list of node instances, numbered the same way as sections.
/// </summary>
public class SkillTriggerData
{
    public int m_id;
    public List<SkillNodeValueData> m_listNodeData = new List<SkillNodeValueData>();
}

//技能配置
public class SkillConfigData
{
    public int m_id;
    public string m_desc;
    public bool m_cacheHit;
    public float m_cancelReleaseTime;

    /// <summary>
    /// In both lists item i has m_id i+1; the AddNew and Rmv methods keep this, and removal by id
    /// relies on it.
    /// </summary>
    public List<SkillTriggerData> m_listTriggerData = new List<SkillTriggerData>();
    public List<SkillSectionData> m_listSectionData = new List<SkillSectionData>();

    /// <summary>
    /// Appends a fresh node instance, with its defaults and minimum children, to the first trigger
    /// whose id matches; an unknown id does nothing.
    /// </summary>
    public void AddTriggerEvent(int id, SkillNodeData stencilData)
    {
        for (int i = 0; i < m_listTriggerData.Count; i++)
        {
            SkillTriggerData triId = m_listTriggerData[i];
            if (triId.m_id == id)
            {
                triId.m_listNodeData.Add(new SkillNodeValueData(stencilData));
                break;
            }
        }
    }

    /// <summary>
    /// Section counterpart of AddTriggerEvent, with the same first-match behaviour.
    /// </summary>
    public void AddSectionEvent(int id, SkillNodeData stencilData)
    {
        for (int i = 0; i < m_listSectionData.Count; i++)
        {
            SkillSectionData secId = m_listSectionData[i];
            if (secId.m_id == id)
            {
                secId.m_listNodeData.Add(new SkillNodeValueData(stencilData));
                break;
            }
        }
    }

    /// <summary>
    /// Moves the event at eventIdx by moveInx places and shifts the events in between by one. A
    /// target outside the list leaves it unchanged, while an invalid eventIdx throws. Example:
    /// [a,b,c,d] with eventIdx 3 and moveInx -2 gives newIdx 1; the first loop shifts c and b to
    /// give [a,b,b,c], then d goes to index 1 for [a,d,b,c].
    /// </summary>
    public void ChangeTriggerEventIdx(int id, int eventIdx, int moveInx)
    {
        for (int i = 0; i < m_listTriggerData.Count; i++)
        {
            SkillTriggerData triId = m_listTriggerData[i];
            if (triId.m_id != id)
                continue;

            SkillNodeValueData nodeData = triId.m_listNodeData[eventIdx];
            int newIdx = moveInx + eventIdx;
            if (newIdx >= 0 && newIdx < triId.m_listNodeData.Count)
            {
                // Only one of the two loops runs: the first for moves toward the front, the second
                // for moves toward the back.
                for (int changeIdx = eventIdx; changeIdx > newIdx; changeIdx--)
                {
                    triId.m_listNodeData[changeIdx] = triId.m_listNodeData[changeIdx - 1];
                }
                for (int changeIdx = eventIdx + 1; changeIdx <= newIdx; changeIdx++)
                {
                    triId.m_listNodeData[changeIdx - 1] = triId.m_listNodeData[changeIdx];
                }
                triId.m_listNodeData[newIdx] = nodeData;
            }
        }
    }

    /// <summary>
    /// The same move within a section's event list.
    /// </summary>
    public void ChangeSectionEventIdx(int id, int eventIdx, int moveInx)
    {
        for (int i = 0; i < m_listSectionData.Count; i++)
        {
            SkillSectionData secId = m_listSectionData[i];
            if (secId.m_id != id)
                continue;
            SkillNodeValueData nodeData = secId.m_listNodeData[eventIdx];
            int newIdx = moveInx + eventIdx;
            if (newIdx >= 0 && newIdx < secId.m_listNodeData.Count)
            {
                for (int changeIdx = eventIdx; changeIdx > newIdx; changeIdx--)
                {
                    secId.m_listNodeData[changeIdx] = secId.m_listNodeData[changeIdx - 1];
                }
                for (int changeIdx = eventIdx + 1; changeIdx <= newIdx; changeIdx++)
                {
                    secId.m_listNodeData[changeIdx - 1] = secId.m_listNodeData[changeIdx];
                }
                secId.m_listNodeData[newIdx] = nodeData;
            }
        }
    }

    /// <summary>
    /// Removes by position from every trigger with this id; with unique ids that is exactly one.
    /// </summary>
    public void RmvTriggerEvent(int id, int eventIdx)
    {
        for (int i = 0; i < m_listTriggerData.Count; i++)
        {
            if (m_listTriggerData[i].m_id != id)
                continue;
            m_listTriggerData[i].m_listNodeData.RemoveAt(eventIdx);
        }
    }

    public void RmvSectionEvent(int id, int eventIdx)
    {
        for (int i = 0; i < m_listSectionData.Count; i++)
        {
            if (m_listSectionData[i].m_id != id)
                continue;
            m_listSectionData[i].m_listNodeData.RemoveAt(eventIdx);
        }
    }

    /// <summary>
    /// The new id is count + 1, which continues the 1-based numbering.
    /// </summary>
    public void AddNewTrigger()
    {
        SkillTriggerData triData = new SkillTriggerData();
        triData.m_id = m_listTriggerData.Count + 1;
        m_listTriggerData.Add(triData);
    }

    /// <summary>
    /// triId must be a current 1-based id. Afterwards the remaining triggers are renumbered; e.g.
    /// removing 2 from 1,2,3 leaves ids 1,2, with the old 3 now 2.
    /// </summary>
    public void RmvTrigger(int triId)
    {
        m_listTriggerData.RemoveAt(triId - 1);
        for (int i = 0; i < m_listTriggerData.Count; i++)
        {
            m_listTriggerData[i].m_id = i + 1;
        }
    }

    public void AddNewSection()
    {
        SkillSectionData secData = new SkillSectionData();
        secData.m_id = m_listSectionData.Count + 1;
        m_listSectionData.Add(secData);
    }

    /// <summary>
    /// Section counterpart of RmvTrigger, with the same renumbering.
    /// </summary>
    public void RmvSection(int secId)
    {
        m_listSectionData.RemoveAt(secId - 1);
        for (int i = 0; i < m_listSectionData.Count; i++)
        {
            m_listSectionData[i].m_id = i + 1;
        }
    }
}
