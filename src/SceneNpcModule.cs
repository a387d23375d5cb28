/*
 * The scene's NPC part. MainCityModuleCommand calls Init once, before the first map is entered;
 * NPCs themselves come in with the map's roles (CCharacterUtil.CreateViewNpcRole, NpcCharacter),
 * and nothing the callers show needs setting up ahead of them, so Init has nothing to do.
 */
public class SceneNpcModule
{
    public static void Init()
    {
    }
}
