/*
 * Carries the settings of one material-drop event as a protobuf-net message. Each property is
 * bound to a numbered tag, and protobuf-net uses those tags to read a buffer into the object and
 * to write it back. Scalars and strings sit behind plain get/set pairs. The two lists are created
 * with the object and have no setters, so decoding and callers fill them in place. Tags the class
 * does not declare are kept in the extension object and are written out again on serialize.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

	namespace daHolidayMaterialDrop
{
	/// <summary>
	/// Shares its contract name with the Config in daHolidayMake, so code that touches both must
	/// qualify by namespace. The encoded bytes carry only tag numbers, never this name.
	/// </summary>
	[Serializable, ProtoContract(Name="Config")]
	public class Config : IExtensible
	{
        private uint _startTime;
        /// <summary>
        /// The tag number, not the property name, identifies this value on the wire. Renaming the
        /// property is harmless, but changing 1 breaks reading of buffers built with the old
        /// number. IsRequired makes protobuf-net write the value even when it is 0, and
        /// TwosComplement encodes the uint as a plain varint.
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
        /// <summary>
        /// The three time values are independent uints. Nothing here checks that start comes before
        /// finish or where the show time falls, so any such rule is kept by whoever sets them.
        /// </summary>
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

        /// <summary>
        /// This list is never null and never replaced, because decoding appends items into it.
        /// Deserializing into an object that already holds items therefore adds to them instead of
        /// replacing them.
        /// </summary>
        private readonly List<role.SimpleItem> _previewAwards = new List<role.SimpleItem>();
        [ProtoMember(5, Name="previewAwards", DataFormat=DataFormat.Default)]
		public List<role.SimpleItem> previewAwards
		{
			get { return this._previewAwards; }
		}
		

        private readonly List<uint> _activeType = new List<uint>();
        /// <summary>
        /// Not marked as packed, so each element is written under its own tag. Order and duplicates
        /// survive the round trip.
        /// </summary>
        [ProtoMember(6, Name="activeType", DataFormat=DataFormat.TwosComplement)]
		public List<uint> activeType
		{
			get { return this._activeType; }
		}
		

        private string _icon;
        /// <summary>
        /// Tags 7 to 21 are required strings copied through unchanged. No member here validates
        /// them or looks them up.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name="icon", DataFormat=DataFormat.Default)]
		public string icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}

        private string _iconBg;
        [ProtoMember(8, IsRequired = true, Name="iconBg", DataFormat=DataFormat.Default)]
		public string iconBg
		{
			get { return this._iconBg; }
			set { this._iconBg = value; }
		}

        private string _selectSpr;
        [ProtoMember(9, IsRequired = true, Name="selectSpr", DataFormat=DataFormat.Default)]
		public string selectSpr
		{
			get { return this._selectSpr; }
			set { this._selectSpr = value; }
		}

        private string _selectIcon;
        [ProtoMember(10, IsRequired = true, Name="selectIcon", DataFormat=DataFormat.Default)]
		public string selectIcon
		{
			get { return this._selectIcon; }
			set { this._selectIcon = value; }
		}

        private string _selectIconBg;
        [ProtoMember(11, IsRequired = true, Name="selectIconBg", DataFormat=DataFormat.Default)]
		public string selectIconBg
		{
			get { return this._selectIconBg; }
			set { this._selectIconBg = value; }
		}

        private string _normalNameLab;
        [ProtoMember(12, IsRequired = true, Name="normalNameLab", DataFormat=DataFormat.Default)]
		public string normalNameLab
		{
			get { return this._normalNameLab; }
			set { this._normalNameLab = value; }
		}

        private string _activityThemeSpr;
        [ProtoMember(13, IsRequired = true, Name="activityThemeSpr", DataFormat=DataFormat.Default)]
		public string activityThemeSpr
		{
			get { return this._activityThemeSpr; }
			set { this._activityThemeSpr = value; }
		}

        private string _titleSpr;
        [ProtoMember(14, IsRequired = true, Name="titleSpr", DataFormat=DataFormat.Default)]
		public string titleSpr
		{
			get { return this._titleSpr; }
			set { this._titleSpr = value; }
		}

        private string _activitySpr;
        [ProtoMember(15, IsRequired = true, Name="activitySpr", DataFormat=DataFormat.Default)]
		public string activitySpr
		{
			get { return this._activitySpr; }
			set { this._activitySpr = value; }
		}

        private string _awardPreviewSpr;
        [ProtoMember(16, IsRequired = true, Name="awardPreviewSpr", DataFormat=DataFormat.Default)]
		public string awardPreviewSpr
		{
			get { return this._awardPreviewSpr; }
			set { this._awardPreviewSpr = value; }
		}

        private string _outputSpr;
        [ProtoMember(17, IsRequired = true, Name="outputSpr", DataFormat=DataFormat.Default)]
		public string outputSpr
		{
			get { return this._outputSpr; }
			set { this._outputSpr = value; }
		}

        private string _describeLab;
        [ProtoMember(18, IsRequired = true, Name="describeLab", DataFormat=DataFormat.Default)]
		public string describeLab
		{
			get { return this._describeLab; }
			set { this._describeLab = value; }
		}

        private string _activityThemeBg;
        [ProtoMember(19, IsRequired = true, Name="activityThemeBg", DataFormat=DataFormat.Default)]
		public string activityThemeBg
		{
			get { return this._activityThemeBg; }
			set { this._activityThemeBg = value; }
		}

        private string _activityThemeTitle;
        [ProtoMember(20, IsRequired = true, Name="activityThemeTitle", DataFormat=DataFormat.Default)]
		public string activityThemeTitle
		{
			get { return this._activityThemeTitle; }
			set { this._activityThemeTitle = value; }
		}

        private string _selectedNameLab;
        [ProtoMember(21, IsRequired = true, Name="selectedNameLab", DataFormat=DataFormat.Default)]
		public string selectedNameLab
		{
			get { return this._selectedNameLab; }
			set { this._selectedNameLab = value; }
		}
        /// <summary>
        /// Store for undeclared tags. It stays null until protobuf-net meets one, or until it is
        /// asked for with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

		/// <summary>
		/// Explicit implementation, so it is reachable only through an IExtensible reference. The
		/// helper fills the field by ref and creates the store on demand.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
