/*
 * The word filter's table object, which StringFilterLogic creates and hands to Lua; the words
 * themselves are loaded into StringFilter, so no field of it is read.
 */
namespace com.zalrivia.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DB_FilterWords")]
    public class DB_FilterWords : global::ProtoBuf.IExtensible
    {
        public DB_FilterWords() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
