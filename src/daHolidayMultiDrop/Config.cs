/*
 * Defines the record that the multiple-drop holiday event is read into from a protobuf-serialized
 * table. Its contract has the same twenty-six tags, names and encodings as
 * daHolidayRewardOrder.Config, but it is a separate type in its own namespace. Four uint scalars
 * hold the event window and unlock level, two lists hold the reward previews and activity types,
 * and eighteen strings name screen images and labels. Every accessor reads or writes its backing
 * field directly with no checks. Unknown tags go to the extension object so they survive a round
 * trip.
 */
namespace daHolidayMultiDrop
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using role;
    
    
    /// <summary>
    /// The message name Config and the tag numbers form the wire contract. Changing either breaks
    /// the reading of tables that already exist.
    /// </summary>
    [Serializable()]
    [ProtoContractAttribute(Name="Config")]
    public class Config : IExtensible
    {
        
        /// <summary>
        /// Each scalar backing field defaults to 0 until the setter or the deserializer assigns it.
        /// </summary>
        private uint _startTime;
        
        private uint _finishTime;
        
        private uint _showTime;
        
        private uint _openLevel;
        
        /// <summary>
        /// Each string backing field is null until it is assigned. No getter replaces a null with
        /// an empty string.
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
        /// Stores the fields of incoming data that no property declares. GetExtensionObject creates
        /// it on demand.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Because the list is created once and is readonly, callers always receive the same
        /// instance. Changing the returned list changes this record.
        /// </summary>
        private readonly List<role.SimpleItem> _previewAwards = new List<role.SimpleItem>();
        
        /// <summary>
        /// Same rule as previewAwards: the list is never null, and protobuf-net adds decoded values
        /// to it instead of assigning a new list.
        /// </summary>
        private readonly List<uint> _activeType = new List<uint>();

        /// <summary>
        /// A required uint is always emitted, even when it is 0, encoded as an unsigned varint
        /// under tag 1.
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
        /// Nothing ties finishTime to startTime. A table row with finishTime lower than startTime
        /// still loads unchanged.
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
        /// Like the other times, this value is stored as it was read. This class never interprets
        /// it.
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
        /// The setter accepts any uint, including 0. No minimum is enforced.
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
        /// This tag is optional. When the list is empty, nothing is written for tag 5, and a
        /// missing tag leaves the list empty.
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
        /// The elements are written unpacked, one tag-6 entry for each value in order, and
        /// duplicate values are kept as they are.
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
        /// The string tags from here to 26 are length-prefixed UTF-8 entries. Each is marked
        /// IsRequired, matching the scalar tags.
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
        /// Tag 26 is the last one declared. Any new member would need an unused tag number to stay
        /// compatible with data already written.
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
        /// protobuf-net reaches this only through the IExtensible interface, to keep fields that
        /// this contract does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The ref argument lets the helper save a newly created extension into
            // extensionObject. When createIfMissing is false, this only returns whatever the field
            // already holds.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
