-- What the game server tells the client about its player and the players around it, as the
-- LuaPort functions read it: the player's values by name (EnumPlayerValueList's names), other
-- players' values by id, team, faction, skills and the server clock.
PlayerData = {
  values = { id = 0, name = "", level = 1, pro = 1, sex = 1, hp = 0, maxHp = 0, moveSpeed = 0, vip_level = 0 },
  others = {},
  accountId = 0,
  sdkSubChannel = "",
  teamMembers = {},
  followLeader = false,
  mainCityIds = {},
  skills = { learned = {}, plan = {}, petArray = {}, forbidden = {} },
  -- The skills as GameDataManagerCommand reads them from the player table: learned upgrade ids
  -- with their levels, and the skills that replace them all.
  m_skillMgr = { upgradeInfos = { ids = {}, levels = {} }, replaceSkillTypeIDs = {} },
  serverTimeOffset = 0,
}

-- The numeric ids the server uses for the values, as LuaPort_GetValueToId gives them.
PlayerData.valueIds = {
  id = 1, maxHp = 2, level = 3, pro = 4, name = 5, sex = 6, yuanbao = 7, bangyuan = 8, jinbi = 9,
  yinbi = 10, vip_level = 11, create_time = 12, hp = 13, moveSpeed = 14, magic_shield_hp = 15,
  advancePro = 16, equip_strong_master = 17, total_grade = 18, expeditionTitle = 19, curServerID = 20,
  srcServerID = 21, serverName = 22, faction_id = 23, faction_name = 24, wingsSurfaceID = 25,
  developFashionSurfaceID = 26, weapon_type_id = 27, dress_type_id = 28, masqueradeMask = 29,
  developHairSurfaceID = 30, combatPower = 31, combatPowerMax = 32, isOnMounts = 33,
  developMountsSurfaceID = 34, change_model_res_id = 35, transform_state = 36, skin = 37,
  invisible = 38, no_skill = 39, partnerRiderID = 40,
}

function PlayerData.Set(key, value)
  PlayerData.values[key] = value
end

function PlayerData.SetOther(playerId, key, value)
  local v = PlayerData.others[playerId] or {}
  PlayerData.others[playerId] = v
  v[key] = value
end

-- serverTime is in seconds; from then on ServerTime() runs on with the local clock.
function PlayerData.SetServerTime(serverTime)
  PlayerData.serverTimeOffset = serverTime - os.time()
end

function PlayerData.ServerTime()
  return os.time() + PlayerData.serverTimeOffset
end
