-- The thrown bomb's settings (BombCharacter.InitBombDataFromLua, one table, not rows): the share of
-- the flight (aoe landingTime) spent on the first arc, the share of the distance left to the second
-- arc, the EffectInfo rows of the bomb and its growing and fixed warnings (their imgId is shown),
-- the blast's row (a scene effect, EffectManager.CreateEffectCommon) and seconds, how fast the landed
-- bomb tilts back and the growing warning's largest scale.
return {
  bombFirstPartTimePercent = 0.6, secondDistancePercentage = 0.2,
  bombEffectID = 3000005, bombDynamicWarningEffectID = 3000005, bombStaticWarningEffectID = 3000005,
  bombExplodeEffectID = 4000117, bombExplodeLeftTime = 2, rotBackSpeed = 3, bombWarnningMaxRandom = 9,
}
