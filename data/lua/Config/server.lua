-- Where the game server is: the GameServer stand-in on this machine.
return { gameServer = "127.0.0.1:9101" }
