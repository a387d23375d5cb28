/// <summary>
/// 玩家持久化数据
/// </summary>
public abstract class DataBase
{
    /// <summary>
    /// Both hooks do nothing by default, so a subclass overrides only the steps it needs.
    /// </summary>
    public virtual void Init(){}
    public virtual void Clear(){}
}
