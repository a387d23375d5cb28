/*
 * Takes a NodeProto and starts on it in one call; Dispose ends it.
 */
using com.zalrivia.proto;


public interface INodeAction
{
    void SetNodeAndStart(NodeProto node);
    void Dispose();
}
