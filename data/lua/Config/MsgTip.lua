-- Message tips by key (LuaConfigHelp.GetMsgTip).
return {
  MSG_TIP_ACCOUNT_INFO_COPY_ID_SUCCESS = "Role id copied.",
  MSG_TIP_MAP_LOADING_ERROR_TIP_LABEL = "The map could not be loaded.",
  MSG_TIP_NO_SWITCH_TARGET = "No other target.",
  MSG_TIP_SELF_RELIVE_SUCCESS = "Revived.",
  MSG_TIP_SHARE_RIDER_CAN_NOT_USE_SKILL = "Skills cannot be used while riding together.",
  MSG_TIP_TEAM_CANCEL_FOLLOW_TO_DO = "Stop following the team leader first.",
  MSG_TIP_TERRITORIAL_WAR_FACTION_SKILL_USE_NO_COUNT = "No uses of this skill left.",
}
