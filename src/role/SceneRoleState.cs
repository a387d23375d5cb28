/*
 * States of a role in the scene as the role messages carry them in CCharacterInfo_Fight.state:
 * a role gathering for the plot is in state 2, the state CCharacterUtil.CreateViewHero sets while
 * the role is collecting.
 */
namespace role
{
    public enum SceneRoleState
    {
        Role_State_PlotGather = 2,
    }
}
