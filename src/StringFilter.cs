/*
 * Builds three character tries (filter words, judge words and white-list words) plus a set of
 * break-in characters, and scans strings against them. createFilterWords must run first to create
 * empty roots; insertFilterWords then adds words. Because the tries are static fields, every
 * instance shares them. A scan walks the text and, at each position, first tries to follow a
 * white-list word and skip it whole. Otherwise it steps down the judge or filter trie, skipping
 * break-in characters inside a match, and rewinds a partial match that fails. replaceFilterWords
 * masks judge matches with asterisks, while the two contains methods report the first match as a
 * bool or as the trie word.
 */
using System.Collections.Generic;



/// <summary>
/// Trie node. Children are keyed by character, and the parent link plus the node's own char let
/// getFullWord rebuild a word. isEnd marks the last character of an inserted word, and roots use
/// '\0'.
/// </summary>
public class FilterNode {
    private Dictionary<char, FilterNode> data = null;
    private bool _isLeaf;
    public FilterNode() {
        data = new Dictionary<char, FilterNode>();
    }
    public FilterNode getChild(char name) {
        FilterNode node = null;
        if (data.TryGetValue(name, out node)) {
            return node;
        }
        return null;
    }
    /// <summary>
    /// Replaces any existing child for that character, so callers check getChild first to keep an
    /// existing subtree, as insertFilterWords does.
    /// </summary>
    public FilterNode addChild(char fName) {
        FilterNode node = new FilterNode();
        data[fName] = node;
        node.value = fName;
        node.parent = this;
        return node;
    }
    public bool isEnd = false;
    public bool isBreakIn = false;

    /// <summary>
    /// Prepends each ancestor's character up to the root and skips '\0'. For root→'a'→'b', calling
    /// it on 'b' gives "ab".
    /// </summary>
    public string getFullWord() {
        string vName = value.ToString();
        FilterNode node = parent;
        while (node != null) {
            if (node.value != '\0') {
                vName = node.value.ToString() + vName;
            }
            node = node.parent;
        }
        return vName;
    }
    public FilterNode parent = null;
    public char value;
    /// <summary>
    /// Counts the children on each read; it is true when there are none.
    /// </summary>
    public bool isLeaf {
        get {
            int len = 0;
            foreach (var item in data) {
                len++;
            }
            this._isLeaf = len == 0;
            return this._isLeaf;
        }
    }
}
public class StringFilter {
    /// <summary>
    /// Static roots shared by all StringFilter instances. createFilterWords replaces them, dropping
    /// any words already inserted.
    /// </summary>
    public static FilterNode filterTreeNode;
    public static FilterNode judgeTreeNode;
    public static FilterNode whiteTreeNode;
    /// <summary>
    /// 该参数为True时,替换非法词汇时连同中间隔开词组中的字符也纳入替换范围,为FALSE时只替换非法词汇中的字符(敏感词替换判定优先非法词汇替换后面符号规则)
    /// </summary>
    public static bool isReplaceBreakInWords = false;
    /// <summary>
    /// Used as a character set; only the keys are read.
    /// </summary>
    public static Dictionary<char, bool> breakInDic;
    public void createFilterWords() {
        breakInDic = new Dictionary<char, bool>();
        filterTreeNode = new FilterNode() { value = '\0' };
        judgeTreeNode = new FilterNode() { value = '\0' };
        whiteTreeNode = new FilterNode() { value = '\0' };
    }
    /// <summary>
    /// Each entry is cast with "as string", so a non-string entry becomes null and ToCharArray
    /// throws. Words that share a prefix share nodes: "ab" and "ac" share 'a'. A duplicate word
    /// only sets isEnd again. Break-in words are split into single characters, and each character
    /// is added once.
    /// </summary>
    public void insertFilterWords(object[] filterWords, object[] judgeWords, object[] breakInWords, object[] whiteWords) {
        int i = 0;
        int len = filterWords.Length;
        while (i < len) {
            char[] chars = (filterWords[i] as string).ToCharArray();
            int j = 0;
            int charsLen = chars.Length;
            FilterNode tempFilter = filterTreeNode;
            while (j < charsLen) // 得到每个字符,如果该节点不是敏感字符,加入树中
            {
                char key = chars[j];
                FilterNode node = tempFilter.getChild(key);
                if (node != null) // 不为空就不用加入,为空的话创建再加入
                {
                    tempFilter = node;
                } else {
                    tempFilter = tempFilter.addChild(key);
                }
                j++;
            }
            // Marks the end on the last node, so a word that is a prefix of a longer one, such as
            // "ab" inside "abc", still matches by itself.
            tempFilter.isEnd = true;
            i++;
        }
        int l = 0;
        int judgeLen = judgeWords.Length;
        while (l < judgeLen) {
            char[] chars2 = (judgeWords[l] as string).ToCharArray();
            int m = 0;
            int charsLen2 = chars2.Length;
            FilterNode tempJudge = judgeTreeNode;
            while (m < charsLen2) // 得到每个字符,如果该节点不是敏感字符,加入树中
            {
                char key2 = chars2[m];
                FilterNode node2 = tempJudge.getChild(key2);
                if (node2 != null) // 不为空就不用加入,为空的话创建再加入
                {
                    tempJudge = node2;
                } else {
                    tempJudge = tempJudge.addChild(key2);
                }
                m++;
            }
            tempJudge.isEnd = true;
            l++;
        }
        int n = 0;
        int breakInLen = breakInWords.Length;
        while (n < breakInLen) {
            char[] chars3 = (breakInWords[n] as string).ToCharArray();
            int charsLen3 = chars3.Length;
            int o = 0;
            while (o < charsLen3) {
                char key3 = chars3[o];
                if (!breakInDic.ContainsKey(key3)) {
                    breakInDic.Add(key3, true);
                }
                o++;
            }
            n++;
        }

        int p = 0;
        int whiteLen = whiteWords.Length;
        while (p < whiteLen) // 将每个要插入的关键字转换成char数组
        {
            char[] chars4 = (whiteWords[p] as string).ToCharArray();
            int q = 0;
            int charsLen4 = chars4.Length;
            FilterNode tempFilter = whiteTreeNode;
            while (q < charsLen4) // 得到每个字符,如果该节点不是敏感字符,加入树中
            {
                char key = chars4[q];
                FilterNode node = tempFilter.getChild(key);
                if (node != null) // 不为空就不用加入,为空的话创建再加入
                {
                    tempFilter = node;
                } else {
                    tempFilter = tempFilter.addChild(key);
                }
                q++;
            }
            tempFilter.isEnd = true;
            p++;
        }
    }

    /// <summary>
    /// Uses only the judge trie. The text is rebuilt on each mask but keeps its length, so the
    /// indices into wordArr stay valid.
    /// </summary>
    public string replaceFilterWords(string dirtyWords, Dictionary<int, int> indexDic = null) {
        if (string.IsNullOrEmpty(dirtyWords)) {
            return dirtyWords;
        }

        FilterNode tempJudge = judgeTreeNode;
        FilterNode tempJudgeChild = null;
        FilterNode tempWhite = whiteTreeNode;
        FilterNode tempWhiteChild = null;
        FilterNode outFilterNode = null;

        int i = 0;
        // Where the current white-list attempt began, or -1 when none is in progress.
        int whiteTemp = -1;
        int outEndIndex = 0;
        int outStartIndex = -1;
        char[] wordArr = dirtyWords.ToCharArray();
        // 判断是否在富文本内
        if (indexDic != null) {
            int j = 0;
            while (indexDic.TryGetValue(i, out j)) {
                i = j;
            }
        }

        while (i < wordArr.Length) //  遍历过滤词的每个字,判断是否是节点子字,直到循环完整个过滤词
        {
            char word = wordArr[i];
            tempWhiteChild = tempWhite.getChild(word);
            // A partial white match is not followed at the last character, because it could not
            // complete there.
            if (tempWhiteChild != null && (tempWhiteChild.isEnd || (i + 1) != wordArr.Length)) {
                whiteTemp = whiteTemp == -1 ? i : whiteTemp;
                // A whole white word is skipped, so judge words inside it are never masked. With
                // white "ab" and judge "b", the text "ab" passes 'a' and then 'b' on the white
                // path, and i ends at 2.
                if (tempWhiteChild.isEnd) {
                    whiteTemp = -1;
                    tempWhite = whiteTreeNode;
                    i++;
                    continue;
                } else {
                    tempWhite = tempWhiteChild;
                    i++;
                }
            } else {
                // A failed white attempt rewinds to its first character so those characters are
                // judged. With white "abc" and text "abx", the white path covers 'a' and 'b', then
                // 'x' sends i back to 0.
                i = whiteTemp == -1 ? i : whiteTemp;
                tempWhite = whiteTreeNode;
                whiteTemp = -1;
                //--------判断非法词汇--------
                word = wordArr[i];
                tempJudgeChild = tempJudge.getChild(word);
                if (tempJudgeChild != null) // 如果存在节点
                {
                    // Records the latest complete node and its index and keeps descending, so the
                    // longest match that fits wins.
                    if (tempJudgeChild.isEnd) // 如果是过滤词最后一个结束节点,停止这次循环,从下个字符开始过滤
                    {
                        outFilterNode = tempJudgeChild;
                        outEndIndex = i;
                    }
                    if (outStartIndex == -1) {
                        outStartIndex = i;
                    }
                    tempJudge = tempJudgeChild; // 设置结束节点为当前节点,当前节点++,子节点判断
                    i++;
                } else {
                    //是否存在中间符号词汇判定
                    if (breakInDic.ContainsKey(word)) {
                        i++;
                        continue;
                    }
                    if (outFilterNode != null) // 如果不是过滤词最后节点,且之前最后的最后节点不为空,最后节点输出,重置初始节点,不继续判断后面节点
                    {
                        string repalceWordOriginal = outFilterNode.getFullWord();
                        dirtyWords = getReplaceStringIncludeFilterWords(repalceWordOriginal, dirtyWords, isReplaceBreakInWords, outStartIndex, outEndIndex);
                        outStartIndex = -1;
                        // Resumes just after the masked span, because the i++ below moves past
                        // outEndIndex.
                        i = outEndIndex;
                    } else {
                        if (tempJudge != judgeTreeNode) // 在遍历一次后节点无值,设置初始化节点,判断下一个字符
                        {
                            // A partial match with no complete word rewinds to one past its start
                            // so that overlapping candidates are retried. With judge "abc" and
                            // text "abd", the scan goes 'a', 'b', then fails at 'd', and i becomes
                            // 0 and then 1.
                            i = outStartIndex;
                            outStartIndex = -1;
                        }
                    }
                    tempJudge = judgeTreeNode; // 每步结束,判断完成,清空初始节点,清空最后终止节点点
                    outFilterNode = null;
                    i++;
                }
            }
            if (indexDic != null) {
                int j = 0;
                while (indexDic.TryGetValue(i, out j)) {
                    i = j;
                }
            }

        }
        // Masks a match that is still open when the text ends.
        if (outFilterNode != null) {
            string repalceWordOriginal = outFilterNode.getFullWord();
            dirtyWords = getReplaceStringIncludeFilterWords(repalceWordOriginal, dirtyWords, isReplaceBreakInWords, outStartIndex, outEndIndex);
        }
        return dirtyWords;
    }
    /// <summary>
    /// Same scan as replaceFilterWords, over the filter trie when isFilter is true and the judge
    /// trie otherwise. It returns true at the first complete match once the next character fails to
    /// extend it, or at the end of the text. A partial white step continues straight away, without
    /// applying the index map.
    /// </summary>
    public bool containsFilterWords(string dirtyWords, Dictionary<int, int> indexDic = null, bool isFilter = false) {
        if (string.IsNullOrEmpty(dirtyWords)) {
            return false;
        }
        FilterNode rootFilter = isFilter ? filterTreeNode : judgeTreeNode;
        FilterNode tempFilter = rootFilter;
        FilterNode tempFilterChild = null;
        FilterNode tempWhite = whiteTreeNode;
        FilterNode tempWhiteChild = null;
        FilterNode changeEndNode = null;

        int i = 0;
        int whiteTemp = -1;
        int startIndex = -1;
        char[] wordArr = dirtyWords.ToCharArray();
        // 判断是否在富文本内
        if (indexDic != null) {
            int j = 0;
            while (indexDic.TryGetValue(i, out j)) {
                i = j;
            }
        }

        while (i < wordArr.Length) //  遍历过滤词的每个字,判断是否是节点子字,直到循环完整个过滤词
        {
            char word = wordArr[i];
            tempWhiteChild = tempWhite.getChild(word); // 获取子节点
            if (tempWhiteChild != null && (tempWhiteChild.isEnd || (i + 1) != wordArr.Length)) {
                whiteTemp = whiteTemp == -1 ? i : whiteTemp;
                if (tempWhiteChild.isEnd) {
                    whiteTemp = -1;
                    tempWhite = whiteTreeNode;
                    i++;
                    continue;
                } else {
                    tempWhite = tempWhiteChild;
                    i++;
                    continue;
                }
            } else {
                i = whiteTemp == -1 ? i : whiteTemp;
                tempWhite = whiteTreeNode;
                whiteTemp = -1;
            }
            word = wordArr[i];
            tempFilterChild = tempFilter.getChild(word); // 获取子节点
            if (tempFilterChild != null) // 如果存在节点
            {
                if (tempFilterChild.isEnd) // 如果是过滤词最后一个结束节点,停止这次循环,从下个字符开始过滤
                {
                    changeEndNode = tempFilterChild;
                }
                if (startIndex == -1) {
                    startIndex = i;
                }
                tempFilter = tempFilterChild; // 设置结束节点为当前节点,当前节点++,子节点判断
                i++;
            } else {
                //是否存在中间符号词汇判定
                if (breakInDic.ContainsKey(word)) {
                    i++;
                    continue;
                }
                if (changeEndNode != null) // 如果不是过滤词最后节点,且之前最后的最后节点不为空,最后节点输出,重置初始节点,不继续判断后面节点
                {
                    return true;
                } else {
                    if (tempFilter != rootFilter) // 在遍历一次后节点无值,设置初始化节点,判断下一个字符
                    {
                        i = startIndex;
                        startIndex = -1;
                    }
                }

                tempFilter = rootFilter; // 每步结束,判断完成,清空初始节点,清空最后终止节点点
                changeEndNode = null;
                i++;
            }
            if (indexDic != null) {
                int j = 0;
                while (indexDic.TryGetValue(i, out j)) {
                    i = j;
                }
            }
        }
        if (changeEndNode != null) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns len asterisks; a len of 0 gives "".
    /// </summary>
    private string getReplaceWord(int len) {
        string word = "";
        for (int i = 0; i < len; i++) {
            word += "*";
        }
        return word;
    }


    /// <summary>
    /// The span from startIndex to endIndex keeps its length, so the caller's indices stay valid.
    /// Take "xa-by" with word "ab", '-' as a break-in, start 1 and end 3. When isIncludeFilter is
    /// false, 'a' and 'b' become '*' to give "x*-*y"; when it is true, every character in the span
    /// is masked to give "x***y".
    /// </summary>
    private string getReplaceStringIncludeFilterWords(string dirtyWord, string dWords, bool isIncludeFilter = false, int startIndex = 0, int endIndex = 0) {
        int len = isIncludeFilter ? endIndex - startIndex + 1 : dirtyWord.Length;
        string replaceWord = getReplaceWord(len);
        char[] originalWordChar = isIncludeFilter ? dWords.Substring(startIndex, (endIndex - startIndex) + 1).ToCharArray() : dirtyWord.ToCharArray();
        char[] dirtyWordChar = replaceWord.ToCharArray();
        string originalWords = dWords.Substring(startIndex, (endIndex - startIndex) + 1);
        string newDirtyWords = dWords.Substring(startIndex, (endIndex - startIndex) + 1);
        for (int i = 0; i < originalWordChar.Length; i++) {
            // String.Replace changes every occurrence of that character within the span, so a
            // repeated character is masked wherever it appears there.
            newDirtyWords = newDirtyWords.Replace(originalWordChar[i], dirtyWordChar[i]);
        }
        dWords = dWords.Remove(startIndex, originalWords.Length).Insert(startIndex, newDirtyWords);
        return dWords;
    }

    /// <summary>
    /// 判断文字是否敏感,返回检测到的过滤词,不存在则返回空字符串
    /// </summary>
    /// <returns>检测到的过滤词,不存在过滤词时为空字符串.</returns>
    /// <param name="dirtyWords">判断的文字内容</param>
    /// <param name="isFilter">True 则是非法词汇,False则是敏感词汇判定</param>
    public string containsFilterWordsReturnFilterWords(string dirtyWords, Dictionary<int, int> indexDic = null, bool isFilter = false) {
        if (string.IsNullOrEmpty(dirtyWords)) {
            return "";
        }
        FilterNode rootFilter = isFilter ? filterTreeNode : judgeTreeNode;
        FilterNode tempFilter = rootFilter;
        FilterNode tempFilterChild = null;
        FilterNode tempWhite = whiteTreeNode;
        FilterNode tempWhiteChild = null;
        FilterNode changeEndNode = null;

        int i = 0;
        int whiteTemp = -1;
        int startIndex = -1;
        char[] wordArr = dirtyWords.ToCharArray();
        // 判断是否在富文本内
        if (indexDic != null) {
            int j = 0;
            while (indexDic.TryGetValue(i, out j)) {
                i = j;
            }
        }

        while (i < wordArr.Length) //  遍历过滤词的每个字,判断是否是节点子字,直到循环完整个过滤词
        {
            char word = wordArr[i];
            tempWhiteChild = tempWhite.getChild(word);
            if (tempWhiteChild != null && (tempWhiteChild.isEnd || (i + 1) != wordArr.Length)) {
                whiteTemp = whiteTemp == -1 ? i : whiteTemp;
                if (tempWhiteChild.isEnd) {
                    whiteTemp = -1;
                    tempWhite = whiteTreeNode;
                    i++;
                    continue;
                } else {
                    tempWhite = tempWhiteChild;
                    i++;
                    continue;
                }
            }
            // Reached only when the white check fails, because both white branches above continue.
            i = whiteTemp == -1 ? i : whiteTemp;
            tempWhite = whiteTreeNode;
            whiteTemp = -1;
            word = wordArr[i];
            tempFilterChild = tempFilter.getChild(word); // 获取子节点
            if (tempFilterChild != null) // 如果存在节点
            {
                if (tempFilterChild.isEnd) // 如果是过滤词最后一个结束节点,停止这次循环,从下个字符开始过滤
                {
                    changeEndNode = tempFilterChild;
                }
                if (startIndex == -1) {
                    startIndex = i;
                }
                tempFilter = tempFilterChild; // 设置结束节点为当前节点,当前节点++,子节点判断
                i++;
            } else {
                if (breakInDic.ContainsKey(word)) {
                    i++;
                    continue;
                }
                if (changeEndNode != null) // 如果不是过滤词最后节点,且之前最后的最后节点不为空,最后节点输出,重置初始节点,不继续判断后面节点
                {
                    return changeEndNode.getFullWord();
                } else {
                    if (tempFilter != rootFilter) // 在遍历一次后节点无值,设置初始化节点,判断下一个字符
                    {
                        i = startIndex;
                        startIndex = -1;
                    }
                }

                tempFilter = rootFilter; // 每步结束,判断完成,清空初始节点,清空最后终止节点点
                changeEndNode = null;
                i++;
            }
            if (indexDic != null) {
                int j = 0;
                while (indexDic.TryGetValue(i, out j)) {
                    i = j;
                }
            }
        }
        if (changeEndNode != null) {
            return changeEndNode.getFullWord();
        }
        return "";
    }

}
