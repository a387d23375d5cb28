/*
 * Renders any object as an indented, brace-delimited text dump using recursive reflection. Decode
 * makes a fresh instance per call, and _DecodeObj clears the builder and walks from depth 0.
 * DecodeValue writes each value in one of four shapes: null, a scalar written via ToString, a list
 * or other enumerable written element by element, or any other object written as its public
 * instance fields followed by its public properties. Every entry ends with a comma and a newline.
 */
using System;
using System.Reflection;
using System.Text;
using System.Collections;
using System.Collections.Generic;

public class DecodeObjectUtils
{
    /// <summary>
    /// Holds the output of one decode. It is cleared at the start of each _DecodeObj.
    /// </summary>
    private StringBuilder stringBuilder = new StringBuilder();
    private int depth = 0;
    private List<object> visiting = new List<object>();
    /// <summary>
    /// 获取格式
    /// </summary>
    /// <param name="depth">深度</param>
    private string GetSpace(int depth)
    {
        // Six spaces per level, so depth 2 gives twelve.
        string space = "";
        for (int i = depth; i > 0; i--)
        {
            space += "      ";  //空格跟符号数目自定义
        }
        return space;
    }

    public static string Decode(object obj)
    {
        return new DecodeObjectUtils()._DecodeObj(obj);
    }

    /// <summary>
    /// 解析成字符串
    /// </summary>
    public string _DecodeObj(object obj)
    {
        // Resets the builder so repeated calls on the same instance do not concatenate.
        stringBuilder.Length = 0;
        visiting.Clear();
        DecodeValue(obj, depth);
        return stringBuilder.ToString();
    }
    public Type GetObjType(object obj)
    {
        if (obj == null)
        {
            return null;
        }
        else
        {
            return obj.GetType();
        }
    }
    
    /// <summary>
    /// 解析
    /// </summary>
    /// <param name="depth">深度,用于格式化输出</param>
    private void DecodeValue(object obj, int depth)
    {
        Type valueType = GetObjType(obj);
        int thisLayer = depth + 1;//这层的深度

        //空类
        if (obj == null)
        {
            stringBuilder.Append("Null");
            stringBuilder.AppendLine(",");
            return;
        }

        //值类型
        if (valueType.IsPrimitive || valueType.IsEnum || obj is string || valueType.IsValueType)
        {
            stringBuilder.Append(obj);
            stringBuilder.AppendLine(",");
            return;
        }

        //引用类型
        //集合
        if (obj is IList)//如果是IList类型
        {
            // A List<int> {1, 2} at depth 0 prints a line with {, then six spaces with [0] : 1,
            // and six spaces with [1] : 2, and finally },.
            stringBuilder.Append(GetSpace(depth));
            stringBuilder.AppendLine("{");
            IList list = obj as IList;
            object value = null;
            for (int i = 0; i < list.Count; i++)
            {
                value = list[i];
                stringBuilder.Append(GetSpace(thisLayer));
                stringBuilder.Append("[" + i + "] : ");
                DecodeValue(value, thisLayer);
            }
            stringBuilder.Append(GetSpace(depth));
            stringBuilder.AppendLine("},");
        }
        else if (obj is IEnumerable)//如果是IEnumerable类型
        {
            stringBuilder.Append(GetSpace(depth));
            stringBuilder.AppendLine("{");
            IEnumerator enumerator = (obj as IEnumerable).GetEnumerator();
            // Dictionary enumerators expose Key and Value, which gives key = value lines. Other
            // enumerables print their elements with no label and no indent of their own.
            IDictionaryEnumerator idic = enumerator as IDictionaryEnumerator;

            while (enumerator.MoveNext())
            {
                if (idic != null)
                {
                    stringBuilder.Append(GetSpace(thisLayer));
                    stringBuilder.Append(idic.Key);
                    stringBuilder.Append(" = ");
                    DecodeValue(idic.Value, thisLayer);
                }
                else
                {
                    DecodeValue(enumerator.Current, thisLayer);
                }
            }
            stringBuilder.Append(GetSpace(depth));
            stringBuilder.AppendLine("},");
        }
        else//否则就是类
        {
            // An object already open on the path (a back reference) is written as Circular.
            foreach (object seen in visiting)
            {
                if (ReferenceEquals(seen, obj))
                {
                    stringBuilder.Append("Circular");
                    stringBuilder.AppendLine(",");
                    return;
                }
            }
            visiting.Add(obj);
            // The opening brace is indented by depth even when it follows name = on the same line,
            // so nested braces sit after extra spaces.
            stringBuilder.Append(GetSpace(depth));
            stringBuilder.AppendLine("{");
            // Only public instance members are read, and property getters run here.
            FieldInfo[] fields = valueType.GetFields(BindingFlags.Instance | BindingFlags.Public);
            PropertyInfo[] properties = valueType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (var field in fields)
            {
                stringBuilder.Append(GetSpace(thisLayer));
                stringBuilder.Append(field.Name);
                stringBuilder.Append(" = ");
                DecodeValue(field.GetValue(obj), thisLayer);
            }
            foreach (var property in properties)
            {
                stringBuilder.Append(GetSpace(thisLayer));
                stringBuilder.Append(property.Name);
                stringBuilder.Append(" = ");
                DecodeValue(property.GetValue(obj,null), thisLayer);
            }
            visiting.RemoveAt(visiting.Count - 1);
            stringBuilder.Append(GetSpace(depth));
            stringBuilder.AppendLine("},");
        }
    }
}
