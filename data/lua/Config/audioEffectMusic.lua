-- Sounds by type id (SoundManager.GetSoundUrlByTypeID): soundUrl under Sound/, in its mixer group's
-- folder. 1 is the footstep loop a running hero plays (SoundManager.ESETTINGTYPE.Walk); a thrown bomb
-- (BombCharacter) counts down with 81, 80 and 79 (three, two and one seconds left) and blasts with 65.
return {
  [1] = { soundUrl = "MoveEffect/Walk" },
  [65] = { soundUrl = "Battle/Blast" },
  [79] = { soundUrl = "Battle/Count1" },
  [80] = { soundUrl = "Battle/Count2" },
  [81] = { soundUrl = "Battle/Count3" },
}
