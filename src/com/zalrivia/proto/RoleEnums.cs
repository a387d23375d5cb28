/*
 * Character kind and life-state values that the cutscene container tests on a character's info: the
 * npc kind (4, as the story container's NpcCharacter test) and the state codes (1 alive, -1 and -2
 * the two dead states).
 */
namespace com.zalrivia.proto
{
    public enum character_type
    {
        CHARACTER_ENPC = 4,
    }

    public enum skill_role_state
    {
        SKILL_ROLE_STATE_NORMAL = 1,
        SKILL_ROLE_STATE_DEAD = -1,
        SKILL_ROLE_STATE_ABLE_DEAD = -2,
    }
}
