/*
 * A reply made of a required status code, an optional king role, and two pairs of round ids: one
 * unprefixed pair and one self pair. Everything except returnCode is optional with a default. A
 * reply can therefore carry only the status code and still decode, leaving king null and every
 * round id 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace starrySkyOsp {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="GetKingRet")]
	public partial class GetKingRet : global::ProtoBuf.IExtensible {
		public GetKingRet() {}
		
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
		private role.ThinRole _king = null;
		/// <summary>
		/// A null king is never written, so an absent king and an explicit null look the same.
		/// Check for null before reading the role.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="king", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(role.ThinRole))]
		public role.ThinRole king {
			get {
				return _king;
			}
			set {
				_king = value;
			}
		}
		private uint _roundGroupID = default(uint);
		/// <summary>
		/// Group and child ids travel as separate varints under tags 3 and 4, and under 5 and 6 for
		/// the self pair. A value of 0 is skipped, so an id of 0 cannot be told apart from a
		/// missing one. For example, group 2 with child 0 writes only tag 3, and the child decodes
		/// as 0 by default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="roundGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint roundGroupID {
			get {
				return _roundGroupID;
			}
			set {
				_roundGroupID = value;
			}
		}
		private uint _roundChildID = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="roundChildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint roundChildID {
			get {
				return _roundChildID;
			}
			set {
				_roundChildID = value;
			}
		}
		private uint _selfRoundGroupID = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="selfRoundGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint selfRoundGroupID {
			get {
				return _selfRoundGroupID;
			}
			set {
				_selfRoundGroupID = value;
			}
		}
		private uint _selfRoundChildID = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="selfRoundChildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint selfRoundChildID {
			get {
				return _selfRoundChildID;
			}
			set {
				_selfRoundChildID = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
