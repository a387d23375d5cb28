/*
 * A reply holding a required status code, two repeated uint level lists for the hero and elite
 * tracks, and an optional awards object. The lists are not packed, so each level costs its own key
 * plus varint; for example, levels 1, 2 and 3 in heroAwardsLevel take six bytes. awards stays null
 * when absent, so check it before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace starStation {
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
		
		private readonly global::System.Collections.Generic.List<uint> _heroAwardsLevel = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// Tag 2 holds hero levels and tag 3 holds elite levels. Swapping the tags would silently
		/// exchange the two tracks for any peer that keeps the current numbering.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="heroAwardsLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> heroAwardsLevel {
			get {
				return _heroAwardsLevel;
			}
		}
		
		private readonly global::System.Collections.Generic.List<uint> _eliteAwardsLevel = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(3, Name="eliteAwardsLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> eliteAwardsLevel {
			get {
				return _eliteAwardsLevel;
			}
		}
		
		private role.Awards _awards = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
