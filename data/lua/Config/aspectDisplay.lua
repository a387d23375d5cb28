-- Display ids (EquipDisplayInfo rows) by part slot and item id (LuaPort_GetAspectDisplayId): the
-- weapon (slot 3) a hero without a weapon item shows.
return {
  [3] = { [0] = { displayId = 30001 } },
}
