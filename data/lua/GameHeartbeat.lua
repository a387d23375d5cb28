-- The per-frame calls LuaMain makes once Main.Start has run: Update(deltaTime, unscaledDeltaTime),
-- LateUpdate() and FixedUpdate(fixedDeltaTime). Each runs the handlers added for it, in order.
-- Add(kind, fn) returns fn so it can be passed to Remove; Delay(seconds, fn) runs fn once.
GameHeartbeat = { time = 0, frame = 0, handlers = { Update = {}, LateUpdate = {}, FixedUpdate = {} } }

function GameHeartbeat.Add(kind, fn)
  table.insert(GameHeartbeat.handlers[kind], fn)
  return fn
end

function GameHeartbeat.Remove(kind, fn)
  local list = GameHeartbeat.handlers[kind]
  for i = #list, 1, -1 do
    if list[i] == fn then table.remove(list, i) end
  end
end

function GameHeartbeat.Delay(seconds, fn)
  local due = GameHeartbeat.time + seconds
  local tick
  tick = GameHeartbeat.Add("Update", function()
    if GameHeartbeat.time >= due then
      GameHeartbeat.Remove("Update", tick)
      fn()
    end
  end)
end

local function run(kind, ...)
  local list = { table.unpack(GameHeartbeat.handlers[kind]) }
  for i = 1, #list do list[i](...) end
end

function GameHeartbeat.Update(deltaTime, unscaledDeltaTime)
  GameHeartbeat.time = GameHeartbeat.time + deltaTime
  GameHeartbeat.frame = GameHeartbeat.frame + 1
  run("Update", deltaTime, unscaledDeltaTime)
end

function GameHeartbeat.LateUpdate()
  run("LateUpdate")
end

function GameHeartbeat.FixedUpdate(fixedDeltaTime)
  run("FixedUpdate", fixedDeltaTime)
end
