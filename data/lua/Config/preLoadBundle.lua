-- The bundles the loader keeps in memory (PreLoadBundle): commonList for every player, proList[job]
-- for one job.
-- The jobs of the player data (31, 41, 71) keep their skill's effect and sound.
local skill = { "Effect/EF_Skill.unity3d", "Sound/PlayerSkill/Skill01.unity3d" }
return {
  commonList = { "UI/Common.unity3d", "UI/Font.unity3d", "Shader/S_Common.unity3d", "UI/ModuleUI/SceneUI.bundle.unity3d", "Effect/EF_SkillGuide.unity3d" },
  proList = { {}, {}, {}, [31] = skill, [41] = skill, [71] = skill },
}
