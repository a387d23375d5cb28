-- The learnable skills by learn id, then level (LuaPort_GetSkillUpgradeBaseCfgByIdAndLevel): the
-- skill that a learned level gives. GameDataManagerCommand adds the skill of each learned id and
-- level of the player's upgradeInfos.
return {
  [1010] = { [1] = { skill = 101000001 } },
  [2010] = { [1] = { skill = 201000001 } },
  [2020] = { [1] = { skill = 201000002 } },
  [2030] = { [1] = { skill = 201000003 } },
}
