/*
 * Prepares chat text for an NGUI label that shows emoticons and inline icons. instance() must run
 * first. It loads the face config into chatInfo by face key, builds faceWordsUtil and the string
 * builders, and creates the hidden pool holder. FindFaceFromText then repeatedly takes the
 * earliest face or icon tag and swaps it for a transparent run of 'i' characters wide enough for
 * the picture. It records each one's index, width and height so pooled sprites can be laid over
 * the gap. The other helpers strip or detect NGUI markup and emoji and check character sets.
 */
using UnityEngine;
using System.Collections.Generic;
using com.zalrivia.proto;
using System.Text.RegularExpressions;
using System;

/// <summary>
/// 聊天表情信息
/// </summary>
public class FaceIndexInfo
{
    /// <summary>
    /// For icons this is a new proto holding only the parsed width and height.
    /// </summary>
    public FaceInfoProto faceInfo;

    public int face_index;

    /// <summary>
    /// Character index of the face in the visible, markup-free text, reduced by the line breaks
    /// before it.
    /// </summary>
    public int face_text_index;

    /// <summary>
    /// For faces this is the key looked up in chatInfo; for icons it is the url part of the tag.
    /// </summary>
    public string face_url;

    /// <summary>
    /// Reserved pixel width: the number of placeholder characters times the size passed to
    /// FindFaceFromText.
    /// </summary>
    public int face_spaceW;

    public bool isIcon = false;
}

/// <summary>
/// 聊天的表情信息
/// </summary>
public class FaceTextInfo
{
    //聊天表情的集合
    public List<FaceIndexInfo> faces;

    //文本的高度(有表情的时候才修改)
    public int needHeight;

    //原始文本
    public string oldText;

    //替换好表情后的文本
    public string newText;

    public int scaleSize;
}
/// <summary>
/// 大表情规则:
/// 1,也有多行表情，规则为[/face]
/// </summary>
public class ChatUtil
{

    /// <summary>
    /// Maps face key to config entry; when keys repeat, the first registration is kept.
    /// </summary>
    private static Dictionary<string, FaceInfoProto> chatInfo;

    private static FaceProto faceProto;

    private static bool isInstance = false;

    /// <summary>
    /// Built by instance() over chatInfo; GetOneFace uses it to find the next face key in a text.
    /// </summary>
    public static FaceWordsUtil faceWordsUtil;

    //表情对象池
    private static List<Transform> face_pool = new List<Transform>();

    //表情预制
    public static GameObject facePrefab;

    /// <summary>
    /// Lives under an inactive, scene-persistent object, so faces parented here are hidden.
    /// </summary>
    public static Transform faceObjectPool;
    //预制池
    public static GameObject chatFaceObj;

    //用来替换标签的值
    private static System.Text.StringBuilder stringBuilderHelper;

    /// <summary>
    /// Both builders are static and shared by every FindFaceFromText call.
    /// </summary>
    private static System.Text.StringBuilder spaceBuilderHelper;

    //换行符
    private const string EOL = "\n";

    //去换行符
    private static Regex regN = new Regex(EOL);

    #region 正则表达式匹配字体
    //将所有的[00ff00]匹配
    public static string strColor = "\\[[0-9,a-f,A-F]{2,10}\\]";

    //将所有的[-]匹配
    public static string strEnd = "\\[-\\]";

    //将所有的[b],[\b]匹配
    public static string strSingle = "\\[\\\\{0,1}[b,B,i,I,u,U,s,S,c,C]\\]";

    //将所有的[/b],[/\b]匹配
    public static string strSingleEnd = "\\[/{0,1}[b,B,i,I,u,U,s,S,c,C]\\]";

    //将所有的[sup],[\sup]匹配
    public static string strSubp = "\\[\\\\{0,1}[s,S][u,U][p,P,b,B]]";

    //将所有的[url=fasdfa]匹配
    public static string strUrl = "\\[[u,U][r,R][l,L][^\\]]*\\]";

    //将所有的[/url=fasdfa]匹配
    public static string strUrlEnd = "\\[/[u,U][r,R][l,L][^\\]]*\\]";

    //将 [url=fasdf]ggggg,[/url=fasdfa]匹配的内容全删除掉
    public static string strUrlAll = "\\[[u,U][r,R][l,L][^\\]]*\\].*?\\[/[u,U][r,R][l,L][^\\]]*\\]";

    //将所有的{[000000]}
    public static string strEquip = "\\{\\[.*?\\]\\}";

    //将所有的[icon=url|w|h]__[/icon=url|w|h]
    public static string strIcon = "\\[[i,I][c,C][o,O][n,N][^\\]]*\\].*?\\[/[i,I][c,C][o,O][n,N][^\\]]*\\]";

    //常用的emoji图匹配
    public static List<string> strEmojiPatten = new List<string>{
        "\\p{Cs}", "\\p{Co}", "\\p{Cn}",
        @"[\u2702-\u27B0]",
    };

    //将所有的[00ff00]匹配
    public static Regex regColor = new Regex(strColor);

    //将所有的[-]匹配
    public static Regex regEnd = new Regex(strEnd);

    //将所有的[b],[\b]匹配
    public static Regex regSingle = new Regex(strSingle);

    //将所有的[/b],[/\b]匹配
    public static Regex regSingleEnd = new Regex(strSingleEnd);

    //将所有的[sup],[\sup]匹配
    public static Regex regSubp = new Regex(strSubp);

    //将所有的[url=fasdfa]匹配
    public static Regex regUrl = new Regex(strUrl);

    //将所有的[/url=fasdfa]匹配
    public static Regex regUrlEnd = new Regex(strUrlEnd);

    //将[url=asd]fasdf[/url=asd]
    public static Regex regUrlAll = new Regex(strUrlAll);

    //将所有的{[000000]}
    public static Regex regEquip = new Regex(strEquip);

    //将所有的[icon=url|w|h]__[/icon=url|w|h]
    public static Regex regIcon = new Regex(strIcon);

    //所有的emoji表情
    public static List<Regex> regEmojiList = new List<Regex>();

    #endregion
    #region 正则限定表情

    //所有的聊天表情
    public static string faceStr = "/[0-9][0-9]";

    /// <summary>
    /// Matches a slash and two digits, such as "/07".
    /// </summary>
    public static Regex regFace = new Regex(faceStr);

    #endregion
    #region 辅助变量

    /// <summary>
    /// GetRichTagIndexs returns this same instance, so its contents change on the next call; copy
    /// it to keep it.
    /// </summary>
    private static Dictionary<int, int> helpDic = new Dictionary<int, int>();

    #endregion
    //聊天表情初始化
    [LuaInterface.NoToLuaAttribute]
    public static void instance()
    {
        // Runs once; later calls return at once.
        if (isInstance)
        {
            return;
        }
        chatInfo = new Dictionary<string, FaceInfoProto>();
        // Order matters: RegFaceInfo reads faceProto, and FaceWordsUtil receives the filled
        // chatInfo.
        InitFaceProto();
        RegFaceInfo();
        faceWordsUtil = new FaceWordsUtil(chatInfo);
        isInstance = true;
        if (facePrefab == null)
        {
            facePrefab = AssetsManager.LoadPrefab("UI/Common.unity3d", "ChatFace");
        }
        if (chatFaceObj == null)
        {
            chatFaceObj = new GameObject("chat_face_gamePool");
            // The holder is inactive so pooled faces stay hidden; DontDestroyOnLoad keeps the pool
            // across scene loads.
            chatFaceObj.SetActive(false);
            GameObject.DontDestroyOnLoad(chatFaceObj);
        }
        if (stringBuilderHelper == null)
        {
            stringBuilderHelper = new System.Text.StringBuilder();
        }
        if (spaceBuilderHelper == null)
        {
            spaceBuilderHelper = new System.Text.StringBuilder();
        }
        faceObjectPool = chatFaceObj.transform;
        InitRegEmoji();
    }
    /// <summary>
    /// 读取表情的配置
    /// </summary>
    private static void InitFaceProto()
    {
        faceProto = ConfigManager.ReadDBData<FaceProto>("FaceListInfo");
    }
    /// <summary>
    /// Null until instance() has loaded the config.
    /// </summary>
    public static List<FaceInfoProto> GetChatFaces()
    {
        if (faceProto == null)
        {
            return null;
        }
        return faceProto.faces;
    }
    /// <summary>
    /// 注册聊天表情
    /// </summary>
    private static void RegFaceInfo()
    {
        if (faceProto == null || faceProto.faces.Count <= 0)
        {
            return;
        }
        for (int i = 0, len = faceProto.faces.Count; i < len; i++)
        {
            FaceInfoProto faceVo = faceProto.faces[i];
            if (!chatInfo.TryAdd(faceVo.face_key, faceVo))
            {
                UnityEngine.Debug.LogWarning("[ChatUtil RegFaceInfo] repeated reg face key : " + faceVo.face_key);
            }
        }
    }

    /// <summary>
    /// Searches the config in order and returns the first matching key, or null. Needs instance()
    /// first, since faceProto is dereferenced.
    /// </summary>
    public static string GetKeyFromName(string faceName)
    {
        for (int i = 0, len = faceProto.faces.Count; i < len; i++)
        {
            FaceInfoProto faceVo = faceProto.faces[i];
            if (faceVo.face_name == faceName)
            {
                return faceVo.face_key;
            }
        }
        return null;
    }

    //替换所有的富文本
    public static string ReplaceAllRichTag(string text)
    {
        // Tags are removed but the text they enclose stays: "[ff0000]Hi[-] [url=a]go[/url]"
        // becomes "Hi go".
        text = regColor.Replace(text, "");
        text = regEnd.Replace(text, "");
        text = regSingle.Replace(text, "");
        text = regSingleEnd.Replace(text, "");
        text = regSubp.Replace(text, "");
        text = regUrl.Replace(text, "");
        text = regUrlEnd.Replace(text, "");
        return text;
    }

    //初始化表情正则
    private static void InitRegEmoji()
    {
        // Rebuilds the list in two parts, the emoji patterns first and then the markup regexes, so
        // either an emoji or a tag counts as a hit.
        regEmojiList.Clear();
        int emojiCount = strEmojiPatten.Count;
        for (int i = 0; i < emojiCount; i++)
        {
            Regex regEmoji = new Regex(strEmojiPatten[i]);
            regEmojiList.Insert(i, regEmoji);
        }
        Regex[] listRegEmoji = new Regex[] { regColor, regEnd, regSingle, regSubp, regUrl,
            regUrlEnd, regUrlAll, regEquip, regIcon };
        for (int i = 0; i < listRegEmoji.Length; i++)
        {
            regEmojiList.Insert(emojiCount + i, listRegEmoji[i]);
        }
    }

    //是否存在emoji表情字段
    public static bool ReplaceAllRichTagIncludeEmoji(string text)
    {
        // Despite the name, nothing is replaced: it returns true as soon as any pattern in
        // regEmojiList matches. \p{Cs} matches any surrogate, so every character outside the Basic
        // Multilingual Plane counts, including most emoji. "hi [b]" is also true through the tag
        // patterns. The list is empty before instance(), which gives false.
        bool ret = false;
        for (int i = 0; i < regEmojiList.Count; i++)
        {
            Regex regEmoji = regEmojiList[i];
            if (regEmoji == null)
            {
                continue;
            }
            ret = regEmoji.IsMatch(text);
            if (ret)
            {
                break;
            }
        }
        return ret;
    }

    #region 获取所有富文本索引

    /// <summary>
    /// 获取处理聊天字符串里的标签opentag,无颜色标签的索引（整个标签）
    /// </summary>
    public static Dictionary<int, int> GetRichTagIndexs(string text)
    {
        // Maps each tag's start index to the index just past it. This covers colour tags,
        // [b]-style tags, [sup]/[sub], and url open and close tags; [-] and [/b] are not
        // collected. Example: "[ff0000]ab[-]" gives {0: 8}.
        helpDic.Clear();
        MatchCollection matchs = regColor.Matches(text);
        for (int i = 0; i < matchs.Count; i++)
        {
            Match match = matchs[i];
            helpDic[match.Index] = match.Index + match.Length;
        }

        matchs = regSingle.Matches(text);
        for (int i = 0; i < matchs.Count; i++)
        {
            Match match = matchs[i];
            helpDic[match.Index] = match.Index + match.Length;
        }
        matchs = regSubp.Matches(text);
        for (int i = 0; i < matchs.Count; i++)
        {
            Match match = matchs[i];
            helpDic[match.Index] = match.Index + match.Length;
        }
        matchs = regUrl.Matches(text);
        for (int i = 0; i < matchs.Count; i++)
        {
            Match match = matchs[i];
            helpDic[match.Index] = match.Index + match.Length;
        }

        matchs = regUrlEnd.Matches(text);
        for (int i = 0; i < matchs.Count; i++)
        {
            Match match = matchs[i];
            helpDic[match.Index] = match.Index + match.Length;
        }
        return helpDic;
    }

    /// <summary>
    /// 获取处理聊天字符串里的标签opentag,无颜色标签的索引（整个标签）
    /// 将Dictionary<int, int>提取出来，转换为两个List值，
    /// 由外部替换掉标签，方便在lua里面很简便的替换字符串，因为lua不怎么支持正则表达式
    /// </summary>
    public static void GetRichTagIndexsToList(string text, out List<int> list1, out List<int> list2)
    {
        // Copies the pairs out of the shared dictionary into parallel lists: list1[i] is a tag
        // start and list2[i] is its end. The order follows dictionary enumeration and is not
        // sorted by position.
        Dictionary<int, int> templist = GetRichTagIndexs(text);
        List<int> listCopy1 = new List<int>();
        List<int> listCopy2 = new List<int>();
        listCopy1.Clear();
        listCopy2.Clear();
        Dictionary<int, int>.Enumerator enumerator = templist.GetEnumerator();
        while (enumerator.MoveNext())
        {
            listCopy1.Add(enumerator.Current.Key);
            listCopy2.Add(enumerator.Current.Value);
        }

        list1 = listCopy1;
        list2 = listCopy2;
    }
    #endregion

    /// <summary>
    /// 查询文本里面的聊天表情
    /// </summary>
    public static FaceTextInfo FindFaceFromText(UILabel label, string text, int size, int fontSize, float scaleSize = 1f, bool isByHand = false)
    {
        // size is the pixel width of one placeholder character, and fontSize + 10 is the fallback
        // size for icons without dimensions. Once an icon is met, these two values take that
        // icon's width and height, so later icons without dimensions inherit them.
        int defaultFaceLen = fontSize + 10;
        int defaultFaceLen2 = fontSize + 10;
        FaceTextInfo info = new FaceTextInfo();
        info.needHeight = 0;
        info.oldText = text;
        // newText1 is a markup-free copy of text, and every round edits both. Faces already
        // handled become plain 'i' runs in newText1, so the next search finds the following face.
        string newText1 = ReplaceAllRichTag(text);
        int index = 0;
        while (true)
        {
            //由于替换掉了
            label.UpdateNGUIText();
            // The loop stops when neither a face nor an icon remains.
            FaceIndexInfo fi = GetOneFace(newText1, isByHand, defaultFaceLen);
            if (fi == null)
            {
                break;
            }
            if (fi.isIcon)
            {
                defaultFaceLen = fi.faceInfo.face_width;
                defaultFaceLen2 = fi.faceInfo.face_height;
            }
            // The placeholder count rounds up. A face 40 px wide at scale 1 with size 9 needs
            // ceil(4.44) = 5 characters, which reserves 45 px.
            int faceLen = Mathf.CeilToInt(fi.isIcon ? (float)defaultFaceLen / size : (float)fi.faceInfo.face_width * (scaleSize) / (float)size);
            string defaultSpace = new string('i', faceLen);
            int trueFaceLen = faceLen * size;

            // Removes the line breaks before the face from its index.
            int temp = checkChangeRolNum(newText1, fi.face_text_index + 1);
            fi.face_text_index -= temp;
            // An eight-digit colour tag with zero alpha, so the 'i' run takes space but draws
            // nothing.
            string spaceF = "[00000000]" + defaultSpace + "[-]";
            fi.face_spaceW = trueFaceLen;

            // Faces match their own key with brackets escaped; icons match the first icon tag.
            // Each Replace below uses count 1, so only the first occurrence changes.
            Regex regKey = fi.isIcon ? regIcon : new Regex(GetRegKey(fi.faceInfo.face_key));
            string newString = regKey.Replace(text, spaceF, 1);
            int addLineCount = 0;
            if (!fi.isIcon)
            {
                // The trial string is put on the label to measure where the face would start. The
                // label keeps the last trial text, so callers set the final text themselves.
                label.text = newString;
                label.UpdateNGUIText();
                Vector3 posion = NGUIExpand.GetPositionAtCharacterIndex(label, fi.face_text_index * 2, true);
                float xEndPos = posion.x + fi.faceInfo.face_width * scaleSize;
                bool isNextLine = false;
                // The face would cross the right edge. Pad with 'i' to use up the line, and when
                // the remaining gap is no wider than one character, break the line so the face
                // starts on the next one. Example: width 300, face at x 280, size 9 gives a gap of
                // 20. Two 'i' leave 2 px, the third pass breaks the line, and addLineCount is 2.
                if (xEndPos >= label.width)
                {
                    float endWith = label.width - posion.x;
                    int needAddSpace = Mathf.CeilToInt(endWith / size);
                    stringBuilderHelper.Length = 0;
                    spaceBuilderHelper.Length = 0;
                    stringBuilderHelper.Append("[00000000]");
                    // Horizontally anchored labels get no padding and no line break.
                    if (!label.isAnchoredHorizontally)
                    {
                        for (int i = 0; i < needAddSpace; i++)
                        {
                            if (endWith - size <= 0)
                            {
                                isNextLine = true;
                                break;
                            }
                            spaceBuilderHelper.Append('i');
                            endWith -= size;
                            addLineCount++;
                        }
                    }
                    string stemp = spaceBuilderHelper.ToString();
                    stringBuilderHelper.Append(stemp);
                    stringBuilderHelper.Append("[-]");
                    if (isNextLine)
                    {
                        stringBuilderHelper.Append(EOL);
                    }
                    stringBuilderHelper.Append(spaceF);
                    text = regKey.Replace(text, stringBuilderHelper.ToString(), 1);
                    stringBuilderHelper.Length = 0;
                    stringBuilderHelper.Append(stemp);
                    stringBuilderHelper.Append(defaultSpace);
                    // newText1 gets the padding but not the line break.
                    newText1 = regKey.Replace(newText1, stringBuilderHelper.ToString(), 1);
                    // Moves the index past the padding characters.
                    fi.face_text_index = fi.face_text_index + addLineCount;
                }
                else
                {
                    text = regKey.Replace(text, spaceF, 1);
                    newText1 = regKey.Replace(newText1, defaultSpace, 1);
                }
            }
            else
            {
                // Icons are fitted only for labels that grow in height. The run shrinks to the
                // whole characters left on the line: width 300, x 270 and size 9 give floor(30 /
                // 9) = 3.
                if (label.overflowMethod == UILabel.Overflow.ResizeHeight)
                {
                    label.text = newString;
                    label.UpdateNGUIText();
                    Vector3 face_index_xy = NGUIExpand.GetPositionAtCharacterIndex(label, fi.face_text_index * 2, true);
                    if (face_index_xy.x + fi.faceInfo.face_width >= label.width)
                    {
                        //换行
                        int newsize = Mathf.FloorToInt(((float)label.width - face_index_xy.x) / (float)size);
                        defaultSpace = new string('i', newsize);
                        spaceF = "[00000000]" + defaultSpace + "[-]";
                    }
                }
                text = regKey.Replace(text, spaceF, 1);
                newText1 = regKey.Replace(newText1, defaultSpace, 1);
            }

            fi.face_index = index;
            index++;
            if (info.faces == null)
            {
                info.faces = new List<FaceIndexInfo>();
            }
            // needHeight ends as the tallest face or icon; faces use their scaled config height.
            int height = fi.isIcon ? defaultFaceLen2 : (int)(fi.faceInfo.face_height * scaleSize);
            if (height > info.needHeight)
            {
                info.needHeight = height;
            }
            info.faces.Add(fi);
        }

        info.newText = text;
        // With no faces, null is returned even though newText was set.
        if (index <= 0)
        {
            return null;
        }
        return info;
    }

    /// <summary>
    /// Escapes only square brackets, so a key such as "[/01]" becomes "\[/01\]" and matches
    /// literally.
    /// </summary>
    private static string GetRegKey(string str)
    {
        str = str.Replace("[", @"\[");
        str = str.Replace("]", @"\]");
        return str;
    }
    /// <summary>统计 到 untilIndex 截止，发生了多少次换行</summary>
    private static int checkChangeRolNum(string text, int untilIndex)
    {
        // Each pass deletes the first line break and searches again. Positions shift left by one
        // per deletion and are compared in the shortened string. Example: "a\nb\nc" with
        // untilIndex 4 finds breaks at 1 and then 2, and returns 2.
        int count = 0;
        for (int i = text.IndexOf(EOL, StringComparison.Ordinal); i != -1 && i < untilIndex; i = text.IndexOf(EOL, StringComparison.Ordinal))
        {
            count++;
            text = regN.Replace(text, "", 1);
        }
        return count;
    }

    /// <summary>
    /// 获取一个表情
    /// </summary>
    private static FaceIndexInfo GetOneFace(string text, bool isByHand, int size)
    {
        string key = text;
        // int.MaxValue lets any icon win when no face was found.
        int face_index = int.MaxValue;
        FaceIndexInfo fi = faceWordsUtil.GetFaceIndexInfo(text);
        if (fi != null)
        {
            // The face key is looked up directly; a key absent from chatInfo throws
            // KeyNotFoundException.
            fi.faceInfo = chatInfo[fi.face_url];
            // The raw index becomes the length that NGUIText.GetRealLengthText gives for the text
            // before the face.
            string tempfinds = text.Substring(0, fi.face_text_index);
            tempfinds = NGUIText.GetRealLengthText(tempfinds);
            fi.face_text_index = tempfinds.Length;
            face_index = fi.face_text_index;
        }
        // 追加检测icon
        Match matchIcon = regIcon.Match(key);
        // An icon is taken instead of the face when it starts earlier.
        if (matchIcon.Length > 0 && matchIcon.Index < face_index)
        {
            if (fi == null)
            {
                fi = new FaceIndexInfo();
            }
            fi.faceInfo = new FaceInfoProto();
            fi.face_text_index = matchIcon.Index;
            fi.isIcon = true;
            // Takes the text after the first 6 characters and before the last 7: for
            // "[icon]a.png|24|16[/icon]" this is "a.png|24|16".
            string strFaceDesc = matchIcon.Value.Substring(6, matchIcon.Value.Length - 13);
            string tempfinds1 = text.Substring(0, matchIcon.Index);
            tempfinds1 = NGUIText.GetRealLengthText(tempfinds1);
            fi.face_text_index = tempfinds1.Length;
            // Three parts give url, width and height, and two parts give a square. A part that
            // fails to parse falls back to size. Without '|' the whole text is the url, and the
            // icon is size by size. Example: "a.png|24|16" gives width 24 and height 16.
            if (strFaceDesc.Contains("|"))
            {
                string[] strArr = strFaceDesc.Split('|');
                if (strArr.Length == 3)
                {
                    int width;
                    if (!int.TryParse(strArr[1], out width))
                    {
                        width = size;
                    }
                    int height;
                    if (!int.TryParse(strArr[2], out height))
                    {
                        height = size;
                    }
                    fi.face_url = strArr[0];
                    fi.faceInfo.face_width = width;
                    fi.faceInfo.face_height = height;
                }
                else if (strArr.Length == 2)
                {
                    int width;
                    if (!int.TryParse(strArr[1], out width))
                    {
                        width = size;
                    }
                    fi.face_url = strArr[0];
                    fi.faceInfo.face_width = width;
                    fi.faceInfo.face_height = width;
                }
            }
            else
            {
                fi.face_url = strFaceDesc;
                fi.faceInfo.face_width = size;
                fi.faceInfo.face_height = size;
            }
        }

        return fi;
    }

    public static bool CheckIsBigEmoji(string text)
    {
        // True only when text contains "[/" and also contains a configured key that itself
        // contains "[/", the form used by the large multi-line faces. Needs instance().
        bool isb = false;
        string key = text;
        if (key.Contains("[/"))
        {
            for (int i = 0, len = faceProto.faces.Count; i < len; i++)
            {
                string face_key = faceProto.faces[i].face_key;
                if (key.IndexOf(face_key, StringComparison.Ordinal) != -1 && face_key.Contains("[/"))
                {
                    isb = true;
                    break;
                }
            }
        }
        return isb;
    }

    /// <summary> 获取emojy的宽高 </summary>
    public static Vector2 GetEmojiWidthAndHeight(string text)
    {
        // Returns the unscaled configured size of the first key, in config order rather than text
        // order, found anywhere in text. Returns Vector2.zero when none occurs.
        string key = text;
        for (int i = 0, len = faceProto.faces.Count; i < len; i++)
        {
            if (key.IndexOf(faceProto.faces[i].face_key, StringComparison.Ordinal) != -1)
            {
                FaceInfoProto info = chatInfo[faceProto.faces[i].face_key];
                return new Vector2(info.face_width, info.face_height);
            }
        }
        return Vector2.zero;
    }

    #region 表情对象池

    public static Transform GetFaceFromPool()
    {
        // Only the first pooled entry is examined. If it is destroyed or its own object is
        // inactive, a fresh instance is made instead, with no parent set.
        if (face_pool == null || face_pool.Count <= 0)
        {
            return GameObject.Instantiate(facePrefab).GetComponent<Transform>();
        }
        Transform trans = face_pool[0];
        if (trans == null || trans.gameObject == null || !trans.gameObject.activeSelf)
        {
            return GameObject.Instantiate(facePrefab).GetComponent<Transform>();
        }
        face_pool.Remove(trans);
        // Pooled faces keep their previous placement, so the local transform is reset. The face
        // stays parented under the pool holder until the caller moves it.
        trans.localPosition = Vector3.zero;
        trans.localScale = Vector3.one;
        trans.localEulerAngles = Vector3.zero;
        return trans;
    }

    public static void RecoverFace(Transform face)
    {
        if (face_pool != null)
        {
            // Reparenting under the inactive holder hides the face. The list accepts duplicates,
            // so recovering the same face twice lets it be handed out twice.
            face.SetParent(faceObjectPool);
            face_pool.Add(face);
        }
        else
        {
            GameObject.Destroy(face.gameObject);
        }
    }
    #endregion

    //替换汉字为***
    public static string ReplaceChineseStr(string str)
    {
        //汉字
        Regex chineseReject = new Regex("[\u4e00-\u9fa5]");
        //全部替换
        str = chineseReject.Replace(str, "*");
        // Each ideograph in U+4E00–U+9FA5 becomes one asterisk, so "ab中文" gives "ab**".
        return str;
    }

    /// <summary>
    /// 是否全部为韩语
    /// </summary>
    public static bool IsOnlyKorean(string str)
    {
        // Deletes Hangul syllables and ASCII letters and digits, then reports whether anything is
        // left. So "abc123" and the empty string give true, while any space or punctuation gives
        // false.
        string strKor = "[\uAC00-\uD7FF]";
        string strEng = "[A-Za-z0-9]";
        Regex regKor = new Regex(strKor);
        Regex regEng = new Regex(strEng);

        str = regKor.Replace(str, "");
        str = regEng.Replace(str, "");

        return str.Length > 0 ? false : true;
    }

    /// <summary>
    /// 返回是否存在非法字符-即Label没有该字符
    /// </summary>
    public static bool IsHaveNotValidChar(UILabel label, string str)
    {
        // A null label, a label without a dynamic font, or empty text returns false. Each UTF-16
        // unit is checked on its own with HasCharacter, and the first missing one returns true.
        if (label == null || label.trueTypeFont == null || string.IsNullOrEmpty(str))
        {
            return false;
        }
        char[] tempChar = str.ToCharArray();
        foreach (var item in tempChar)
        {
            bool hasChar = label.trueTypeFont.HasCharacter(item);
            if (!hasChar)
            {
                return true;
            }
        }
        return false;
    }
}
