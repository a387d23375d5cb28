-- The main script: LuaMain runs it once the state is bound, then calls Main.Start(isDebug); it calls
-- Main.Dispose before the state goes. Every LuaFacade.SendNotification(name, body, type) from C#
-- arrives in Main.OnNotification, which hands it to the listeners added with Main.AddListener.
-- On START_UP (but in the editor's start) it connects to the game server (Net); once the server
-- lets it in, Login logs in; Map plays each map's music and asks the server to change maps and to
-- jump.
require "Class"
require "GameHeartbeat"
require "AddLuaComponent"
require "LuaModule"
require "LuaPort"
require "Net"
require "Login"
require "Map"
require "Services"

Main = { listeners = {} }

function Main.Start(isDebug)
  Main.isDebug = isDebug
  LuaFacade.fnNotification = Main.OnNotification
  Main.AddListener("START_UP", function() print("Lua: START_UP") end)
  Main.AddListener("SCENE_ENTERMAP_END", function(mapId) print("Lua: entered map " .. mapId) end)
  Main.AddListener("SCENE_ENTERMAP_END", Map.OnEntered)
  Main.AddListener("MAP_MODULE_ENTER_ENTRANCE_OPEN_TIP", Map.OnEntrance)
  Main.AddListener("MAP_MODULE_WANNA_ENTER_WORLD_MAP", Map.OnWorldMap)
  Main.AddListener("MAP_MODULE_ENTER_JUMP_POS", Map.OnJumpPos)
  -- After the start the client talks to the game server, once its socket is bound; the editor's
  -- start logs in nobody (its test hero is built locally).
  if GameNetWork and not MainCityModule.isEditorMode then Main.AddListener("START_UP", Net.Connect) end
  print("Lua: Main.Start")
end

function Main.AddListener(name, fn)
  local list = Main.listeners[name] or {}
  Main.listeners[name] = list
  table.insert(list, fn)
end

function Main.OnNotification(name, body, type)
  local list = Main.listeners[name]
  if not list then return end
  for _, fn in ipairs({ table.unpack(list) }) do fn(body, type, name) end
end

function Main.Dispose()
  LuaFacade.fnNotification = nil
  Main.listeners = {}
  print("Lua: Main.Dispose")
end

require "Talk"
