-- Items by id (LuaPort_GetLuaDB_ItemConfig): the name, the icon in Atlas_Icon1 and, for a pet, the
-- hero template of its body (resID; CCharacterUtil.CreateViewPet, ThingsContainer, RaceCharacterUtil).
return {
  [40010001] = { name = "Wolf", icon = "item_pet_wolf", resID = 8 },
  [40010002] = { name = "Owl", icon = "item_pet_owl", resID = 8 },
}
