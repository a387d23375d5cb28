-- The login, once the game server lets the client in (message 1007, which also opens Cs_Send): the
-- player's values, learned skills (Config skillUpgradeBase 1010 at level 1, the normal attack, and
-- 2010-2030, the plan's), skill plan (places 1 to 3), pet skill array and the player data sync that
-- GameDataManagerCommand reads (PLAYER_MODULE_INFO_CHANGE with the player table), the quality
-- settings that the map's characters read and the main city ids of Config map. The server then
-- puts the hero on its map (MSG_GC_MAP_SELF_ENTER, which the C# side handles). Lua reads no
-- protobuf, so the role's values are this client's own.
require "Net"
require "PlayerData"

Login = {
  role = { id = 10001, name = "Hero", level = 1, pro = 1, sex = 1, hp = 1000, maxHp = 1000, moveSpeed = 5 },
  learned = { ids = { 1010, 2010, 2020, 2030 }, levels = { 1, 1, 1, 1 } },
  plan = { 201000001, 201000002, 201000003 },
  petArray = { 201000011, 201000012 },
}

function Login.Start()
  for k, v in pairs(Login.role) do PlayerData.Set(k, v) end
  PlayerData.m_skillMgr.upgradeInfos = Login.learned
  PlayerData.skills.plan = Login.plan
  PlayerData.skills.petArray = Login.petArray
  local ids = {}
  for id in pairs(Config.Get("map")) do table.insert(ids, id) end
  table.sort(ids)
  PlayerData.mainCityIds = ids
  GameQualityManager.InitManager()
  AppFacade.instance:SendNotification("PLAYER_MODULE_INFO_CHANGE", PlayerData)
  print("Lua: logged in as " .. PlayerData.values.id)
end

Net.On(1007, Login.Start)
