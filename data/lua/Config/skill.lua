-- Skills by id (SkillItemData, PlayerSkillItemData and the LuaPort skill functions read these
-- fields). 201000001: an active skill cast on the caster itself (id digits: 2 active, 01 self or
-- target; needTarget false picks self; auto fight may cast it); its act is row 201000001 of
-- Conf/data.txt/SkillActInfo.
return {
  [201000001] = { name = "Slash", icon = "skill_201", range = 3, needTarget = false, cd = 2, postPoseCd = 0.5, isAutoFight = true, aoe = 4010001 },
  -- The race mirror fight's hit shake (RaceMirrorFightModule.ShowHitEffect): its effect row 3000005.
  [101090001] = { name = "Hit", range = 0, hitEffId = 3000005 },
}
