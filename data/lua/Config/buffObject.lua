-- Buff objects on the ground by id, the buff (buff table) they give (CCharacterUtil.CreateViewBuffObj,
-- BuffCharacter): the hero template of the marker, the distance at which the hero touches one and
-- the seconds before it can be touched again (LuaPort_Get_NextTouchTime).
return {
  [1230000001] = { typeID = 1230000001, modelID = 9, clientTouchBuffDistance = 2, touchInterval = 3 },
  [1242000001] = { typeID = 1242000001, modelID = 9, clientTouchBuffDistance = 2, touchInterval = 3 },
}
