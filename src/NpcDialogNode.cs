/*
 * Story step that makes a main-city character speak. Only above-head speech is supported: the
 * speaker id, text and duration are sent to Lua. Every other dialog type logs an error.
 */
using com.zalrivia.proto;
using UnityEngine;

public class NpcDialogNode : INodeAction
{
    public void SetNodeAndStart(NodeProto node)
    {
        // Does nothing unless the city module, its container and the speaker character all exist.
        if (MainCityModule.instance == null || MainCityModule.instance.thingsContainer == null) return;

        DialogProto dialog = node.dialog;

        if (MainCityModule.instance.thingsContainer.GetCharacter((uint)dialog.speakerID) == null) return;

        // Null text becomes an empty string, and this is written back into the node's dialog.
        dialog.content = dialog.content == null ? "" : dialog.content;

        if (dialog.dialogType == (int)StoryDialogType.DIALOG_CURTAIN_TYPE)
        {
            Debug.LogError("NpcDialogNode can't StoryDialogType.DIALOG_CURTAIN_TYPE");
        }
        else if (dialog.dialogType == (int)StoryDialogType.DIALOG_ABOVE_HEAD)
        {
            if (dialog.dialogType == (int)StoryDialogType.DIALOG_ABOVE_HEAD)
            {
                // The duration is converted from milliseconds to seconds, so 2500 becomes 2.5.
                object[] arr = new object[3] { dialog.speakerID, dialog.content, dialog.speakeTime / 1000f };

                LuaFacade.SendNotification("SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP", arr);
            }
        }
        else if (dialog.dialogType == (int)StoryDialogType.DIALOG_WHITE_UI)
        {
            Debug.LogError("NpcDialogNode can't StoryDialogType.DIALOG_WHITE_UI");
        }
        else if (dialog.dialogType == (int)StoryDialogType.DIALOG_BLACK_UI)
        {
            Debug.LogError("NpcDialogNode can't StoryDialogType.DIALOG_BLACK_UI");
        }
        else if (dialog.dialogType == (int)StoryDialogType.DIALOG_BLINK_UI)
        {
            Debug.LogError("NpcDialogNode can't StoryDialogType.DIALOG_BLINK_UI");
        }
        else if (dialog.dialogType == (int)StoryDialogType.DIALOG_BESIDE_UI)
        {
            Debug.LogError("NpcDialogNode can't StoryDialogType.DIALOG_BESIDE_UI");
        }
    }

    public void Dispose()
    {

    }
}
