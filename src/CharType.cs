/*
 * CCharacterInfo.type values the monster editor gives its records.
 */
public class CharType
{
    public const int Monster = CharacterType.Monster;
}
