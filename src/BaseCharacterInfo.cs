/// <summary>
/// Character type codes the fight code compares info.type with; they match CharacterType's
/// Player and Monster.
/// </summary>
public class BaseCharacterInfo
{
    public const int TYPE_ROLE = 1;
    public const int TYPE_MONSTER = 3;
}
