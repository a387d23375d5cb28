-- Pets by item id (the pet rows of item): the name a pet shows when a skill calls it beside its
-- master (CCharacterUtil.CreateArrayViewPet) and in the race mirror fight (RaceCharacterUtil.CreatePet).
return {
  [40010001] = { name = "Wolf" },
  [40010002] = { name = "Owl" },
}
