/*
 * Dialog nodes are not played in cutscenes; starting one only writes a debug log message.
 */
using UnityEngine;

public class AniDialogNode : INodeAction
{
    public void SetNodeAndStart(com.zalrivia.proto.NodeProto node)
    {
        Debug.Log("动画暂时不支持对话，如需支持请联系程序");
    }

    public void Dispose()
    {

    }
}
