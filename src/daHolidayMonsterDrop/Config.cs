/*
 * Defines the record that the monster-drop holiday event is read into from a protobuf-serialized
 * table, with the same contract shape as the reward-order and multiple-drop records. Tags 1 to 4
 * are required uints for the three times and the unlock level, tags 5 and 6 are repeated reward
 * previews and activity types, and tags 7 to 26 are required strings naming images and labels.
 * Reading a table row fills the backing fields through the setters and appends to the two readonly
 * lists. Nothing here orders the times or validates the strings. Any field with an undeclared tag
 * is parked in the extension object.
 */
namespace daHolidayMonsterDrop
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using role;
    
    
    /// <summary>
    /// The contract is keyed by tag number, not by property order. The numbers in the attributes
    /// below decide how each value is read from the table.
    /// </summary>
    [Serializable()]
    [ProtoContractAttribute(Name="Config")]
    public class Config : IExtensible
    {
        
        /// <summary>
        /// Backing store for the scalar properties. Each defaults to 0 on a new instance.
        /// </summary>
        private uint _startTime;
        
        private uint _finishTime;
        
        private uint _showTime;
        
        private uint _openLevel;
        
        /// <summary>
        /// String storage starts as null. Code reading these names gets null for a record that was
        /// never loaded.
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
        /// Holds tags that the contract does not know. It is created lazily through
        /// GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Readonly with no property setter, so deserialization adds items to this instance.
        /// Reading twice into the same object leaves the items from both reads.
        /// </summary>
        private readonly List<role.SimpleItem> _previewAwards = new List<role.SimpleItem>();
        
        /// <summary>
        /// Empty at construction. Values are added in the order they appear in the data.
        /// </summary>
        private readonly List<uint> _activeType = new List<uint>();

        /// <summary>
        /// Marked required, so tag 1 is written even when the value is 0. It is encoded as a varint
        /// without zigzag.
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
        /// No check exists here that finishTime is greater than or equal to startTime.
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
        /// Stored as given. Its relation to the other times is not enforced by this class.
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
        /// Accepts any uint. 0 is a valid stored value.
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
        /// Optional tag: an empty list writes nothing, and a missing tag leaves the list empty
        /// after reading.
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
        /// Each element is a separate tag-6 varint entry because the member is not marked packed.
        /// The list keeps duplicates and order.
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
        /// All the string tags are required and encoded as length-prefixed UTF-8. The names are
        /// stored exactly as read.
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
        /// Tag 26 is the last declared member. Data with higher tags goes to extensionObject.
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
        /// An explicit IExtensible implementation that protobuf-net uses to store and return fields
        /// outside this contract.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper create the extension when asked and keep it
            // in extensionObject for later calls.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
