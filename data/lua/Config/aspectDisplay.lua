-- Display ids (EquipDisplayInfo rows) by part slot and item id (LuaPort_GetAspectDisplayId): the
-- mounts (slot 1, by mount item), the weapon (slot 3) and the body (slot 6) a hero without a weapon
-- or fashion item shows, a weapon item and a fashion, and the hairs (slot 10, by hair id).
return {
  [1] = { [1] = { displayId = 10001 }, [2] = { displayId = 10002 } },
  [3] = { [0] = { displayId = 30001 }, [1] = { displayId = 30002 } },
  [6] = { [0] = { displayId = 60001 }, [1] = { displayId = 60002 } },
  [10] = { [1] = { displayId = 100001 }, [2] = { displayId = 100002 } },
}
