-- The tips the loading screen shows in turn (LuaPort_GetLoadingTipLabel).
return {
  "Tap the ground to walk there.",
  "Skills cool down after each use.",
}
