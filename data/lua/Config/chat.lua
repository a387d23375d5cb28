-- Chat settings: the private id that marks the player's own sent messages (FriendChatInfoMgr clears them too).
return { chatSendPrivateID = 1 }
