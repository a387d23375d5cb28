-- Where the game server is: the GameServer stand-in on this machine. Error reports
-- (HttpPostDingDingRobot) go to the update server stand-in, which logs what is posted to it.
return { gameServer = "127.0.0.1:9101", reportUrl = "http://127.0.0.1:9001/report" }
