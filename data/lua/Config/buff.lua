-- Buffs by id (BuffConfigUtil, CCharacterUtil.CreateViewBuffObj): the digits above the millions give
-- the kind (30 stun, 42 stealth), buffType 1 helpful or 2 harmful, addEffectIds the EffectInfo rows
-- shown while it lasts. Both also lie on the ground as buff objects (buffObject).
return {
  [1230000001] = { name = "Stun", buffType = 2, addEffectIds = { 3000005 } },
  [1242000001] = { name = "Stealth", buffType = 1 },
}
