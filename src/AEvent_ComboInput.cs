/*
 * Queues one combo input window in the act's combo list on its first update, then ends.
 */
using UnityEngine;

public class AEvent_ComboInput : AEvent_Base {
    public override bool Update(float sectionTime, float deltaTime) {
        PBFightConfig.EData_ComboInput data = eventData.data_ComboInput;
        ComboInputData inputData = SkillManager.ins.CreateComboInputData();
        // Both times are measured from the act start, one with receive_startTime added and one
        // with receive_duration added. A zero receive_duration means the window has no end.
        // Entries come from SkillManager's pool and go back to it in ShareActData.Clear.
        inputData.startTime = shareData.act_startTime + data.receive_startTime;
        if(data.receive_duration != 0f)
        {
            inputData.endTime = shareData.act_startTime + data.receive_duration;
        }
        else
        {
            inputData.endTime = float.MaxValue;
        }
        inputData.keyID = data.keyID;
        inputData.param1 = data.param1;
        inputData.param2 = data.param2;
        inputData.executeType = data.executeType;
        shareData.comboList.Add(inputData);
        return false;
    }
}
