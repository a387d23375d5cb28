-- Maps by id (MapItemData, MainCityEditorMode.ReadBornPos, LuaPort_GetLoadMapName): two main city
-- maps joined by an entrance each way; the first has a jump point across to (26, 0, 20).
return {
  [10000] = {
    mapName = "city01", mapRes = "city01", sceneId = 10, enterPos = { x = 10, y = 10 }, mapBGMusic = "City01",
    entrance = {
      { id = 1, heroTempId = 9, linkMapId = 10001, linkMapPos = { 5, 0, 5 }, linkAngle = 0,
        entrancePos = { 30, 0, 10 }, entranceAngle = 90, entranceRadius = 2 },
    },
    jump = {
      [1] = { pos = { 20, 0, 20 }, radius = 2, angle = 90, heroTempId = 9, noAction = false,
              path = { { linkPos = { 26, 0, 20 }, speed = 10, actionId = 1 } } },
    },
    -- The monsters placed on the map, as the monster editor exports them (MonsterEditorPanel).
    monsters = {
      { monsterID = 3002, resID = 3002, pos = { 16.00, 8.00 }, dir = 180.00 },
      { monsterID = 3001, resID = 3001, pos = { 14.00, 12.00 }, dir = 90.00 },
    },
  },
  [10001] = {
    mapName = "city02", mapRes = "city02", sceneId = 10, enterPos = { x = 5, y = 5 }, mapBGMusic = "City02",
    entrance = {
      { id = 2, heroTempId = 9, linkMapId = 10000, linkMapPos = { 26, 0, 10 }, linkAngle = 270,
        entrancePos = { 2, 0, 2 }, entranceAngle = 270, entranceRadius = 2 },
    },
  },
}
