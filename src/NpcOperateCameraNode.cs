/*
 * Camera story step that only logs an error when started and has nothing to release.
 */
using com.zalrivia.proto;
using UnityEngine;

public class NpcOperateCameraNode : INodeAction
{
    int playId;
    int moveId;

    public void SetNodeAndStart(NodeProto node)
    {
        Debug.LogError("NpcOperateCameraNode Can't Run");
    }
    public void Dispose()
    {

    }
}
