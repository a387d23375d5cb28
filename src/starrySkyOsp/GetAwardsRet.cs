/*
 * A reply with a required status code, an optional id and an optional awards object. Unlike
 * returnCode, id is skipped when it is 0, so a decoded id of 0 means either "not sent" or "sent as
 * 0". awards decodes as null when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace starrySkyOsp {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="GetAwardsRet")]
	public partial class GetAwardsRet : global::ProtoBuf.IExtensible {
		public GetAwardsRet() {}
		
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get {
				return _returnCode;
			}
			set {
				_returnCode = value;
			}
		}
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		/// <summary>
		/// Nothing is written for null, so receivers must check for null before reading the items.
		/// </summary>
		private role.Awards _awards = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(role.Awards))]
		public role.Awards awards {
			get {
				return _awards;
			}
			set {
				_awards = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
