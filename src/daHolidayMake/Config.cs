/*
 * Describes one crafting event as a protobuf-net message. It holds schedule, level and limit
 * values, a single reward item, a long run of label and sprite strings, and two lists of nested
 * entries. The nested FormulaInfo and UnlockAwardInfo classes are encoded as length-delimited
 * sub-messages under tags 31 and 32 of the parent. Each nested class keeps its own store for
 * undeclared tags. Every list is created with its owner and has no setter, so decoding appends
 * into it rather than assigning a new one.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

	namespace daHolidayMake
{
	/// <summary>
	/// Has the same contract name as the material-drop Config. Only the namespace tells the two
	/// apart in code, and the wire format never records the name.
	/// </summary>
	[Serializable, ProtoContract(Name="Config")]
	public class Config : IExtensible
	{
        private uint _startTime;
        /// <summary>
        /// Tag 1 is the wire identity of this value, so keep the number fixed when editing. The
        /// member is required, so a 0 is still written, and TwosComplement encodes the uint as an
        /// ordinary varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="startTime", DataFormat=DataFormat.TwosComplement)]
		public uint startTime
		{
			get { return this._startTime; }
			set { this._startTime = value; }
		}

        private uint _finishTime;
        [ProtoMember(2, IsRequired = true, Name="finishTime", DataFormat=DataFormat.TwosComplement)]
		public uint finishTime
		{
			get { return this._finishTime; }
			set { this._finishTime = value; }
		}

        private uint _showTime;
        [ProtoMember(3, IsRequired = true, Name="showTime", DataFormat=DataFormat.TwosComplement)]
		public uint showTime
		{
			get { return this._showTime; }
			set { this._showTime = value; }
		}

        private uint _openLevel;
        [ProtoMember(4, IsRequired = true, Name="openLevel", DataFormat=DataFormat.TwosComplement)]
		public uint openLevel
		{
			get { return this._openLevel; }
			set { this._openLevel = value; }
		}

        private uint _limitCount;
        /// <summary>
        /// Written even when 0. This class only stores the number and enforces no count against it.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name="limitCount", DataFormat=DataFormat.TwosComplement)]
		public uint limitCount
		{
			get { return this._limitCount; }
			set { this._limitCount = value; }
		}

        private role.SimpleItem _failedAward;
        /// <summary>
        /// The only single nested message at this level. Unlike the lists, it has a setter and no
        /// initializer, so it is null on a fresh object until decoding or a caller assigns it.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name="failedAward", DataFormat=DataFormat.Default)]
		public role.SimpleItem failedAward
		{
			get { return this._failedAward; }
			set { this._failedAward = value; }
		}

        private string _normalNameLab;
        /// <summary>
        /// Tags 7 to 30, and tag 33, are required strings passed through unchanged. Nothing here
        /// checks that they are non-empty or that they refer to anything.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name="normalNameLab", DataFormat=DataFormat.Default)]
		public string normalNameLab
		{
			get { return this._normalNameLab; }
			set { this._normalNameLab = value; }
		}

        private string _activityThemeBg;
        [ProtoMember(8, IsRequired = true, Name="activityThemeBg", DataFormat=DataFormat.Default)]
		public string activityThemeBg
		{
			get { return this._activityThemeBg; }
			set { this._activityThemeBg = value; }
		}

        private string _activityThemeTitle;
        [ProtoMember(9, IsRequired = true, Name="activityThemeTitle", DataFormat=DataFormat.Default)]
		public string activityThemeTitle
		{
			get { return this._activityThemeTitle; }
			set { this._activityThemeTitle = value; }
		}

        private string _describeLab;
        [ProtoMember(10, IsRequired = true, Name="describeLab", DataFormat=DataFormat.Default)]
		public string describeLab
		{
			get { return this._describeLab; }
			set { this._describeLab = value; }
		}

        private string _icon;
        [ProtoMember(11, IsRequired = true, Name="icon", DataFormat=DataFormat.Default)]
		public string icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}

        private string _iconBg;
        [ProtoMember(12, IsRequired = true, Name="iconBg", DataFormat=DataFormat.Default)]
		public string iconBg
		{
			get { return this._iconBg; }
			set { this._iconBg = value; }
		}

        private string _selectSpr;
        [ProtoMember(13, IsRequired = true, Name="selectSpr", DataFormat=DataFormat.Default)]
		public string selectSpr
		{
			get { return this._selectSpr; }
			set { this._selectSpr = value; }
		}

        private string _selectIcon;
        [ProtoMember(14, IsRequired = true, Name="selectIcon", DataFormat=DataFormat.Default)]
		public string selectIcon
		{
			get { return this._selectIcon; }
			set { this._selectIcon = value; }
		}

        private string _selectIconBg;
        [ProtoMember(15, IsRequired = true, Name="selectIconBg", DataFormat=DataFormat.Default)]
		public string selectIconBg
		{
			get { return this._selectIconBg; }
			set { this._selectIconBg = value; }
		}

        private string _bottomBgSpr;
        [ProtoMember(16, IsRequired = true, Name="bottomBgSpr", DataFormat=DataFormat.Default)]
		public string bottomBgSpr
		{
			get { return this._bottomBgSpr; }
			set { this._bottomBgSpr = value; }
		}

        private string _quickMakeSpr;
        [ProtoMember(17, IsRequired = true, Name="quickMakeSpr", DataFormat=DataFormat.Default)]
		public string quickMakeSpr
		{
			get { return this._quickMakeSpr; }
			set { this._quickMakeSpr = value; }
		}

        private string _quickMakeBtnSpr;
        [ProtoMember(18, IsRequired = true, Name="quickMakeBtnSpr", DataFormat=DataFormat.Default)]
		public string quickMakeBtnSpr
		{
			get { return this._quickMakeBtnSpr; }
			set { this._quickMakeBtnSpr = value; }
		}

        private string _itemNameBgSpr;
        [ProtoMember(19, IsRequired = true, Name="itemNameBgSpr", DataFormat=DataFormat.Default)]
		public string itemNameBgSpr
		{
			get { return this._itemNameBgSpr; }
			set { this._itemNameBgSpr = value; }
		}

        private string _tipsBgSpr;
        [ProtoMember(20, IsRequired = true, Name="tipsBgSpr", DataFormat=DataFormat.Default)]
		public string tipsBgSpr
		{
			get { return this._tipsBgSpr; }
			set { this._tipsBgSpr = value; }
		}

        private string _tipsBtnSpr;
        [ProtoMember(21, IsRequired = true, Name="tipsBtnSpr", DataFormat=DataFormat.Default)]
		public string tipsBtnSpr
		{
			get { return this._tipsBtnSpr; }
			set { this._tipsBtnSpr = value; }
		}

        private string _formulaSpr;
        [ProtoMember(22, IsRequired = true, Name="formulaSpr", DataFormat=DataFormat.Default)]
		public string formulaSpr
		{
			get { return this._formulaSpr; }
			set { this._formulaSpr = value; }
		}

        private string _makeBtnSpr;
        [ProtoMember(23, IsRequired = true, Name="makeBtnSpr", DataFormat=DataFormat.Default)]
		public string makeBtnSpr
		{
			get { return this._makeBtnSpr; }
			set { this._makeBtnSpr = value; }
		}

        private string _numBgSpr;
        [ProtoMember(24, IsRequired = true, Name="numBgSpr", DataFormat=DataFormat.Default)]
		public string numBgSpr
		{
			get { return this._numBgSpr; }
			set { this._numBgSpr = value; }
		}

        private string _addBtnSpr;
        [ProtoMember(25, IsRequired = true, Name="addBtnSpr", DataFormat=DataFormat.Default)]
		public string addBtnSpr
		{
			get { return this._addBtnSpr; }
			set { this._addBtnSpr = value; }
		}

        private string _subBtnSpr;
        [ProtoMember(26, IsRequired = true, Name="subBtnSpr", DataFormat=DataFormat.Default)]
		public string subBtnSpr
		{
			get { return this._subBtnSpr; }
			set { this._subBtnSpr = value; }
		}

        private string _timeSpr;
        [ProtoMember(27, IsRequired = true, Name="timeSpr", DataFormat=DataFormat.Default)]
		public string timeSpr
		{
			get { return this._timeSpr; }
			set { this._timeSpr = value; }
		}

        private string _tipsUIBgSpr;
        [ProtoMember(28, IsRequired = true, Name="tipsUIBgSpr", DataFormat=DataFormat.Default)]
		public string tipsUIBgSpr
		{
			get { return this._tipsUIBgSpr; }
			set { this._tipsUIBgSpr = value; }
		}

        private string _tipsUITitleBgSpr;
        [ProtoMember(29, IsRequired = true, Name="tipsUITitleBgSpr", DataFormat=DataFormat.Default)]
		public string tipsUITitleBgSpr
		{
			get { return this._tipsUITitleBgSpr; }
			set { this._tipsUITitleBgSpr = value; }
		}

        private string _tipsUIItemBgSpr;
        [ProtoMember(30, IsRequired = true, Name="tipsUIItemBgSpr", DataFormat=DataFormat.Default)]
		public string tipsUIItemBgSpr
		{
			get { return this._tipsUIItemBgSpr; }
			set { this._tipsUIItemBgSpr = value; }
		}

        private readonly List<Config.FormulaInfo> _formulaCfg = new List<Config.FormulaInfo>();
        /// <summary>
        /// Each recipe arrives as its own sub-message under tag 31, and decoding appends them in
        /// received order. Decoding into an object that already has entries adds to them. Duplicate
        /// ids are kept as they come, since nothing here indexes the list.
        /// </summary>
        [ProtoMember(31, Name="formulaCfg", DataFormat=DataFormat.Default)]
		public List<Config.FormulaInfo> formulaCfg
		{
			get { return this._formulaCfg; }
		}
		

        private readonly List<Config.UnlockAwardInfo> _unlockAwardCfg = new List<Config.UnlockAwardInfo>();
        /// <summary>
        /// Uses the same append-in-place handling as the recipe list, under tag 32.
        /// </summary>
        [ProtoMember(32, Name="unlockAwardCfg", DataFormat=DataFormat.Default)]
		public List<Config.UnlockAwardInfo> unlockAwardCfg
		{
			get { return this._unlockAwardCfg; }
		}
		

        private string _selectedNameLab;
        /// <summary>
        /// Tags need not follow source order: this string takes 33, after the two list tags. Moving
        /// the declaration changes nothing on the wire, but renumbering the tag would.
        /// </summary>
        [ProtoMember(33, IsRequired = true, Name="selectedNameLab", DataFormat=DataFormat.Default)]
		public string selectedNameLab
		{
			get { return this._selectedNameLab; }
			set { this._selectedNameLab = value; }
		}
        /// <summary>
        /// Holds tags the class does not declare, so a decode followed by an encode keeps them. It
        /// stays null until first needed.
        /// </summary>
        private IExtension extensionObject;

		/// <summary>
		/// Explicit implementation, so only protobuf-net or code holding an IExtensible reference
		/// reaches it. The store is created on demand when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// One entry of formulaCfg. Its tag numbers restart at 1 because each nested message has
        /// its own tag space.
        /// </summary>
        [Serializable, ProtoContract(Name="FormulaInfo")]
        public class FormulaInfo : IExtensible
		{
            private uint _id;
            /// <summary>
            /// Required id, written even when 0. Nothing here keeps ids unique across the list.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name="id", DataFormat=DataFormat.TwosComplement)]
			public uint id
			{
				get { return this._id; }
				set { this._id = value; }
			}

            private readonly List<role.SimpleItem> _matList = new List<role.SimpleItem>();
            [ProtoMember(2, Name="matList", DataFormat=DataFormat.Default)]
            public List<role.SimpleItem> matList
			{
				get { return this._matList; }
			}
		

            private uint _limitCount;
            [ProtoMember(3, IsRequired = true, Name="limitCount", DataFormat=DataFormat.TwosComplement)]
            public uint limitCount
			{
				get { return this._limitCount; }
				set { this._limitCount = value; }
			}

            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            /// <summary>
            /// Reward items for this entry, appended during decoding just like the parent's lists.
            /// </summary>
            [ProtoMember(4, Name="awards", DataFormat=DataFormat.Default)]
			public List<role.SimpleItem> awards
			{
				get { return this._awards; }
			}
		

            private string _name;
            /// <summary>
            /// Required string at tag 5, copied through unchanged.
            /// </summary>
            [ProtoMember(5, IsRequired = true, Name="name", DataFormat=DataFormat.Default)]
			public string name
			{
				get { return this._name; }
				set { this._name = value; }
			}

            private string _tips;
            [ProtoMember(6, IsRequired = true, Name="tips", DataFormat=DataFormat.Default)]
            public string tips
			{
				get { return this._tips; }
				set { this._tips = value; }
			}
            /// <summary>
            /// Unknown tags inside this sub-message are kept here, separate from the parent's
            /// store.
            /// </summary>
            private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

        /// <summary>
        /// One entry of unlockAwardCfg, with its own tag space starting at 1.
        /// </summary>
        [Serializable, ProtoContract(Name="UnlockAwardInfo")]
        public class UnlockAwardInfo : IExtensible
		{
            private uint _id;
            /// <summary>
            /// Required, so it is written even when 0. Uniqueness is not enforced here.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name="id", DataFormat=DataFormat.TwosComplement)]
			public uint id
			{
				get { return this._id; }
				set { this._id = value; }
			}

            private uint _unlockCount;
            [ProtoMember(2, IsRequired = true, Name="unlockCount", DataFormat=DataFormat.TwosComplement)]
            public uint unlockCount
			{
				get { return this._unlockCount; }
				set { this._unlockCount = value; }
			}

            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            /// <summary>
            /// Reward list at tag 3. It is never null and is filled in place by decoding.
            /// </summary>
            [ProtoMember(3, Name="awards", DataFormat=DataFormat.Default)]
			public List<role.SimpleItem> awards
			{
				get { return this._awards; }
			}
            /// <summary>
            /// Per-entry store for undeclared tags, created lazily through the interface method
            /// below.
            /// </summary>
            private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

    }

}
