-- Monster bodies by id: the hero template of the model, the name shown.
return {
  [3001] = { modelResID = 8, name = "Monster", hurtActLimit = false },
  [3002] = { modelResID = 8, name = "Boss", hurtActLimit = false },
}
