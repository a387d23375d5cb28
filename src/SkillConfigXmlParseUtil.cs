/*
 * Parses the two template XML texts that describe skill data: ParseRefData reads named option
 * lists and ParseNodeData reads node templates, each returning a dictionary keyed by the name
 * attribute. A node template holds attribute definitions and nested child-node definitions.
 * AddAttrNode turns each attr element into a typed definition with its defaults, and AddChildNode
 * recurses through childNode elements so a template can nest to any depth. Both entry points
 * expect the document element to be named root, because SelectSingleNode returns null otherwise
 * and the loop that follows throws. The node dictionary is what the skill data parser looks
 * element names up in.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public static class SkillConfigXmlParseUtil
{
    // xml节点的名称
    const string NODE_NAME_ROOT = "root";               // 根节点
    const string NODE_NAME_REF = "ref";                 // 数据
    const string NODE_NAME_REF_OPT = "option";          // 数据选项
    const string NODE_NAME_DATA = "node";               // 数据
    const string NODE_NAME_CHILD_DATA = "childNode";    // 子数据
    const string NODE_NAME_ATTR = "attr";               // 结点属性

    // xml属性节点的名称
    const string ATTR_NAME_NAME = "name";           // 属性名
    const string ATTR_NAME_DESC = "desc";           // 描述
    const string ATTR_NAME_VALUE = "value";         // 默认值
    const string ATTR_NAME_TYPE = "type";           // 数据类型
    const string ATTR_NAME_TIP = "tip";             // 提示
    const string ATTR_NAME_DEFAULT = "default";     // 默认值
    const string ATTR_NAME_REF = "ref";             // 引用
    const string ATTR_NAME_TOGGLE = "toggle";       // 勾选值
    const string ATTR_NAME_MAXCOUNT = "maxCount";   // 最大数量
    const string ATTR_NAME_MINCOUNT = "minCount";   // 最小数量
    const string ATTR_NAME_HEIGHT = "height";       // 数据高度

    // xml属性类型
    const string TYPE_NAME_INT = "int";                 // 类型：int
    const string TYPE_NAME_FLOAT = "float";             // 类型：float
    const string TYPE_NAME_STRING = "string";           // 类型：string
    const string TYPE_NAME_VECTOR3 = "vector3";         // 类型：vector3

    // 解析公共数据
    public static Dictionary<string, SkillRefData> ParseRefData(string xmlContext)
    {
        Dictionary<string, SkillRefData> dicRefData = new Dictionary<string, SkillRefData>();

        XmlDocument xml = new XmlDocument();
        xml.LoadXml(xmlContext);
        XmlNode root = xml.SelectSingleNode(NODE_NAME_ROOT);
        // Only direct children of root are examined; elements with other names, and text or
        // comment nodes, fail the name check and are skipped.
        foreach (XmlNode xmlNode in root.ChildNodes)
        {
            // 数据
            if (xmlNode.Name.Equals(NODE_NAME_REF))
            {
                SkillRefData refData = new SkillRefData();

                if (xmlNode.Attributes[ATTR_NAME_NAME] != null)
                    refData.m_name = xmlNode.Attributes[ATTR_NAME_NAME].Value;
                if (xmlNode.Attributes[ATTR_NAME_DESC] != null)
                    refData.m_desc = xmlNode.Attributes[ATTR_NAME_DESC].Value;

                foreach (XmlNode xmlOptNode in xmlNode.ChildNodes)
                {
                    if (xmlOptNode.Name.Equals(NODE_NAME_REF_OPT))
                    {
                        SkillRefOptionData refOpt = new SkillRefOptionData();
                        // An option without a value attribute is still added, keeping whatever
                        // defaults SkillRefOptionData starts with.
                        if (xmlOptNode.Attributes[ATTR_NAME_VALUE] != null)
                        {
                            refOpt.m_strVal = xmlOptNode.Attributes[ATTR_NAME_VALUE].Value;

                            int intVal = 0;
                            // The raw string is always kept, and m_intVal is overwritten only when
                            // the text is a whole integer: "3" gives 3, while a word leaves
                            // m_intVal at its default.
                            if (int.TryParse(refOpt.m_strVal, out intVal))
                                refOpt.m_intVal = intVal;
                        }
                        if (xmlOptNode.Attributes[ATTR_NAME_DESC] != null)
                            refOpt.m_desc = xmlOptNode.Attributes[ATTR_NAME_DESC].Value;

                        refData.m_listOptions.Add(refOpt);
                    }
                }

                // The first ref with a given name wins; later duplicates are logged as errors and
                // dropped rather than replacing it.
                if (dicRefData.ContainsKey(refData.m_name))
                    Debug.LogErrorFormat("重复的ref[{0}]定义!", refData.m_name);
                else
                    dicRefData.Add(refData.m_name, refData);
            }
        }

        return dicRefData;
    }

    // 解析结点数据
    public static Dictionary<string, SkillNodeData> ParseNodeData(string xmlContext)
    {
        Dictionary<string, SkillNodeData> dicNodeData = new Dictionary<string, SkillNodeData>();

        XmlDocument xml = new XmlDocument();
        xml.LoadXml(xmlContext);
        XmlNode root = xml.SelectSingleNode(NODE_NAME_ROOT);
        foreach (XmlNode xmlNode in root.ChildNodes)
        {
            // 数据
            if (xmlNode.Name.Equals(NODE_NAME_DATA))
            {
                SkillNodeData nodeData = new SkillNodeData();

                if (xmlNode.Attributes[ATTR_NAME_NAME] != null)
                    nodeData.m_name = xmlNode.Attributes[ATTR_NAME_NAME].Value;
                if (xmlNode.Attributes[ATTR_NAME_DESC] != null)
                    nodeData.m_desc = xmlNode.Attributes[ATTR_NAME_DESC].Value;

                // Two separate passes over the children collect every attr before any childNode,
                // so each list keeps its own document order even when the XML interleaves the two
                // kinds.
                foreach (XmlNode xmlAttrNode in xmlNode.ChildNodes)
                {
                    // 解析加载属性节点
                    if (xmlAttrNode.Name.Equals(NODE_NAME_ATTR)) 
                        AddAttrNode(nodeData.m_listAttr, xmlAttrNode);
                }
                foreach (XmlNode xmlChildNode in xmlNode.ChildNodes)
                {
                    // 解析加载子节点
                    if (xmlChildNode.Name.Equals(NODE_NAME_CHILD_DATA))
                        AddChildNode(nodeData.m_listChildNode, xmlChildNode);
                }

                // As with refs, a repeated node name keeps the first definition and logs the rest.
                if (dicNodeData.ContainsKey(nodeData.m_name))
                    Debug.LogErrorFormat("重复的node[{0}]定义!", nodeData.m_name);
                else
                    dicNodeData.Add(nodeData.m_name, nodeData);
            }
        }

        return dicNodeData;
    }

    // 加载并解析属性数据
    private static void AddAttrNode(List<SkillNodeAttrData> listAttr, XmlNode xmlNode)
    {
        SkillNodeAttrData attrData = new SkillNodeAttrData();

        if (xmlNode.Attributes[ATTR_NAME_NAME] != null)
            attrData.m_name = xmlNode.Attributes[ATTR_NAME_NAME].Value;
        if (xmlNode.Attributes[ATTR_NAME_DESC] != null)
            attrData.m_desc = xmlNode.Attributes[ATTR_NAME_DESC].Value;

        if (xmlNode.Attributes[ATTR_NAME_TYPE] != null)
        {
            string typeName = (xmlNode.Attributes[ATTR_NAME_TYPE].Value);
            // Type matching is case-insensitive, and anything that is not float, string or vector3
            // becomes VALUE_TYPE_INT, including "int" itself and unknown names; without a type
            // attribute m_valueType keeps its default.
            if (string.Equals(typeName.ToLower(), TYPE_NAME_FLOAT))
                attrData.m_valueType = SkillAttrValueType.VALUE_TYPE_FLOAT;
            else if (string.Equals(typeName.ToLower(), TYPE_NAME_STRING))
                attrData.m_valueType = SkillAttrValueType.VALUE_TYPE_STRING;
            else if (string.Equals(typeName.ToLower(), TYPE_NAME_VECTOR3))
                attrData.m_valueType = SkillAttrValueType.VALUE_TYPE_VECTOR3;
            else
                attrData.m_valueType = SkillAttrValueType.VALUE_TYPE_INT;
        }

        if(xmlNode.Attributes[ATTR_NAME_TIP] != null)
        {
            attrData.m_tip = xmlNode.Attributes[ATTR_NAME_TIP].Value;
        }

        float fHeight = 0;
        // Height is set only when the text parses as a float; otherwise m_height is left
        // unchanged.
        if(xmlNode.Attributes[ATTR_NAME_HEIGHT] != null && float.TryParse(xmlNode.Attributes[ATTR_NAME_HEIGHT].Value, out fHeight))
        {
            attrData.m_height = fHeight;
        }

        if (xmlNode.Attributes[ATTR_NAME_TOGGLE] != null)
        {
            string toggleValue = xmlNode.Attributes[ATTR_NAME_TOGGLE].Value;

            // Any toggle attribute marks the definition as a toggle, even when no true or false
            // value can be read from it.
            attrData.m_isToggle = true;
            string[] strSplit = toggleValue.Split(',');
            // Pairs are read only when the comma split yields more than one piece:
            // "true:1,false:0" sets m_trueVal to 1 and m_falseVal to 0, while a lone "true:1" only
            // sets the flag.
            if (strSplit.Length > 1) 
            {
                for (int i = 0; i < strSplit.Length; i++)
                { 
                    string[] values = strSplit[i].Split(':');
                    if(values.Length >= 2)
                    {
                        // Keys are matched with Contains and true is tested first, so a key
                        // containing both words counts as true; pieces without a colon, or with a
                        // non-integer value, are skipped.
                        if (values[0].Contains("true"))
                        {
                            int trueVal;
                            if (int.TryParse(values[1], out trueVal))
                                attrData.m_trueVal = trueVal;
                        }
                        else if (values[0].Contains("false"))
                        {
                            int falseVal;
                            if (int.TryParse(values[1], out falseVal))
                                attrData.m_falseVal = falseVal;
                        }
                    }
                }
            }
        }

        // 默认值
        if (xmlNode.Attributes[ATTR_NAME_DEFAULT] != null)
        {
            // The same default text is read three ways so that a value is ready for whichever
            // m_valueType applies; for example "2" yields m_intDefault 2, m_floatDefault 2 and
            // m_v3Default.x 2.
            attrData.m_strDefault = xmlNode.Attributes[ATTR_NAME_DEFAULT].Value;

            int intVal = 0;
            if (int.TryParse(attrData.m_strDefault, out intVal))
                attrData.m_intDefault = intVal;

            float floatVal = 0;
            if (float.TryParse(attrData.m_strDefault, out floatVal))
                attrData.m_floatDefault = floatVal;

            // Vector components come from the comma-separated pieces in x, y, z order; a missing
            // or unparsable piece leaves that component unchanged.
            string[] strSplit = attrData.m_strDefault.Split(',');
            if (strSplit.Length > 0)
            {
                if (float.TryParse(strSplit[0], out floatVal))
                    attrData.m_v3Default.x = floatVal;
            }
            if (strSplit.Length > 1)
            {
                if (float.TryParse(strSplit[1], out floatVal))
                    attrData.m_v3Default.y = floatVal;
            }
            if (strSplit.Length > 2)
            {
                if (float.TryParse(strSplit[2], out floatVal))
                    attrData.m_v3Default.z = floatVal;
            }
        }

        // 引用
        if (xmlNode.Attributes[ATTR_NAME_REF] != null)
            attrData.m_ref = xmlNode.Attributes[ATTR_NAME_REF].Value;

        listAttr.Add(attrData);
    }

    // 加载并解析子结点数据
    private static void AddChildNode(List<SkillChildNodeData> listChildNode, XmlNode xmlNode)
    {
        SkillChildNodeData childNodeData = new SkillChildNodeData();

        if (xmlNode.Attributes[ATTR_NAME_NAME] != null)
            childNodeData.m_name = xmlNode.Attributes[ATTR_NAME_NAME].Value;
        if (xmlNode.Attributes[ATTR_NAME_DESC] != null)
            childNodeData.m_desc = xmlNode.Attributes[ATTR_NAME_DESC].Value;

        // Min and max counts are optional and are applied only when they parse as integers.
        int minCount;
        if (xmlNode.Attributes[ATTR_NAME_MINCOUNT] != null && int.TryParse(xmlNode.Attributes[ATTR_NAME_MINCOUNT].Value, out minCount))
            childNodeData.m_minCount = minCount;
        int maxCount;
        if (xmlNode.Attributes[ATTR_NAME_MAXCOUNT] != null && int.TryParse(xmlNode.Attributes[ATTR_NAME_MAXCOUNT].Value, out maxCount))
            childNodeData.m_maxCount = maxCount;

        // Unlike ParseNodeData, this handles attrs and nested childNodes in one pass, and each
        // childNode recurses, so nesting depth in the XML becomes nesting depth in
        // m_listChildNode.
        foreach (XmlNode child in xmlNode.ChildNodes)
        {
            if (child.Name.Equals(NODE_NAME_ATTR))
                AddAttrNode(childNodeData.m_listAttr, child);
            if (child.Name.Equals(NODE_NAME_CHILD_DATA))
                AddChildNode(childNodeData.m_listChildNode, child);
        }

        // The child is appended only after its own subtree has been filled.
        listChildNode.Add(childNodeData);
    }
}
