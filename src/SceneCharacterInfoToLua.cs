/*
 * Lets Lua scripts look up characters by id in the main city container and, on request, in the
 * animation and story scene containers. Searches always try the main city first. With allModel set
 * they fall back to AnimationModule and then StoryCityModule, and return null when nothing
 * matches. The typed helpers build on GetCharacter and cast its result.
 */

using UnityEngine;



///////提供给Lua脚本 对角色进行 控制的方法
public class SceneCharacterInfoToLua
{
    /// <summary>
    /// Uses the same search order as GetCharacter but returns the found character's info rather
    /// than the character itself.
    /// </summary>
    public static CCharacterInfo GetCharacterInfo(uint id, bool allModel = false)
    {
        var bc = MainCityModule.instance.thingsContainer.GetCharacter(id);

        if (bc != null)
        {
            return bc.info;
        }

        if (allModel)
        {
            bc = GetAniCharacter(id);

            if (bc != null)
            {
                return bc.info;
            }
        }

        if (allModel)
        {
            bc = GetStoryCharacter(id);

            if (bc != null)
            {
                return bc.info;
            }
        }

        return null;
    }

    public static BaseCharacter GetCharacter(uint id, bool allModel = false)
    {
        var bc = MainCityModule.instance.thingsContainer.GetCharacter(id);

        if (bc != null)
        {
            return bc;
        }

        if (allModel)
        {
            bc = GetAniCharacter(id);

            if (bc != null)
            {
                return bc;
            }

            // Reached only when the animation scene had no match, so whatever this returns,
            // including null, is the final result.
            bc = GetStoryCharacter(id);
        }
        return bc;
    }

    public static FightCharacter GetFightCharacter(uint id)
    {
        var fc = MainCityModule.instance.thingsContainer.GetFightRole(id);

        if (fc != null)
        {
            return fc;
        }
        return null;
    }

    public static BaseCharacter GetCharacterByResId(int id)
    {
        BaseCharacter character = MainCityModule.instance.thingsContainer.GetCharacterByTemplateId(id);
        if (character != null)
        {
            return character;
        }
        return null;
    }

    public static BaseCharacter GetMainCharacter() {

        return MainCityModule.GetHero();
    
    }


    /// <summary>
    /// Adds count roles through TestClientRoleLogic, not a fixed five.
    /// </summary>
    public static void AddFiveRobot(uint count) {
        TestClientRoleLogic.AddRolesToScene(count);
    }

    public static BaseCharacter GetAniCharacter(uint id) {
        // Either the module or its container can be absent, so both are checked before searching;
        // if either is missing the result is null.
        if (AnimationModule.ins != null && AnimationModule.ins.ThingsContainer != null)
        {
            return AnimationModule.ins.ThingsContainer.GetCharacter(id);
        }
        return null;
    }

    public static BaseCharacter GetStoryCharacter(uint id) {
        if (StoryCityModule.ins != null && StoryCityModule.ins.ThingsContainer != null)
        {
            return StoryCityModule.ins.ThingsContainer.GetCharacter(id);
        }
        return null;
    }

    public static PortalCharacter GetPortalCharacter(uint id, bool allModel = false)
    {
        // The as-cast yields null both when no character has this id and when the one found is not
        // a PortalCharacter.
        return GetCharacter(id, allModel) as PortalCharacter;
    }
    
    public static NpcPhysicCharacter GetNpcPhysicCharacter(uint id, bool allModel = false)
    {
        return GetCharacter(id, allModel) as NpcPhysicCharacter;
    }
}
