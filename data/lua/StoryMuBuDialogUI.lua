-- The story's curtain dialog (module StoryMuBuDialogUI, a Lua module): a story opens it as it
-- starts, with {0, "", 0}, and again for each curtain line, with {seconds, text, speaker id}; the
-- story's end closes it. It keeps the line it shows and prints it.
local StoryMuBuDialogUI = class("StoryMuBuDialogUI", LuaModule)

function StoryMuBuDialogUI:OnShow(data)
  if data == nil then return end
  self.line = { time = data[0], text = data[1], speaker = data[2] }
  if self.line.text ~= "" then
    print("Story line (" .. tostring(self.line.speaker) .. "): " .. tostring(self.line.text))
  end
end

function StoryMuBuDialogUI:OnClose()
  self.line = nil
end

return StoryMuBuDialogUI
