/// <summary>
/// Plays a sound by URL for StartPlay, or for OpenSound turns the 2D audio source on or off
/// according to the node's flag. Other operate types do nothing, and nothing is kept for Dispose.
/// </summary>
public class AniOperateSoundNode : INodeAction
{
    public void SetNodeAndStart(com.zalrivia.proto.NodeProto node)
    {
        var soundProto = node.operateSound;
        if (soundProto.operateType == com.zalrivia.proto.OperateType.StartPlay)
        {
            SoundManager.ins.PlaySound(soundProto.soundUrl);
        }
        else if (soundProto.operateType == com.zalrivia.proto.OperateType.OpenSound)
        {
            SoundManager.ins.AudioSource2D.enabled = soundProto.openSound;
        }
    }

    public void Dispose()
    {

    }
}
