-- NPCs by id (NpcConfigUtil, NpcCharacter): the name shown and the hero template of the body
-- (resID). Ids 16xxxxxxx are the NPCs a server role of object type 4 names, 26xxxxxxx the ones it
-- names to collect at (ResourceCharacter); a tombstone's (object type 13) body is an effect.
return {
  [160000001] = { name = "Guide", resID = 14 },
  [160000002] = { name = "Merchant", resID = 14 },
  [160000003] = { name = "Tombstone", resID = 9 },
  [260000001] = { name = "Ore", resID = 8 },
}
