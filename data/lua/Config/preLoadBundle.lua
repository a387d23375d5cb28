-- The bundles the loader keeps in memory (PreLoadBundle): commonList for every player, proList[job]
-- for one job.
return {
  commonList = { "UI/Common.unity3d", "UI/Font.unity3d", "Shader/S_Common.unity3d", "UI/ModuleUI/SceneUI.bundle.unity3d", "Effect/EF_SkillGuide.unity3d" },
  proList = { {}, {}, {} },
}
