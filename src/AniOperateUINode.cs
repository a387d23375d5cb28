/*
 * Shows or hides the plot UI mount nodes through the main view, according to the node's openUI
 * flag.
 */
using UnityEngine;

public class AniOperateUINode : INodeAction
{
    public void SetNodeAndStart(com.zalrivia.proto.NodeProto node)
    {
        var soundProto = node.operateUI;
        MainView.ins.SetUIMountNodesStatus(com.zalrivia.proto.UiType.Plotui, soundProto.openUI);
    }

    public void Dispose()
    {

    }
}
