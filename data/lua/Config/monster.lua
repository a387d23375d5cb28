-- Monsters by type id (CCharacterUtil.CreateViewFightRole): the body is monsterRes[resID].
return {
  [3001] = { resID = 3001, preResID = 3001, grade = 1, level = 1 },
  [3002] = { resID = 3002, preResID = 3002, grade = 1, level = 12 },
}
