/// <summary>
/// Object that reads and sets its own cache key.
/// </summary>
public interface ICacheObject
{
    object GetCacheKey();
    void SetCacheKey(object key);
}
