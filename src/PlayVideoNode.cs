/*
 * Opens StoryVideoPlayerUI with the step's video URL as its argument; a null or empty URL does
 * nothing.
 */
using com.zalrivia.proto;

public class PlayVideoNode : INodeAction
{
	public void SetNodeAndStart(NodeProto node)
	{
		if(node.playVideo.videoUrl != null && node.playVideo.videoUrl != "")
		{
			AppFacade.instance.SendNotification ("HANDLE_MODULE", new ModuleParams("StoryVideoPlayerUI",ModuleParams.act_Open,
				node.playVideo.videoUrl,false));
		}
	}

	public void Dispose()
	{
		
	}
}
