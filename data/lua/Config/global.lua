-- Global settings by name, each with its value: the login window's video (StoryMovie/<value>.mp4,
-- LuaPort_GetLoginVideoSource).
return {
  loginVideo = { value = "Login01" },
}
