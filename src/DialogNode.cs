/*
 * Turns one dialog step into a UI action chosen by dialogType. Before dispatching, speakeTime is
 * divided by 1000 and a null content becomes an empty string.
 */
using com.zalrivia.proto;

public class DialogNode : INodeAction
{
	public void SetNodeAndStart(NodeProto node)
	{	
		DialogProto dialog = node.dialog;
		float speakTime = dialog.speakeTime / 1000f;
		// Content goes straight into module arguments and the bubble event, so it is normalised
		// here first.
		dialog.content = dialog.content == null ? "" : dialog.content;
		if(dialog.dialogType == 2)
		{
			AppFacade.instance.SendNotification ("HANDLE_MODULE", new ModuleParams("StoryMuBuDialogUI",ModuleParams.act_Open,new object[]{speakTime,dialog.content,dialog.speakerID},false));
		}
		else if(dialog.dialogType == 3)
		{
			StoryModuleLogic.stroyEventDispatcher.DispatcherEvent ("STORY_SHOW_BUBBLE_DIALOG", dialog);
		}
		else if(dialog.dialogType == 5)
		{
			// Types 5 and 6 open the same black-screen module and differ only in the second
			// argument, 1 versus 0.
			AppFacade.instance.SendNotification ("HANDLE_MODULE",
				new ModuleParams("StoryBlackScreenUI",
					ModuleParams.act_Open,
					new object[]{speakTime,1,dialog.content,dialog.speakerID,dialog.noFadeIn},false));
		}
		else if(dialog.dialogType == 6)
		{
			AppFacade.instance.SendNotification ("HANDLE_MODULE",
				new ModuleParams("StoryBlackScreenUI",
					ModuleParams.act_Open,
					new object[]{speakTime,0,dialog.content,dialog.speakerID,dialog.noFadeIn},false));
		}
		else if(dialog.dialogType == 7)
		{
			// Type 7 opens the blink module with no arguments, type 4 opens it with title, content
			// and time, and any unlisted type does nothing.
			AppFacade.instance.SendNotification ("HANDLE_MODULE", new ModuleParams("StoryEyesBlinkUI",ModuleParams.act_Open,null,false));
		}
		else if(dialog.dialogType == 4)
		{
			AppFacade.instance.SendNotification ("HANDLE_MODULE",
				new ModuleParams("StoryEyesBlinkUI",
					ModuleParams.act_Open,
					new object[]{dialog.dialogTitle,dialog.content,speakTime},false));
		}
	}

	public void Dispose()
	{
		
	}
}
