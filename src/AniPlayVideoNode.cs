/// <summary>
/// Opens the story video player module with the node's video URL. A null or empty URL does nothing,
/// and nothing is tracked for Dispose.
/// </summary>
public class AniPlayVideoNode : INodeAction
{
    public void SetNodeAndStart(com.zalrivia.proto.NodeProto node)
    {
        if (node.playVideo.videoUrl != null && node.playVideo.videoUrl != "")
        {
            AppFacade.instance.SendNotification(ModuleCommandConst.HANDLE_MODULE, new ModuleParams("StoryVideoPlayerUI", ModuleParams.act_Open, node.playVideo.videoUrl));
        }
    }

    public void Dispose()
    {

    }
}
