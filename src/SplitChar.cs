using UnityEngine;

public class SplitChar
{
    //服务器返回逻辑 包括后面"|"的内容
    public static char[] SPLIT_1 = {'~'};

    //服务器返回逻辑 包好后面"|"的内容，如果有再往后的逻辑不包括
    public static char[] SPLIT_2 = { '|' };

    //服务器返回逻辑 不包含"_"后面的内容
    public static char[] SPLIT_3 = { '_' };

    //数组分割
    public static char[] SPLIT_4 = { '#' };

    //子数组分割
    public static char[] SPLIT_5 = { '*' };

    //子数组分割
    public static char[] SPLIT_6 = { '&' };

    //小数点符号
    public static char[] SPLIT_7 = { '.' };

    //逗号
    public static char[] SPLIT_8 = { ',' };

}
