/*
 * Asks the Lua side, through a PureMVC notification, to show a speech bubble for the hero with the
 * configured text and display time; the array order is id, content, time.
 */
using UnityEngine;

public class AEvent_TalkDialog : AEvent_Base
{
    public override void Start()
    {
        if (shareData.heroCharacter == null)
        {
            return;
        }
        PBFightConfig.EData_TalkDialog data = eventData.data_TalkDialogData;

        object[] paramalist = new object[] {
             shareData.heroCharacter.info.id,
             data.talkContent,
             data.untilTime,
        };
        LuaFacade.SendNotification(NotificationName.SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP, paramalist);
    }
}
