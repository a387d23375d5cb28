/// <summary>
///  buff类型
/// </summary>
public enum BuffType
{
    //根据表格包二进制预处理的buff类型，仅开启了动作编辑器的buff需要添加，(与CsharpBuff_Type一一对应)
    Shang_Hai = 1,
    /// <summary>
    /// Every value is explicit, so inserting or reordering members leaves existing numbers
    /// unchanged; the Buff_None entries keep slots 2, 10, 11, 15, 20 and 26 filled.
    /// </summary>
    Buff_None_1 = 2,
    ShangHai_FanTan = 3,
    ShangHai_Numebr = 4,
    Chao_Feng = 5,
    Change_Target = 6,
    Liu_Xue = 7,
    Bing_Shuang = 8,
    Bing_Shuang_Bao_Zha = 9,
    Buff_None_2 = 10,
    Buff_None_3 = 11,
    Shu_Xing = 12,
    SiLie_YinJi = 13,
    Si_Lie = 14,
    Buff_None_4 = 15,
    Xi_Xue = 16,
    FanTan_MaShang = 17,
    ShangHai_JiaJian = 18,
    HuDun_MoFa = 19,
    Buff_None_5 = 20,
    ShangHai_ZhuanHuan = 21,
    QingChu_Buff = 22,
    Xue_Liang = 23,
    MianYi_ShangHai = 24,
    ShenQi_BianShen = 25,
    Buff_None_6 = 26,
    YiDong_SuDu_ShenQi = 27,
    Add_Scort = 28,
    Vip_Buff = 29,
    Xuan_Yun = 30,
    LingYu_Buff = 31,
    /// <summary>
    /// No member has 32; casting 32 to BuffType gives an unnamed value rather than an error.
    /// </summary>
    Jiao_Ben = 33, //怪物脚本buff 不与其他buff水火不容
    //策划表格测试buff
    MianYi_KongZhi = 34,
    MianYi_DingShen = 35,
    MianYi_ChenMo = 36,
    MianYi_YiDong_JianSu = 37,
    MianYi_XuanYun = 38,
    //控制状态
    DingShen = 39,
    ChenMo = 40,
    YiDong_JianSu = 41,
    //隐身状态
    Yin_Shen = 42,
    /// <summary>
    /// The numbers jump from 42 to 60, and none in between has a member.
    /// </summary>
    Guang_Huan = 60,
}

public enum BuffActionType
{
    YinShen = 1,//隐身
    XuanYun = 2,//眩晕
    DingShen = 3,//定身
    ChenMo = 4,//沉默
    AddEffect = 5,//激活特效
    JianSu = 6,//减速
    AddEndTimeEffect = 7,
}

public enum EnumBuffShowPos
{
    ChatWindow_Up = 0,//战斗信息框上面
    Player_Head = 1,//玩家头顶
}

/// <summary>
/// AFFECT_SYSTEM sits at 100, apart from the helpful and harmful pair at 1 and 2.
/// </summary>
public enum BuffAffectType
{
    AFFECT_HELPFUL   = 1,   //正面影响
    AFFECT_HARMFUL   = 2,   //负面影响
    AFFECT_SYSTEM    = 100,   //系统类型
}
