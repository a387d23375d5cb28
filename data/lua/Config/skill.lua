-- Skills by id (SkillItemData, PlayerSkillItemData and the LuaPort skill functions read these
-- fields). 101000001: the normal attack (id digits: 1 normal, 01 a target), cast at a target within
-- range 2. 2010000xx: active skills (id digits: 2 active, 01 self or target; needTarget false picks
-- self). 201000001 (auto fight may cast it) and, playing its act (playID; row 201000001 of
-- Conf/data.txt/SkillActInfo), 201000002-03 are the login's plan on button places 1 to 3; each is
-- learned by the login (learnID: Config skillUpgradeBase). 201000011-12 are the pets' skills of
-- the skill array (button places 6 and 7).
return {
  [101000001] = { name = "Attack", icon = "skill_101", range = 2, cd = 0.6, postPoseCd = 0.3, learnID = 1010 },
  [201000001] = { name = "Slash", icon = "skill_201", range = 3, needTarget = false, cd = 2, postPoseCd = 0.5, isAutoFight = true, aoe = 4010001, learnID = 2010 },
  [201000002] = { name = "Thrust", icon = "skill_202", range = 3, cd = 4, postPoseCd = 0.5, playID = 201000001, learnID = 2020 },
  [201000003] = { name = "Whirl", icon = "skill_203", range = 3, needTarget = false, cd = 6, postPoseCd = 0.5, playID = 201000001, learnID = 2030 },
  [201000011] = { name = "Bite", icon = "skill_211", range = 3, cd = 8, postPoseCd = 0.5, playID = 201000001 },
  [201000012] = { name = "Peck", icon = "skill_212", range = 3, cd = 8, postPoseCd = 0.5, playID = 201000001 },
  -- The race mirror fight's hit shake (RaceMirrorFightModule.ShowHitEffect): its effect row 3000005.
  [101090001] = { name = "Hit", range = 0, hitEffId = 3000005 },
}
