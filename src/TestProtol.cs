/// <summary>
/// Shared static byte array, tagged for ToLua to pass as a byte buffer.
/// </summary>
public static class TestProtol
{
    [LuaInterface.LuaByteBuffer]
    public static byte[] data;
}
