/*
 * Reply to a buy: a required status code and id, plus an optional awards object and an optional
 * count. Only the two required fields are sure to be on the wire. When the sender leaves out the
 * others, awards stays null and count stays 0. Readers must check awards for null before using it,
 * and a count of 0 cannot be told apart from one that was not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace starTreasure {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="buyRet")]
	public partial class buyRet : global::ProtoBuf.IExtensible {
		public buyRet() {}
		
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
		private uint _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		/// <summary>
		/// protobuf-net writes nothing for a null reference, and default(role.Awards) is null. So
		/// an absent awards field and an explicit null decode the same way.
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
		private uint _count = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint count {
			get {
				return _count;
			}
			set {
				_count = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
