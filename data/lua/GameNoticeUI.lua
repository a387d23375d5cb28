-- The game notice window (module GameNoticeUI, a Lua window the settings' notice button opens).
return class("GameNoticeUI", LuaWindowModule)
