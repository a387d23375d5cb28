/*
 * CCharacterInfo.type values of the race mode's records: a hero as the network sends it (type 1, a role).
 */
public class EntityType
{
    public const int EntityType_HeroNet = CharacterType.Player;
}
