-- Mounts by mount surface id (the player's developMountsSurfaceID; LuaPort_GetCurRideRunMusicID):
-- the sound a mounted player plays while moving (Config audioEffectMusic row; 1 the footstep loop).
-- Their looks are aspectDisplay slot 1.
return {
  [1] = { runMusicId = 1 },
  [2] = { runMusicId = 1 },
}
