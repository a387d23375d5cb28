/// <summary>
/// Named integer monster grades, from 1 for Dogface to 3 for Boss.
/// </summary>
public class MONSTER_GRADE
{
    public const int Dogface = 1;
    public const int Header = 2;
    public const int Boss = 3;
}
