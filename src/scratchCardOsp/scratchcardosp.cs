/*
 * Defines the scratch-card messages exchanged during play as protobuf-net contracts. roleData
 * carries a player's history list, card strings and a list of uint path values. getAwards and
 * getAwardsRet both carry a getType value. useCardRet, drawResult, syncState and getCardSumRet
 * each carry one result or status update. HistoryInfo nests WinnerInfo, so a history snapshot is a
 * two-level tree of lists. The messages share no state: each is built, filled and serialized on
 * its own, and the field numbers form the contract with the other side. Required fields are always
 * written, while optional ones equal to their defaults are left off the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace scratchCardOsp
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
	public partial class roleData : global::ProtoBuf.IExtensible
	{
		public roleData() {}
		
		private readonly List<HistoryInfo> _historyList = new List<HistoryInfo>();
		/// <summary>
		/// Repeated field with no setter. protobuf-net appends each decoded HistoryInfo here, and
		/// an absent field leaves an empty list rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"historyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<HistoryInfo> historyList
		{
			get { return _historyList; }
		}
	
		private readonly List<string> _myCardData = new List<string>();
		/// <summary>
		/// Each string is written as its own field-2 record. Element order is preserved and
		/// duplicate card strings are kept.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"myCardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> myCardData
		{
			get { return _myCardData; }
		}
	  
		private readonly List<uint> _getPathData = new List<uint>();
		/// <summary>
		/// Repeated uint without packing, so every value gets its own tag. A list of three small
		/// values costs three tag bytes plus three varints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"getPathData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> getPathData
		{
			get { return _getPathData; }
		}
	  
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Lazily created holder for undeclared fields. It is created only when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HistoryInfo")]
		public partial class HistoryInfo : global::ProtoBuf.IExtensible
		{
			public HistoryInfo() {}
			
			private uint _period = default(uint);
			/// <summary>
			/// Optional with a default of 0. A period or eachCount of 0 is never written and reads
			/// back as 0, so a reader cannot tell zero from absent.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint period
			{
				get { return _period; }
				set { _period = value; }
			}
			private uint _eachCount = default(uint);
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"eachCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint eachCount
			{
				get { return _eachCount; }
				set { _eachCount = value; }
			}
			private readonly List<WinnerInfo> _winnerList = new List<WinnerInfo>();
			/// <summary>
			/// Each WinnerInfo is a nested message. The list keeps the order in which the sender
			/// added winners.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"winnerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<WinnerInfo> winnerList
			{
				get { return _winnerList; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WinnerInfo")]
			public partial class WinnerInfo : global::ProtoBuf.IExtensible
			{
				public WinnerInfo() {}
			
				private uint _type = default(uint);
				/// <summary>
				/// Optional like the HistoryInfo counters, so a winner type of 0 is not sent.
				/// </summary>
				[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(uint))]
				public uint type
				{
					get { return _type; }
					set { _type = value; }
				}
				private string _roleName = "";
				/// <summary>
				/// Unlike drawResult's required strings, this optional string has an initializer
				/// and a matching DefaultValue. When the sender leaves it out, the reader gets the
				/// initializer value and not null.
				/// </summary>
				[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string roleName
				{
					get { return _roleName; }
					set { _roleName = value; }
				}
				private string _cardNum = "";
				[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"cardNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string cardNum
				{
					get { return _cardNum; }
					set { _cardNum = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}			
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getAwards")]
	public partial class getAwards : global::ProtoBuf.IExtensible
	{
		public getAwards() {}
		
		private uint _getType;
		/// <summary>
		/// The single required field of getAwards, so even a getType of 0 is sent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint getType
		{
			get { return _getType; }
			set { _getType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getAwardsRet")]
	public partial class getAwardsRet : global::ProtoBuf.IExtensible
	{
		public getAwardsRet() {}
		
		private uint _returnCode;
		/// <summary>
		/// Required and always present in every reply.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _getType = default(uint);
		/// <summary>
		/// Optional with a default of 0. A getType of 0 is omitted, so readers see 0 both when it
		/// was sent as 0 and when it was left out.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint getType
		{
			get { return _getType; }
			set { _getType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"useCardRet")]
	public partial class useCardRet : global::ProtoBuf.IExtensible
	{
		public useCardRet() {}
		
		private uint _returnCode;
		/// <summary>
		/// The code is always present; cardNum is optional, so a reply may carry only the code.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private string _cardNum = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"cardNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cardNum
		{
			get { return _cardNum; }
			set { _cardNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"drawResult")]
	public partial class drawResult : global::ProtoBuf.IExtensible
	{
		public drawResult() {}
		
		private uint _period;
		/// <summary>
		/// All four drawResult fields are required, so every result on the wire names a period, a
		/// type, a card string and a role name.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint period
		{
			get { return _period; }
			set { _period = value; }
		}
		private uint _type;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// This field and _roleName start null and have no DefaultValue, so an instance whose
		/// strings are never assigned holds null in both.
		/// </summary>
		private string _cardNum;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"cardNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cardNum
		{
			get { return _cardNum; }
			set { _cardNum = value; }
		}
		private string _roleName;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncState")]
	public partial class syncState : global::ProtoBuf.IExtensible
	{
		public syncState() {}
		
		private uint _state;
		/// <summary>
		/// state is required and always sent. eachCount, below, is optional and omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _eachCount = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"eachCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint eachCount
		{
			get { return _eachCount; }
			set { _eachCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getCardSumRet")]
	public partial class getCardSumRet : global::ProtoBuf.IExtensible
	{
		public getCardSumRet() {}
		
		private uint _cardSum;
		/// <summary>
		/// The single required count, written even when 0. As a uint varint it cannot exceed
		/// 4294967295.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"cardSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cardSum
		{
			get { return _cardSum; }
			set { _cardSum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
