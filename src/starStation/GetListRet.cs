/*
 * Describes purchasable reward tiers: an outer list of StarStationLevel entries. Each entry has
 * required level, recommend, chapter and stage values and two item lists, elite and hero. Tags fix
 * the layout, not declaration order, so the lists tagged 5 and 6 sitting above tags 3 and 4 change
 * nothing on the wire. All nested lists are readonly and filled by appending.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace starStation {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="GetListRet")]
	public partial class GetListRet : global::ProtoBuf.IExtensible {
		
		/// <summary>
		/// Entries keep the sender's order. A caller that needs tiers sorted by level must sort
		/// them itself.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GetListRet.StarStationLevel> _starStationLevelList = new global::System.Collections.Generic.List<GetListRet.StarStationLevel>();
		[global::ProtoBuf.ProtoMember(1, Name="starStationLevelList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GetListRet.StarStationLevel> starStationLevelList {
			get {
				return _starStationLevelList;
			}
		}
			
		[Serializable]
		[global::ProtoBuf.ProtoContract(Name="StarStationLevel")]
		public partial class StarStationLevel : global::ProtoBuf.IExtensible {
			public StarStationLevel() {}
			
			private uint _level;
			/// <summary>
			/// Required, so each tier always carries its level, even when it is 0. With four
			/// required uint fields, a tier whose values are all below 128 costs 8 bytes before its
			/// item lists: one key byte and one value byte each.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint level {
				get {
					return _level;
				}
				set {
					_level = value;
				}
			}
			private uint _recommend;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint recommend {
				get {
					return _recommend;
				}
				set {
					_recommend = value;
				}
			}
			
			/// <summary>
			/// eliteItems and heroItems are separate repeated fields, so an item added to one list
			/// never shows up in the other. Empty lists add no bytes to the tier.
			/// </summary>
			private readonly global::System.Collections.Generic.List<role.SimpleItem> _eliteItems = new global::System.Collections.Generic.List<role.SimpleItem>();
			[global::ProtoBuf.ProtoMember(5, Name="eliteItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<role.SimpleItem> eliteItems {
				get {
					return _eliteItems;
				}
			}
			
			private readonly global::System.Collections.Generic.List<role.SimpleItem> _heroItems = new global::System.Collections.Generic.List<role.SimpleItem>();
			[global::ProtoBuf.ProtoMember(6, Name="heroItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<role.SimpleItem> heroItems {
				get {
					return _heroItems;
				}
			}
			private uint _chapter;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="chapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint chapter {
				get {
					return _chapter;
				}
				set {
					_chapter = value;
				}
			}
			private uint _stage;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint stage {
				get {
					return _stage;
				}
				set {
					_stage = value;
				}
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
