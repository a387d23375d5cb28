-- The learnable skills by learn id, then level (LuaPort_GetSkillUpgradeBaseCfgByIdAndLevel): the
-- skill that a learned level gives. GameDataManagerCommand adds the skill of each learned id and
-- level of the player's upgradeInfos.
return {
  [1010] = { [1] = { skill = 101000001 } },
}
