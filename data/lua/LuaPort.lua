-- The global functions C# calls by name (LuaPort.GetLuaFun and its callers): config lookups,
-- the player's values, skills, tips and the few decisions the C# side leaves to the scripts.
-- Each reads the Config tables or PlayerData; the chat tips and the confirm show in the C# tip
-- windows, the other prompts go to the console.
require "Config"
require "PlayerData"

local values, skills = PlayerData.values, PlayerData.skills

local function indexOf(list, v)
  for i, x in ipairs(list) do
    if x == v then return i end
  end
  return 0
end

local function tip(kind, ...)
  local parts = { ... }
  for i = 1, #parts do parts[i] = tostring(parts[i]) end
  print(kind .. ": " .. table.concat(parts, " "))
end

local function notify(name, body)
  if Main then Main.OnNotification(name, body) end
end

-- Config --------------------------------------------------------------------------------------

function LuaPort_Get_DBData(dbName) return Config.Get(dbName) end
function LuaPort_Get_DBSingleCfg(dbName, id) return Config.Row(dbName, id) end
function LuaPort_Get_DBSingleCfgValue(dbName, id, key) return Config.Value(dbName, id, key) end
function LuaPort_GetLuaDBDataByField(cfgName, id, field) return Config.Value(cfgName, id, field) end
function LuaPort_GetLuaDB_ItemConfig(itemId, subAttr) return Config.Value("item", itemId, subAttr) end
function LuaPort_Get_UIText(key) return Config.Get("UIText")[key] end
function LuaPort_Get_MsgTip(key) return Config.Get("MsgTip")[key] end
function LuaPort_Get_FaceText(key) return Config.Get("FaceText")[key] end
function LuaPort_GetAttrGmShowName(id) return Config.Value("attr", id, "gmShowName") or "" end
function LuaPort_GetSafeAreaOffsetX(deviceModel) return Config.Value("safeArea", deviceModel, "offsetX") or 1 end
function LuaPort_GetLoadMapName(mapId) return Config.Value("map", mapId, "mapName") or "" end
function LuaPort_Get_NextTouchTime(typeID) return Config.Value("buffObject", typeID, "touchInterval") or 0 end
function LuaPort_GetLoginVideoSource() return Config.Value("global", "loginVideo", "value") or "" end
function LuaPort_GetGlobalVersion() return Config.Value("global", "version", "value") or "" end

-- The loading tips take turns: each call gives the one after current.
function LuaPort_GetLoadingTipLabel(current)
  local tips = Config.Get("loadingTip")
  if #tips == 0 then return "" end
  return tips[indexOf(tips, current) % #tips + 1]
end

-- Slot 1: the loading mode (MainCityModuleCommand.LoadingUIFunctionType), slot 2: its show time.
function LuaPort_GetLoadingUIFuncType(curMapId, targetMapId)
  local row = Config.Row("map", targetMapId)
  return { row and row.loadingType or 0, row and row.loadingShowTime or 0 }
end

-- Lua module classes: 1 a window, 2 a module, 3 a top window, 0 neither.
function LuaPort_CheckModuleType(luaName)
  local ok, cls = pcall(require, luaName)
  while ok and type(cls) == "table" do
    if cls.__cname == "LuaWindowModule" then return 1 end
    if cls.__cname == "LuaModule" then return 2 end
    if cls.__cname == "LuaTopWindowModule" then return 3 end
    cls = cls.super
  end
  return 0
end

function LuaPort_EffectControlName() return "EffectControlLua" end

-- The player and the others -------------------------------------------------------------------

function LuaPort_GetValueToId(name) return PlayerData.valueIds[name] or 0 end
function LuaPort_GetPlayerSDKSubChannel() return PlayerData.sdkSubChannel end
function LuaPort_GetAccountId() return PlayerData.accountId end
function LuaPort_GetRoleID() return tostring(values.id) end
function LuaPort_GetIsUserAcquisition() return PlayerData.userAcquisition == true end
function LuaPort_GetServerTime() return PlayerData.ServerTime() end
function LuaPort_GetTeamFollowState() return PlayerData.followLeader end
function LuaPort_CheckIsSameTeam(id) return PlayerData.teamMembers[id] == true end
function LuaPort_GetMountsTypeId() return values.runningManMountsTypeId or 0 end

function LuaPort_GetPlayerValue(key, subKey)
  local v = values[key]
  if subKey ~= nil and type(v) == "table" then return v[subKey] end
  return v
end

function LuaPort_GetOtherObjectValue(playerId, key)
  if playerId == values.id then return values[key] end
  local v = PlayerData.others[playerId]
  return v and v[key]
end

-- A server role of a type CCharacterUtil builds none for: the scripts keep no roles of their own
-- (they read no protobuf), so none is shown.
function LuaPort_GetCharacterByRoleId(roleId) return nil end

function LuaPort_CheckIsSameFaction(id)
  local mine = values.faction_id or 0
  return mine ~= 0 and LuaPort_GetOtherObjectValue(id, "faction_id") == mine
end

function LuaPort_CheckCanBeAttack(id)
  return not LuaPort_CheckIsSameTeam(id) and not LuaPort_CheckIsSameFaction(id)
end

function LuaPort_GetTargetPkWeight(id)
  return LuaPort_CheckCanBeAttack(id) and (LuaPort_GetOtherObjectValue(id, "pkWeight") or 1) or 0
end

-- Display ids from Config aspectDisplay[avatarType][cfgId]: per job and sex, else the row's own.
function LuaPort_GetAspectDisplayId(avatarType, cfgId, sexType, job, weaponResID, advancePro, masterLevel)
  local rows = Config.Get("aspectDisplay")[avatarType]
  local row = rows and rows[cfgId]
  if not row then return 0 end
  return row[job * 10 + sexType] or row.displayId or 0
end

function LuaPort_GetRoleAspectDisplayId(roleId, avatarType)
  local aspect = LuaPort_GetOtherObjectValue(roleId, "aspect")
  return aspect and aspect[avatarType] or 0
end

function LuaPort_GetCurRideRunMusicID()
  if not values.isOnMounts then return 0 end
  return Config.Value("mounts", values.developMountsSurfaceID, "runMusicId") or 0
end

function LuaPort_GetSelectTargetSort(grade, addOrder)
  local sort = Config.Value("targetSort", grade, "selectSort") or 0
  return addOrder and sort + (Config.Value("targetSort", grade, "addOrder") or 0) or sort
end

function LuaPort_GetSearchTargetSort(grade, addOrder)
  local sort = Config.Value("targetSort", grade, "searchSort") or 0
  return addOrder and sort + (Config.Value("targetSort", grade, "addOrder") or 0) or sort
end

-- Damage numbers: {font index, scale} and {text, block text, penetrate shown, its sprite}.
function LuaPort_GetFontType(isSelf, currencyId, changeHp, attackerID, atkFeedback, spAtkFeedback)
  if currencyId > 0 then return { 3, 1 } end
  if changeHp > 0 then return { 2, 1 } end
  if atkFeedback > 0 then return { 4, 1.5 } end
  return { isSelf and 1 or 0, 1 }
end

function LuaPort_SetDamageShowText(isSelf, str, currencyId, changeHp, info)
  local blockRate, spAtkFeedback = info[3] or 0, info[2] or 0
  return { str, blockRate > 0 and (Config.Get("UIText").UI_TEXT_DAMAGE_BLOCK or "") or "", spAtkFeedback > 0, "penetrate" }
end

function LuaPort_CheckNeedRelyOnPreShowHurtFontType(fontType) return fontType == 4 end

-- Skills ----------------------------------------------------------------------------------------

function LuaPort_GetSkillIconById(id) return Config.Value("skill", id, "icon") or "" end
function LuaPort_GetSkillTagStr(id) return Config.Value("skill", id, "tag") or "" end
function LuaPort_GetSkillCDTime(id) return Config.Value("skill", id, "cd") or 0 end
function LuaPort_GetSkillPostPoseCDTime(id) return Config.Value("skill", id, "postPoseCd") or 0 end
function LuaPort_GetSkillAutoFightWeight(id) return Config.Value("skill", id, "autoFightWeight") or 0 end
function LuaPort_GetSkillIsAutoFight(id) return Config.Value("skill", id, "isAutoFight") == true end
function LuaPort_GetSkillGongSu() return values.attackSpeed or 1 end
-- Uses left of a limited skill; -1 for the rest (ControlUISkillButton hides a negative count, and
-- PlayerSkillItemData refuses a cast at exactly 0).
function LuaPort_GetSkillCountBySkillID(id) return skills.counts and skills.counts[id] or -1 end
function LuaPort_GetSkillIsForbiddenBySkillID(id) return skills.forbidden[id] == true end
function LuaPort_GetArraySkillList() return skills.petArray end
function LuaPort_GetSkillArrayIndexBySkillID(id) return indexOf(skills.petArray, id) end
function LuaPort_GetCurUsePlanSkillList() return skills.plan end
function LuaPort_GetSkillPlanSkillIndexBySkillID(id) return indexOf(skills.plan, id) end
function LuaPort_GetSkillIDBySkillBtnPlace(index) return skills.plan[index] or 0 end
function LuaPort_GetTerritorialWarSkillIDByIndex(index) return Config.Get("territorialWarSkill")[index] or 0 end
function LuaPort_GetUnlockLevelBySkillBtnPlace(index) return Config.Value("skillBtn", index, "unlockLevel") or 0 end
function LuaPort_GetPetStarArrayIsUnLockByPetSkillIndex(index) return skills.petStarUnlocked and skills.petStarUnlocked[index] == true or false end

function LuaPort_GetSkillUpgradeBaseCfgByIdAndLevel(id, level)
  local rows = Config.Get("skillUpgradeBase")[id]
  return rows and rows[level]
end

function LuaPort_GetSkillUpgradeSkillCfgByIdAndLevel(id, level)
  local rows = Config.Get("skillUpgradeSkill")[id]
  return rows and rows[level]
end

function LuaPort_GetCanShowSkillBtn(index, isLearnGuide)
  return isLearnGuide or (values.level or 0) >= LuaPort_GetUnlockLevelBySkillBtnPlace(index)
end

function LuaPort_GetSkillPosByBtnIndex(index, isLearnGuide)
  local row = Config.Row("skillBtn", index)
  return { x = row and row.x or 0, y = row and row.y or 0, z = 0 }
end

function LuaPort_CheckToShowTipBySkillBtnIndex(index)
  local level = LuaPort_GetUnlockLevelBySkillBtnPlace(index)
  if (values.level or 0) < level then tip("Tip", Config.Get("UIText").UI_TEXT_SKILL_BTN_INDEX_UNLOCK_LEVEL or "", level) end
end

function LuaPort_OpenTheNewSkillTip(skillId, pos) tip("NewSkill", skillId) end
function LuaPort_OpenOrCloseSkillDescTip(isOpen, skillId) tip("SkillDesc", isOpen, skillId) end

function LuaPort_ChangeMountsState(isShowTip)
  values.isOnMounts = not values.isOnMounts
  if isShowTip then tip("Tip", values.isOnMounts and "mounted" or "dismounted") end
end

-- Tips, prompts and the rest ---------------------------------------------------------------------

-- The tip windows open by notification (SysTipModuleCommand). A confirm shows the loading tip
-- prompt, one button for type 0 (SINGLE_BTN_TEXT), else two; its buttons answer the C# caller.
local function send(name, body) AppFacade.instance:SendNotification(name, body) end
function LuaPort_ShowTipConfirmUI(type, title, text, costTypeID, checkStr)
  local data = LoadingTipData.New()
  data.label = text
  data.tipType = type == 0 and 0 or 1
  data.okFun = PopUpCenter.TipConfirmUIOkFunc
  data.cancelFun = PopUpCenter.TipConfirmUICancelFunc
  send("OPEN_LOADING_TIP_PANEL", data)
end
function LuaPort_ChatTipUtilShowPopTip(content, notAddChatChannel) send("SHOW_NEW_POP_TIP", { content, false }) end
function LuaPort_ChatTipUtilShowSysTip(content, notAddChatChannel) send("SHOW_NEW_SYS_TIP", content) end
function LuaPort_ChatTipUtilShowSysPopTip(content, notAddChatChannel) send("SHOW_NEW_SYS_POP_TIP", content) end
function LuaPort_CheckIsOpenMainScene() return true end
function LuaPort_MainCameraPosMove() notify("MAIN_CAMERA_POS_MOVE") end
function LuaPort_ContinueTaskByTaskID(taskId) notify("CONTINUE_TASK", taskId) end
function LuaPort_ChangeAccount() notify("CHANGE_ACCOUNT") end
function LuaPort_ChangeRole() notify("CHANGE_ROLE") end

-- The game data the C# side reads as a whole (SearchMapPathUtil: mapData:GetAllMainCityIds()).
GameDataManager = { mapData = {} }
function GameDataManager.GetInstance() return GameDataManager end
function GameDataManager.mapData:GetAllMainCityIds() return PlayerData.mainCityIds end

-- The platform SDK's answers (PluginsBridge): kept, and handed on as SDK_CALLBACK.
higame_sdk = { callbacks = {} }
function higame_sdk.on_sdk_callback(data)
  table.insert(higame_sdk.callbacks, data)
  notify("SDK_CALLBACK", data)
end
