-- Friend chat history kept on this device (FriendChatInfoMgr): contacts, and messages per contact.
return { privateChatSaveRoleCount = 20, privateChatSaveRoleMsgCount = 50 }
