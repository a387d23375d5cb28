/*
 * Socket message names for the network logs.
 */
public class NetConst
{
    /// <summary>
    /// The OpCode name of an id, or the number itself for an id with no name (those the code sends
    /// as raw numbers): 2006 gives MSG_GC_MAP_MOVE_NTF, 1427 gives "1427".
    /// </summary>
    public static string GetPbIdStrName(ushort msgId)
    {
        return System.Enum.IsDefined(typeof(OpCode), (int)msgId) ? ((OpCode)msgId).ToString() : msgId.ToString();
    }
}
