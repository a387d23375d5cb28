-- The game server connection (GameNetWork over NetWork). Net.Connect() opens it at Config server's
-- address; each message arrives as (msgId, bytes) at the handler Net.On(msgId, fn) added for its
-- id; Net.Send(msgId, bytes) sends prebuilt bytes. Connection events become notifications
-- (NET_CONNECTED, NET_CLOSED, NET_IO_ERROR, NET_CONNECT_FAILED).
require "Config"

Net = { handlers = {} }

local function notify(name)
  return function() Main.OnNotification(name) end
end

function Net.Connect()
  local socket = GameNetWork.GetInstance()
  Net.socket = socket
  socket.funcOnConnect = function()
    print("Lua: connected to " .. socket.address)
    Main.OnNotification("NET_CONNECTED")
  end
  socket.funcOnClose = notify("NET_CLOSED")
  socket.funcOnIOError = notify("NET_IO_ERROR")
  socket.funcOnConnectFailed = notify("NET_CONNECT_FAILED")
  socket.funcOnReadData = function(msgId, bytes)
    local fn = Net.handlers[msgId]
    if fn then fn(bytes, msgId) end
  end
  socket:Connect(Config.Get("server").gameServer)
end

function Net.On(msgId, fn)
  Net.handlers[msgId] = fn
end

function Net.Send(msgId, bytes)
  Net.socket:Lua_SendByteBuffer(msgId, bytes)
end

-- The fields of a request's bytes, in protobuf's encoding: Net.Field(n, v) an unsigned integer or
-- (a string) a message, Net.Float(n, v) a float.
local function varint(v)
  local s = ""
  repeat
    local b = v & 0x7f
    v = v >> 7
    s = s .. string.char(v > 0 and b | 0x80 or b)
  until v == 0
  return s
end

function Net.Field(n, v)
  if type(v) == "string" then return varint(n << 3 | 2) .. varint(#v) .. v end
  return varint(n << 3) .. varint(v)
end

function Net.Float(n, v)
  return varint(n << 3 | 5) .. string.pack("<f", v)
end

-- ProtoMsgManager.HasLuaCallBack: the socket hands a message to Lua only when a handler waits for its id.
function LuaPort_HasNetMsgCallBack(msgId)
  return Net.handlers[msgId] ~= nil
end
