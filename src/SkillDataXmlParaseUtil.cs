/*
 * Turns the skill data XML into SkillConfigData objects keyed by skill id, using the node
 * templates from SkillConfigXmlParseUtil.ParseNodeData, which must be parsed first and passed in.
 * ParseXml walks the skill elements and hands each section and each event_trigger to
 * ParseOneSection or ParseOneTrigger. Those look up every child element's name in the template
 * dictionary and pass matches to ParseEventNode. ParseEventNode and the recursive
 * ParseEventChildNode fill values in template order, not XML order. ParseAttrValue converts each
 * attribute text into a boxed int, float, string or Vector3 according to the type the template
 * declares.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

// 技能配表数据xml解析工具类
public static class SkillDataXmlParaseUtil
{
    // xml节点的名称
    const string NODE_NAME_ROOT = "root";                   // 根节点
    const string NODE_NAME_SKILL = "skill";                 // 数据
    const string NODE_NAME_SECTION = "section";             // section
    const string NODE_NAME_TRIGGER = "trigger";             // trigger
    const string NODE_NAME_EVENT_TRIGGER = "event_trigger"; // event trigger

    // xml属性节点的名称
    const string ATTR_NAME_ID = "id";               // ID
    const string ATTR_NAME_DESC = "des";            // 描述
    const string ATTR_NAME_CACHE_HIT = "cacheHit";  // 是否缓直
    const string ATTR_NAME_CANCEL_SKILL_RELEASE_TIME = "cancelReleaseTime";  // 技能游戏硬直
    const string ATTR_NAME_TOTALTIME = "totalTime";         // section的时长
    const string ATTR_NAME_ACTTIME = "actTime";             // section的时长

    // 解析数据
    public static Dictionary<int, SkillConfigData> ParseXml(string xmlContext, Dictionary<string, SkillNodeData> dicNodeData)
    {
        Dictionary<int, SkillConfigData> dicSkillData = new Dictionary<int, SkillConfigData>();

        XmlDocument xml = new XmlDocument();
        xml.LoadXml(xmlContext);
        XmlNode root = xml.SelectSingleNode(NODE_NAME_ROOT);
        foreach (XmlNode xmlNode in root.ChildNodes)
        {
            // 数据
            if (xmlNode.Name.Equals(NODE_NAME_SKILL))
            {
                SkillConfigData skillData = new SkillConfigData();

                int skillId;
                // A skill without an id attribute, or whose id is not an integer, is skipped
                // entirely, together with its sections and triggers.
                if (xmlNode.Attributes[ATTR_NAME_ID] != null && int.TryParse(xmlNode.Attributes[ATTR_NAME_ID].Value, out skillId))
                {
                    skillData.m_id = skillId;
                    if (xmlNode.Attributes[ATTR_NAME_DESC] != null)
                        skillData.m_desc = xmlNode.Attributes[ATTR_NAME_DESC].Value;
                    // cacheHit must be integer text: "0" gives false, any other integer gives
                    // true, and non-numeric text makes Convert.ToInt32 throw.
                    if (xmlNode.Attributes[ATTR_NAME_CACHE_HIT] != null)
                        skillData.m_cacheHit = Convert.ToBoolean(Convert.ToInt32(xmlNode.Attributes[ATTR_NAME_CACHE_HIT].Value));
                    if (xmlNode.Attributes[ATTR_NAME_CANCEL_SKILL_RELEASE_TIME] != null)
                        skillData.m_cancelReleaseTime = (float)Convert.ToDouble(xmlNode.Attributes[ATTR_NAME_CANCEL_SKILL_RELEASE_TIME].Value);

                    foreach (XmlNode child in xmlNode.ChildNodes)
                    {
                        if (child.Name.Equals(NODE_NAME_SECTION))
                        {
                            SkillSectionData sectionData = ParseOneSection(child, dicNodeData);
                            // Sections and triggers whose id is missing or not an integer come
                            // back as null and are dropped; the rest are appended in document
                            // order.
                            if (sectionData != null)
                                skillData.m_listSectionData.Add(sectionData);
                        }
                        else if (child.Name.Equals(NODE_NAME_TRIGGER))
                        {
                            // Only event_trigger elements directly inside a trigger element are
                            // read.
                            foreach (XmlNode triggerChild in child.ChildNodes)
                            {
                                if (triggerChild.Name.Equals(NODE_NAME_EVENT_TRIGGER))
                                {
                                    SkillTriggerData triggerData = ParseOneTrigger(triggerChild, dicNodeData);
                                    if (triggerData != null)
                                        skillData.m_listTriggerData.Add(triggerData);
                                }
                            }
                        }
                    }

                    // A repeated skill id makes Dictionary.Add throw ArgumentException, which ends
                    // the whole parse.
                    dicSkillData.Add(skillData.m_id, skillData);
                }
            }
        }

        return dicSkillData;
    }

    private static SkillSectionData ParseOneSection(XmlNode xmlNode, Dictionary<string, SkillNodeData> dicNodeData)
    {
        SkillSectionData section = new SkillSectionData();
        if (xmlNode.Attributes[ATTR_NAME_ID] == null)
            return null;
        int sectionID;
        if (!int.TryParse(xmlNode.Attributes[ATTR_NAME_ID].Value, out sectionID))
            return null;
        section.m_id = sectionID;


        float totalTime;
        // totalTime and actTime are optional and are set only when they parse as floats.
        if (xmlNode.Attributes[ATTR_NAME_TOTALTIME] != null && float.TryParse(xmlNode.Attributes[ATTR_NAME_TOTALTIME].Value, out totalTime))
            section.m_totalTime = totalTime;

        float actTime;
        if (xmlNode.Attributes[ATTR_NAME_ACTTIME] != null && float.TryParse(xmlNode.Attributes[ATTR_NAME_ACTTIME].Value, out actTime))
            section.m_actTime = actTime;
        // 解析事件结点
        foreach (XmlNode child in xmlNode.ChildNodes)
        {
            SkillNodeData nodeData;
            // Child elements are matched to templates purely by element name; names with no
            // template are skipped without any message.
            if (dicNodeData.TryGetValue(child.Name, out nodeData))
            {
                SkillNodeValueData nodeValue = ParseEventNode(nodeData, child);
                section.m_listNodeData.Add(nodeValue);
            }
        }

        return section;
    }

    private static SkillTriggerData ParseOneTrigger(XmlNode xmlNode, Dictionary<string, SkillNodeData> dicNodeData)
    {
        SkillTriggerData trigger = new SkillTriggerData();
        if(xmlNode.Attributes[ATTR_NAME_ID] == null)
            return null;
        int eventID;
        if(!int.TryParse(xmlNode.Attributes[ATTR_NAME_ID].Value, out eventID))
            return null;
        trigger.m_id = eventID;
        foreach (XmlNode child in xmlNode.ChildNodes)
        {
            SkillNodeData nodeData;
            if (dicNodeData.TryGetValue(child.Name, out nodeData))
            {
                SkillNodeValueData nodeValue = ParseEventNode(nodeData, child);
                trigger.m_listNodeData.Add(nodeValue);
            }
        }
        return trigger;
    }

    private static SkillNodeValueData ParseEventNode(SkillNodeData nodeData, XmlNode xmlNode)
    {
        // The constructor's second argument is false for nodes read from the XML and true only for
        // the filler entries added for missing children below.
        SkillNodeValueData nodeValue = new SkillNodeValueData(nodeData, false);
        // Every attribute in the template yields one value entry, in template order, whether or
        // not the XML element carries it; an absent attribute keeps whatever value the
        // SkillNodeAttrValueData constructor set.
        for (int i = 0; i < nodeData.m_listAttr.Count; i++)
        {
            SkillNodeAttrData item = nodeData.m_listAttr[i];

            SkillNodeAttrValueData attrValue = new SkillNodeAttrValueData(item);
            if (xmlNode.Attributes[item.m_name] != null)
            {
                string attrVal = xmlNode.Attributes[item.m_name].Value;
                attrValue.m_value = ParseAttrValue(attrVal, item.m_valueType);
            }

            nodeValue.m_listAttrValue.Add(attrValue);
        }

        for (int i = 0; i < nodeData.m_listChildNode.Count; i++)
        {
            SkillChildNodeData item = nodeData.m_listChildNode[i];

            //寻找匹配子节点列表
            List<XmlNode> children = new List<XmlNode>();
            // All XML children with this template child's name are gathered together, so the
            // output is grouped by template child order rather than by XML order.
            foreach (XmlNode child in xmlNode.ChildNodes)
            {
                if (child.Name.Equals(item.m_name))
                    children.Add(child);
            }

            for (int j = 0; j < children.Count; j++)
            {
                SkillChildNodeValueData childValue = new SkillChildNodeValueData(item, false);
                ParseEventChildNode(childValue, item, children[j]);

                nodeValue.m_listChildNode.Add(childValue);
            }

            // Missing children are padded up to m_minCount: with minCount 3 and one matching
            // element, one parsed entry and two filler entries are added; with more elements than
            // minCount, lackCount is negative and nothing is padded.
            int lackCount = item.m_minCount - children.Count;
            for (int j = 0; j < lackCount; j++)
            {
                SkillChildNodeValueData childValue = new SkillChildNodeValueData(item, true);
                nodeValue.m_listChildNode.Add(childValue);
            }
        }
        return nodeValue;
    }

    /// <summary>
    /// Applies the same steps as ParseEventNode to a child template and recurses for each nested
    /// child template, so templates of any depth are filled.
    /// </summary>
    private static void ParseEventChildNode(SkillChildNodeValueData childNodeData, SkillChildNodeData stencilNodeData, XmlNode xmlNode)
    {
        for (int i = 0; i < stencilNodeData.m_listAttr.Count; i++)
        {
            SkillNodeAttrData item = stencilNodeData.m_listAttr[i];
            SkillNodeAttrValueData attrValue = new SkillNodeAttrValueData(item);
            if (xmlNode.Attributes[item.m_name] != null)
            {
                string attrVal = xmlNode.Attributes[item.m_name].Value;
                attrValue.m_value = ParseAttrValue(attrVal, item.m_valueType);
            }

            childNodeData.m_listAttrValue.Add(attrValue);
        }

        for (int i = 0; i < stencilNodeData.m_listChildNode.Count; i++)
        {
            SkillChildNodeData item = stencilNodeData.m_listChildNode[i];

            //寻找匹配子节点列表
            List<XmlNode> children = new List<XmlNode>();
            foreach (XmlNode child in xmlNode.ChildNodes)
            {
                if (child.Name.Equals(item.m_name))
                    children.Add(child);
            }

            for (int j = 0; j < children.Count; j++)
            {
                SkillChildNodeValueData childValue = new SkillChildNodeValueData(item, false);
                ParseEventChildNode(childValue, item, children[j]);

                childNodeData.m_listChildNode.Add(childValue);
            }

            int lackCount = item.m_minCount - children.Count;
            for (int j = 0; j < lackCount; j++)
            {
                SkillChildNodeValueData childValue = new SkillChildNodeValueData(item, true);
                childNodeData.m_listChildNode.Add(childValue);
            }
        }
    }

    /// <summary>
    /// Returns a boxed value whose runtime type follows valType, so readers must unbox it as int,
    /// float, string or Vector3 to match.
    /// </summary>
    private static object ParseAttrValue(string attrVal, SkillAttrValueType valType)
    {
        switch (valType)
        {
            case SkillAttrValueType.VALUE_TYPE_INT:
                {
                    int val;
                    // Unparsable text becomes 0 rather than raising an error, for ints and floats
                    // alike.
                    if (!int.TryParse(attrVal, out val))
                        val = 0;
                    return val;
                }
            case SkillAttrValueType.VALUE_TYPE_FLOAT:
                {
                    float val;
                    if (!float.TryParse(attrVal, out val))
                        val = 0;
                    return val;
                }
            case SkillAttrValueType.VALUE_TYPE_STRING:
                {
                    float val;
                    if (!float.TryParse(attrVal, out val))
                        val = 0;
                    return attrVal;
                }
            case SkillAttrValueType.VALUE_TYPE_VECTOR3:
                {
                    float floatVal = 0;
                    Vector3 v3 = Vector3.zero;
                    // A missing or unparsable component stays 0, so "1,2" gives (1, 2, 0) and
                    // "1,x,3" gives (1, 0, 3).
                    string[] strSplit = attrVal.Split(',');
                    if (strSplit.Length > 0)
                    {
                        if (float.TryParse(strSplit[0], out floatVal))
                            v3.x = floatVal;
                    }
                    if (strSplit.Length > 1)
                    {
                        if (float.TryParse(strSplit[1], out floatVal))
                            v3.y = floatVal;
                    }
                    if (strSplit.Length > 2)
                    {
                        if (float.TryParse(strSplit[2], out floatVal))
                            v3.z = floatVal;
                    }
                    return v3;
                }
        }
        // Any other value type falls through to a boxed int 0.
        return 0;
    }
}
