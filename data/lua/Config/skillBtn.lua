-- The skill button places of ControlUI by index (LuaPort_GetSkillPosByBtnIndex and
-- LuaPort_GetUnlockLevelBySkillBtnPlace): where places 1 to 4 stand in its skill node, as its view
-- lays out skillUseNode_1 to _8, and the player level each opens at; the pet places 5 to 8 open later.
return {
  [1] = { x = 400, y = -60, unlockLevel = 1 },
  [2] = { x = 330, y = -180, unlockLevel = 1 },
  [3] = { x = 460, y = -300, unlockLevel = 1 },
  [4] = { x = 300, y = -300, unlockLevel = 1 },
  [5] = { x = 200, y = -330, unlockLevel = 10 },
  [6] = { x = 560, y = -50, unlockLevel = 10 },
  [7] = { x = 480, y = 40, unlockLevel = 10 },
  [8] = { x = 400, y = 110, unlockLevel = 10 },
}
