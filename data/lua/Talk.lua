-- Talks the C# side hands to the scripts: a skill's talk event, a story's bubble line or an NPC's
-- line arrives as SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP with {speaker id, text, seconds}; the
-- scripts let it be said, answering PLAYER_TALKING with the same array, which the map scene's
-- player dialog logic shows as a bubble over that character.
Main.AddListener("SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP", function(talk)
  AppFacade.instance:SendNotification("PLAYER_TALKING", talk)
end)
