-- The photo window (module TakePhotoModuleUI, a Lua window): its view holds the C# TakePhotoModuleUI
-- that takes the photos; closing the window lets it drop its cameras, textures and picture.
local PhotoWindow = class("TakePhotoModuleUI", LuaWindowModule)

function PhotoWindow:OnClose()
  TakePhotoModuleUI.ins:CloseTakePhotoUI()
end

return PhotoWindow
