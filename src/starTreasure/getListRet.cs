/*
 * Carries the treasure-shop listing as a three-level tree: a list of starTreasureInfo entries,
 * each with four required numbers and a list of GiftInfo tiers. Each tier holds a proAwards object
 * with per-class item lists. Decoding fills the outer list first, then each entry's giftList, then
 * each tier's awards. Every nested type is a contract of its own with its own extension object, so
 * unknown fields survive at every level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace starTreasure {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="getListRet")]
	public partial class getListRet : global::ProtoBuf.IExtensible {
		
		/// <summary>
		/// Readonly and filled in place. Decoding onto an existing getListRet appends entries
		/// instead of replacing them, so each reply needs a fresh instance to avoid duplicates.
		/// </summary>
		private readonly global::System.Collections.Generic.List<getListRet.starTreasureInfo> _starTreasureInfoList = new global::System.Collections.Generic.List<getListRet.starTreasureInfo>();
		[global::ProtoBuf.ProtoMember(1, Name="starTreasureInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<getListRet.starTreasureInfo> starTreasureInfoList {
			get {
				return _starTreasureInfoList;
			}
		}
			
		[Serializable]
		[global::ProtoBuf.ProtoContract(Name="starTreasureInfo")]
		public partial class starTreasureInfo : global::ProtoBuf.IExtensible {
			public starTreasureInfo() {}
			
			private uint _id;
			/// <summary>
			/// id, chapter, stage and number are all required, so every entry carries all four even
			/// when they are zero. For example, an entry with number 0 still writes its tag-4 key
			/// byte (4 &lt;&lt; 3) = 32 followed by one 0 byte.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint id {
				get {
					return _id;
				}
				set {
					_id = value;
				}
			}
			private uint _chapter;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="chapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint chapter {
				get {
					return _chapter;
				}
				set {
					_chapter = value;
				}
			}
			private uint _stage;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint stage {
				get {
					return _stage;
				}
				set {
					_stage = value;
				}
			}
			private uint _number;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint number {
				get {
					return _number;
				}
				set {
					_number = value;
				}
			}
			
			/// <summary>
			/// Each GiftInfo is written as a nested length-delimited message under tag 5 in list
			/// order, so tier positions survive the round trip.
			/// </summary>
			private readonly global::System.Collections.Generic.List<getListRet.starTreasureInfo.GiftInfo> _giftList = new global::System.Collections.Generic.List<getListRet.starTreasureInfo.GiftInfo>();
			[global::ProtoBuf.ProtoMember(5, Name="giftList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<getListRet.starTreasureInfo.GiftInfo> giftList {
				get {
					return _giftList;
				}
			}
				
			[Serializable]
			[global::ProtoBuf.ProtoContract(Name="GiftInfo")]
			public partial class GiftInfo : global::ProtoBuf.IExtensible {
				public GiftInfo() {}
				
				private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
				[global::ProtoBuf.ProtoMember(1, Name="cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<role.SimpleItem> cost {
					get {
						return _cost;
					}
				}
				
				private proAwards _awards;
				/// <summary>
				/// The field starts null and is set only when tag 2 is decoded or a caller assigns
				/// it. A newly built GiftInfo has no awards object until one is given.
				/// </summary>
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public proAwards awards {
					get {
						return _awards;
					}
					set {
						_awards = value;
					}
				}
				private string _discount = "";
				/// <summary>
				/// Optional text at tag 3. When it equals the declared default it is not written,
				/// and a missing field leaves the initializer's value in place rather than null.
				/// </summary>
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="discount", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string discount {
					get {
						return _discount;
					}
					set {
						_discount = value;
					}
				}
				private bool _buyTIps = default(bool);
				/// <summary>
				/// Optional bool at tag 5. False is the default and is skipped on write, so only
				/// true reaches the wire.
				/// </summary>
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="buyTIps", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(bool))]
				public bool buyTIps {
					get {
						return _buyTIps;
					}
					set {
						_buyTIps = value;
					}
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
					=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}						
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
