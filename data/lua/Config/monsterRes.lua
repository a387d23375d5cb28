-- Monster bodies by id: the hero template of the model, the name shown; a trap's model is its
-- effect, a fort's turning gun body the template subModelResID (FortCharacter).
return {
  [3001] = { modelResID = 8, name = "Monster", hurtActLimit = false },
  [3002] = { modelResID = 8, name = "Boss", hurtActLimit = false },
  [3003] = { modelResID = 9, name = "Powder Barrel", hurtActLimit = false },
  [3004] = { modelResID = 8, subModelResID = 8, name = "Fort", hurtActLimit = false },
}
