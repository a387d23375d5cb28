-- NPCs by id (NpcConfigUtil, NpcCharacter): the name shown and the hero template of the body
-- (resID). Ids 16xxxxxxx are the NPCs a server role of object type 4 names.
return {
  [160000001] = { name = "Guide", resID = 14 },
  [160000002] = { name = "Merchant", resID = 14 },
}
