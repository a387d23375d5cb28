-- Areas of effect by id (AoeConfigUtil): the shape (radius, or width and height), whether the skill
-- guide shows it, the EffectInfo row played on it, the warning's seconds (delayTime) and the most
-- targets it hits (the larger of objCount). The digits above the millions give the guide's shape
-- (4 a circle, 2 a box). Skill 201000001 strikes area 4010001. A bomb thrown on an area (a server
-- role of object type 16, BombCharacter) takes landingTime seconds from throw to ground.
return {
  [4010001] = { radius = 4, shapeGuide = true, effectId = 3000005, objCount = { 2, 5 }, delayTime = 1, landingTime = 2 },
  [2010001] = { width = 2, height = 6, shapeGuide = true, effectId = 3000005, delayTime = 1 },
}
