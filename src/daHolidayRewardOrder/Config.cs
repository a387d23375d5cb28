/*
 * Defines the record that the reward-order holiday event is read into from a protobuf-serialized
 * table. protobuf-net maps each numbered tag to one property: four uint values for the event
 * window and unlock level, two repeated lists for reward previews and activity types, and eighteen
 * strings naming images and labels for the event screens. The properties only store and return
 * values. Nothing here validates a value or links one member to another. Tags that this contract
 * does not declare are kept in an extension object, so a record can be read and written again
 * without losing them.
 */
namespace daHolidayRewardOrder
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using role;
    
    
    /// <summary>
    /// protobuf-net selects members by their tag numbers, and Name="Config" is the message name in
    /// the schema. Renumbering a tag would make the class misread table data that has already been
    /// written.
    /// </summary>
    [Serializable()]
    [ProtoContractAttribute(Name="Config")]
    public class Config : IExtensible
    {
        
        /// <summary>
        /// The backing fields are plain storage. Every property writes straight to its field and
        /// reads straight from it, with no conversion or caching.
        /// </summary>
        private uint _startTime;
        
        private uint _finishTime;
        
        private uint _showTime;
        
        private uint _openLevel;
        
        /// <summary>
        /// String fields stay null until a setter or the deserializer assigns them, so a new Config
        /// that has not been loaded holds null names.
        /// </summary>
        private string _icon;
        
        private string _iconBg;
        
        private string _selectSpr;
        
        private string _selectIcon;
        
        private string _selectIconBg;
        
        private string _normalNameLab;
        
        private string _activityThemeSpr;
        
        private string _titleSpr;
        
        private string _activitySpr;
        
        private string _awardPreviewSpr;
        
        private string _outputSpr;
        
        private string _describeLab;
        
        private string _activityThemeBg;
        
        private string _activityThemeTitle;
        
        private string _holidayNoticeMainBg;
        
        private string _goHolidayBtnSpr;
        
        private string _holidayNameSpr;
        
        private string _holidayDescribeSpr;
        
        private string _goHolidayBtnLab;
        
        private string _selectedNameLab;
        
        /// <summary>
        /// Holds fields whose tags are not declared in this contract. It stays null until
        /// GetExtensionObject asks for it to be created.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// This list is readonly and has no setter, so protobuf-net fills it by adding to the same
        /// instance. Deserializing into a Config that already holds items appends to it instead of
        /// replacing it.
        /// </summary>
        private readonly List<role.SimpleItem> _previewAwards = new List<role.SimpleItem>();
        
        /// <summary>
        /// Starts empty and is never null. An empty list adds nothing to the output for tag 6.
        /// </summary>
        private readonly List<uint> _activeType = new List<uint>();

        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is 0. TwosComplement encodes
        /// the uint as a plain varint, so large values take up to five bytes.
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=true, Name="startTime", DataFormat=DataFormat.TwosComplement)]
        public uint startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }
        
        /// <summary>
        /// No code checks that finishTime comes after startTime. Any uint is accepted here.
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=true, Name="finishTime", DataFormat=DataFormat.TwosComplement)]
        public uint finishTime
        {
            get
            {
                return this._finishTime;
            }
            set
            {
                this._finishTime = value;
            }
        }
        
        /// <summary>
        /// showTime is stored independently of the other two times. Nothing here compares it with
        /// startTime or finishTime.
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=true, Name="showTime", DataFormat=DataFormat.TwosComplement)]
        public uint showTime
        {
            get
            {
                return this._showTime;
            }
            set
            {
                this._showTime = value;
            }
        }
        
        /// <summary>
        /// Kept as a raw uint. This class makes no comparison against any level.
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired=true, Name="openLevel", DataFormat=DataFormat.TwosComplement)]
        public uint openLevel
        {
            get
            {
                return this._openLevel;
            }
            set
            {
                this._openLevel = value;
            }
        }
        
        /// <summary>
        /// Unlike the scalar tags, this one is not marked IsRequired. An empty list is simply
        /// omitted, and when the tag is missing the list stays empty after reading.
        /// </summary>
        [ProtoMemberAttribute(5, Name="previewAwards", DataFormat=DataFormat.Default)]
        public List<role.SimpleItem> previewAwards
        {
            get
            {
                return this._previewAwards;
            }
        }
        
        /// <summary>
        /// There is no IsPacked, so each uint in the list is written as its own tag-6 entry. The
        /// list keeps the order of its entries.
        /// </summary>
        [ProtoMemberAttribute(6, Name="activeType", DataFormat=DataFormat.TwosComplement)]
        public List<uint> activeType
        {
            get
            {
                return this._activeType;
            }
        }
        
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value. All the string tags
        /// from 7 to 26 follow this pattern.
        /// </summary>
        [ProtoMemberAttribute(7, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
        public string icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }
        
        [ProtoMemberAttribute(8, IsRequired=true, Name="iconBg", DataFormat=DataFormat.Default)]
        public string iconBg
        {
            get
            {
                return this._iconBg;
            }
            set
            {
                this._iconBg = value;
            }
        }
        
        [ProtoMemberAttribute(9, IsRequired=true, Name="selectSpr", DataFormat=DataFormat.Default)]
        public string selectSpr
        {
            get
            {
                return this._selectSpr;
            }
            set
            {
                this._selectSpr = value;
            }
        }
        
        [ProtoMemberAttribute(10, IsRequired=true, Name="selectIcon", DataFormat=DataFormat.Default)]
        public string selectIcon
        {
            get
            {
                return this._selectIcon;
            }
            set
            {
                this._selectIcon = value;
            }
        }
        
        [ProtoMemberAttribute(11, IsRequired=true, Name="selectIconBg", DataFormat=DataFormat.Default)]
        public string selectIconBg
        {
            get
            {
                return this._selectIconBg;
            }
            set
            {
                this._selectIconBg = value;
            }
        }
        
        [ProtoMemberAttribute(12, IsRequired=true, Name="normalNameLab", DataFormat=DataFormat.Default)]
        public string normalNameLab
        {
            get
            {
                return this._normalNameLab;
            }
            set
            {
                this._normalNameLab = value;
            }
        }
        
        [ProtoMemberAttribute(13, IsRequired=true, Name="activityThemeSpr", DataFormat=DataFormat.Default)]
        public string activityThemeSpr
        {
            get
            {
                return this._activityThemeSpr;
            }
            set
            {
                this._activityThemeSpr = value;
            }
        }
        
        [ProtoMemberAttribute(14, IsRequired=true, Name="titleSpr", DataFormat=DataFormat.Default)]
        public string titleSpr
        {
            get
            {
                return this._titleSpr;
            }
            set
            {
                this._titleSpr = value;
            }
        }
        
        [ProtoMemberAttribute(15, IsRequired=true, Name="activitySpr", DataFormat=DataFormat.Default)]
        public string activitySpr
        {
            get
            {
                return this._activitySpr;
            }
            set
            {
                this._activitySpr = value;
            }
        }
        
        [ProtoMemberAttribute(16, IsRequired=true, Name="awardPreviewSpr", DataFormat=DataFormat.Default)]
        public string awardPreviewSpr
        {
            get
            {
                return this._awardPreviewSpr;
            }
            set
            {
                this._awardPreviewSpr = value;
            }
        }
        
        [ProtoMemberAttribute(17, IsRequired=true, Name="outputSpr", DataFormat=DataFormat.Default)]
        public string outputSpr
        {
            get
            {
                return this._outputSpr;
            }
            set
            {
                this._outputSpr = value;
            }
        }
        
        [ProtoMemberAttribute(18, IsRequired=true, Name="describeLab", DataFormat=DataFormat.Default)]
        public string describeLab
        {
            get
            {
                return this._describeLab;
            }
            set
            {
                this._describeLab = value;
            }
        }
        
        [ProtoMemberAttribute(19, IsRequired=true, Name="activityThemeBg", DataFormat=DataFormat.Default)]
        public string activityThemeBg
        {
            get
            {
                return this._activityThemeBg;
            }
            set
            {
                this._activityThemeBg = value;
            }
        }
        
        [ProtoMemberAttribute(20, IsRequired=true, Name="activityThemeTitle", DataFormat=DataFormat.Default)]
        public string activityThemeTitle
        {
            get
            {
                return this._activityThemeTitle;
            }
            set
            {
                this._activityThemeTitle = value;
            }
        }
        
        [ProtoMemberAttribute(21, IsRequired=true, Name="holidayNoticeMainBg", DataFormat=DataFormat.Default)]
        public string holidayNoticeMainBg
        {
            get
            {
                return this._holidayNoticeMainBg;
            }
            set
            {
                this._holidayNoticeMainBg = value;
            }
        }
        
        [ProtoMemberAttribute(22, IsRequired=true, Name="goHolidayBtnSpr", DataFormat=DataFormat.Default)]
        public string goHolidayBtnSpr
        {
            get
            {
                return this._goHolidayBtnSpr;
            }
            set
            {
                this._goHolidayBtnSpr = value;
            }
        }
        
        [ProtoMemberAttribute(23, IsRequired=true, Name="holidayNameSpr", DataFormat=DataFormat.Default)]
        public string holidayNameSpr
        {
            get
            {
                return this._holidayNameSpr;
            }
            set
            {
                this._holidayNameSpr = value;
            }
        }
        
        [ProtoMemberAttribute(24, IsRequired=true, Name="holidayDescribeSpr", DataFormat=DataFormat.Default)]
        public string holidayDescribeSpr
        {
            get
            {
                return this._holidayDescribeSpr;
            }
            set
            {
                this._holidayDescribeSpr = value;
            }
        }
        
        [ProtoMemberAttribute(25, IsRequired=true, Name="goHolidayBtnLab", DataFormat=DataFormat.Default)]
        public string goHolidayBtnLab
        {
            get
            {
                return this._goHolidayBtnLab;
            }
            set
            {
                this._goHolidayBtnLab = value;
            }
        }
        
        /// <summary>
        /// Tag 26 is the highest declared here. Data carrying higher tags ends up in
        /// extensionObject rather than in a property.
        /// </summary>
        [ProtoMemberAttribute(26, IsRequired=true, Name="selectedNameLab", DataFormat=DataFormat.Default)]
        public string selectedNameLab
        {
            get
            {
                return this._selectedNameLab;
            }
            set
            {
                this._selectedNameLab = value;
            }
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IExtensible. protobuf-net calls it to store or fetch undeclared fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the field by ref so that the helper can create the extension lazily when
            // createIfMissing is true and save it back into the field.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
