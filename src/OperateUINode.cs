/*
 * Passes 15 and openUI to SetUIMountNodesStatus, then closes StoryMuBuDialogUI only when closeMubu
 * is set.
 */
using com.zalrivia.proto;

public class OperateUINode : INodeAction
{
	public void SetNodeAndStart(NodeProto node)
	{
		OperateUIProto proto = node.operateUI;
		MainView.ins.SetUIMountNodesStatus (15, proto.openUI);
		if(proto.closeMubu)
		{
			AppFacade.instance.SendNotification ("HANDLE_MODULE", new ModuleParams("StoryMuBuDialogUI",
				ModuleParams.act_Close,null,false));
		}
	}

	public void Dispose()
	{
		
	}
}
