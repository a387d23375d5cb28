-- Display ids (EquipDisplayInfo rows) by part slot and item id (LuaPort_GetAspectDisplayId): the
-- weapon (slot 3) and the body (slot 6) a hero without a weapon or fashion item shows.
return {
  [3] = { [0] = { displayId = 30001 } },
  [6] = { [0] = { displayId = 60001 } },
}
