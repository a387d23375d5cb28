/*
 * Handles a sound step: operateType 3 plays soundUrl through SoundManager, operateType 1 turns the
 * 2D audio source on or off, and other types do nothing.
 */
using com.zalrivia.proto;

public class OperateSoundNode : INodeAction
{
	public void SetNodeAndStart(NodeProto node)
	{
		OperateSoundProto soundProto = node.operateSound;
		if(soundProto.operateType == 3)
		{
			SoundManager.ins.PlaySound (soundProto.soundUrl, null);
		}
		else if(soundProto.operateType == 1)
		{
			SoundManager.ins.AudioSource2D.enabled = soundProto.openSound;
		}
	}

	public void Dispose()
	{
	}
}
