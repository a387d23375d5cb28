-- Sounds by type id (SoundManager.GetSoundUrlByTypeID): soundUrl under Sound/, in its mixer group's
-- folder. 1 is the footstep loop a running hero plays (SoundManager.ESETTINGTYPE.Walk).
return {
  [1] = { soundUrl = "MoveEffect/Walk" },
}
