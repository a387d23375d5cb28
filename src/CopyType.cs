/// <summary>
/// Dungeon copy types by fixed id; only 22 has a name.
/// </summary>
public enum CopyType
{
    JINGXIANG_SHIBEI_TANMI = 22,
}
