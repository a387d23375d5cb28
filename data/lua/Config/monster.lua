-- Monsters by type id (CCharacterUtil.CreateViewFightRole): the body is monsterRes[resID]. A powder
-- barrel (trap, TrapClientCharacter) goes off within triggerDeathRange of the hero.
return {
  [3001] = { resID = 3001, preResID = 3001, grade = 1, level = 1 },
  [3002] = { resID = 3002, preResID = 3002, grade = 1, level = 12 },
  [3003] = { resID = 3003, preResID = 3003, grade = 1, level = 1, triggerDeathRange = 2 },
  [3004] = { resID = 3004, preResID = 3004, grade = 1, level = 1 },
}
