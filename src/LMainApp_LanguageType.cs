// LMainApp.cs's second copy of LanguageType (GameEnums.cs holds the one built): left out of the build.
/// <summary>
/// Region choice; languageType turns a value into the matching lower-case string such as kr_kr,
/// which also picks the launcher scene name.
/// </summary>
public enum LanguageType
{
    /// <summary>
    /// 简体中文
    /// </summary>
    cn_cn,

    /// <summary>
    /// 韩語
    /// </summary>
    kr_kr,

    /// <summary>
    /// 泰語
    /// </summary>
    tha_tha,

    tw_tw,

    en_en,

    /// <summary>
    /// 日語
    /// </summary>
    jpn_jpn,
    /// <summary>
    /// 越語
    /// </summary>

    vn_vn,
    /// <summary>
    /// 印尼語
    /// </summary>
    ina_ina
}
