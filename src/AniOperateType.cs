/*
 * Operate-object codes of a cutscene node, as AnimationModule switches on them. Create and Remove
 * are 1 and 2 as in the story nodes; More (create, or update if the id exists), HideAll and ShowAll
 * follow StoryOpObjectType's 3 to 5; UpdateSkin, which More resolves to, has no code in the tables.
 */
public enum AniOperateType
{
    Create = 1,
    Remove = 2,
    More = 3,
    HideAll = 4,
    ShowAll = 5,
    UpdateSkin = 6,
}
