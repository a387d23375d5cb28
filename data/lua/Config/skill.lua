-- Skills by id (SkillItemData, PlayerSkillItemData and the LuaPort skill functions read these
-- fields). 101000001: the normal attack (id digits: 1 normal, 01 a target), cast at a target within
-- range 2; the login learns it (Config skillUpgradeBase 1010). 201000001: an active skill cast on the
-- caster itself (id digits: 2 active, 01 self or target; needTarget false picks self; auto fight may
-- cast it); its act is row 201000001 of Conf/data.txt/SkillActInfo.
return {
  [101000001] = { name = "Attack", icon = "skill_101", range = 2, cd = 0.6, postPoseCd = 0.3, learnID = 1010 },
  [201000001] = { name = "Slash", icon = "skill_201", range = 3, needTarget = false, cd = 2, postPoseCd = 0.5, isAutoFight = true, aoe = 4010001 },
  -- The race mirror fight's hit shake (RaceMirrorFightModule.ShowHitEffect): its effect row 3000005.
  [101090001] = { name = "Hit", range = 0, hitEffId = 3000005 },
}
