/*
 * Defines the outgoing chat message as protobuf-net contracts. ChatSend holds the channel, the raw
 * content bytes, a required ChatParams block and an offline flag. ChatParams adds the sender's
 * role info, routing values, display options such as barrage settings, and a list of ChatItem
 * links. Each ChatItem has one optional slot per link kind, at tags 2 to 30, and only non-null
 * slots are written. Serialization reads whatever is set at that moment, so items must already be
 * in linkItem and chatParams must already be assigned when the ChatSend is serialized.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace role
{
  /// <summary>
  /// Root message of the send path; the nested types are named ChatSend.ChatParams and
  /// ChatSend.ChatParams.ChatItem in C#, while their contract names stay ChatParams and ChatItem.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name=@"ChatSend")]
  public class ChatSend : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// channel is a required varint, so channel 0 is still written explicitly; this class does no
    /// range check on the value.
    /// </summary>
    private uint _channel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint channel
    {
      get {return _channel;}
      set {_channel = value;}
    }
    /// <summary>
    /// content is sent as raw length-prefixed bytes with no text encoding applied here, so the
    /// sender picks how text becomes bytes and the receiver must decode it the same way.
    /// </summary>
    private byte[] _content;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] content
    {
      get {return _content;}
      set {_content = value;}
    }
    /// <summary>
    /// chatParams is required and nested as a length-prefixed sub-message; it starts null, so a
    /// caller has to assign one before the message is complete.
    /// </summary>
    private ChatSend.ChatParams _chatParams;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chatParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ChatSend.ChatParams chatParams
    {
      get {return _chatParams;}
      set {_chatParams = value;}
    }
    /// <summary>
    /// offlineMsg defaults to false and is left out when false, so only true puts tag 4 on the
    /// wire.
    /// </summary>
    private bool _offlineMsg;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offlineMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool offlineMsg
    {
      get {return _offlineMsg;}
      set {_offlineMsg = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Per-message options, all of them optional: a fresh ChatParams with nothing set and an empty
    /// linkItem serializes to an empty sub-message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatParams")]
    public class ChatParams : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// roleInfo is a nested message that is written only when non-null.
      /// </summary>
      private RoleInfo _roleInfo;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public RoleInfo roleInfo
      {
        get {return _roleInfo;}
        set {_roleInfo = value;}
      }
      /// <summary>
      /// linkItem holds the attached links; it is readonly and not packed, so callers append
      /// ChatItem objects, each written as its own tag 3 entry, and the receiver gets them in the
      /// order they were added.
      /// </summary>
      private readonly global::System.Collections.Generic.List<ChatSend.ChatParams.ChatItem> _linkItem = new global::System.Collections.Generic.List<ChatSend.ChatParams.ChatItem>();
      [global::ProtoBuf.ProtoMember(3, Name=@"linkItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ChatSend.ChatParams.ChatItem> linkItem
      {
        get { return _linkItem; }
      }
    
      /// <summary>
      /// time, privateID and speakerType are optional uint varints that drop out at 0; a receiver
      /// reads an absent tag as 0, so 0 and unset mean the same thing on the wire.
      /// </summary>
      private uint _time;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
      public uint time
      {
        get {return _time;}
        set {_time = value;}
      }
      private uint _privateID;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"privateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
      public uint privateID
      {
        get {return _privateID;}
        set {_privateID = value;}
      }
      /// <summary>
      /// privateName starts as "" to match its DefaultValue, so an empty name is skipped on write
      /// and a name that was never read is "" rather than null.
      /// </summary>
      private string _privateName = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"privateName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string privateName
      {
        get {return _privateName;}
        set {_privateName = value;}
      }
      /// <summary>
      /// barrageParams is its own message type; it is written only when assigned, and once present
      /// its barrageType is always sent.
      /// </summary>
      private barrageParams _barrageParams;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"barrageParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public barrageParams barrageParams
      {
        get {return _barrageParams;}
        set {_barrageParams = value;}
      }
      private uint _speakerType;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"speakerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
      public uint speakerType
      {
        get {return _speakerType;}
        set {_speakerType = value;}
      }
    
      /// <summary>
      /// syncLog is a uint, not a bool, so values such as 2 round-trip unchanged; only 0 is left
      /// out.
      /// </summary>
      private uint _syncLog;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"syncLog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
      public uint syncLog
      {
        get {return _syncLog;}
        set {_syncLog = value;}
      }
      /// <summary>
      /// handWrite and isBlackHole are booleans written as a one-byte varint only when true.
      /// </summary>
      private bool _handWrite;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"handWrite", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
      public bool handWrite
      {
        get {return _handWrite;}
        set {_handWrite = value;}
      }
      private bool _isBlackHole;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isBlackHole", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
      public bool isBlackHole
      {
        get {return _isBlackHole;}
        set {_isBlackHole = value;}
      }
      /// <summary>
      /// Unknown-field store for ChatParams, separate from the stores on ChatSend and ChatItem.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        /// <summary>
        /// One attached link. Each link kind has its own nullable slot at a fixed tag, and
        /// protobuf-net writes every non-null slot, so nothing in this class limits an item to a
        /// single filled slot.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatItem")]
        public class ChatItem : global::ProtoBuf.IExtensible
        {
          /// <summary>
          /// linkType has no ProtoMember attribute, so protobuf-net neither writes nor reads it;
          /// its value lives only on the local object and reads back as 0 after a serialize and
          /// deserialize round trip.
          /// </summary>
          private uint _linkType;
          public uint linkType
          {
            get {return _linkType;}
            set {_linkType = value;}
          }
          /// <summary>
          /// normalItem opens the slots at tag 2; every slot is optional with a null default, so an
          /// unset link adds no bytes.
          /// </summary>
          private Item _normalItem;
          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"normalItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public Item normalItem
          {
            get {return _normalItem;}
            set {_normalItem = value;}
          }
          private ChatLinkPosition _position;
          [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkPosition position
          {
            get {return _position;}
            set {_position = value;}
          }
          private ChatLinkTeamInvite _teamInvite;
          [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"teamInvite", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkTeamInvite teamInvite
          {
            get {return _teamInvite;}
            set {_teamInvite = value;}
          }
          private ChatLinkSpacePersonal _spacePersonal;
          [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"spacePersonal", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkSpacePersonal spacePersonal
          {
            get {return _spacePersonal;}
            set {_spacePersonal = value;}
          }
          private ChatLinkVoice _voice;
          [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"voice", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkVoice voice
          {
            get {return _voice;}
            set {_voice = value;}
          }
        
          private ChatLinkRaidHelp _raidHelp;
          [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"raidHelp", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkRaidHelp raidHelp
          {
            get {return _raidHelp;}
            set {_raidHelp = value;}
          }
          private ChatLinkDevelopSys _developSys;
          [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"developSys", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkDevelopSys developSys
          {
            get {return _developSys;}
            set {_developSys = value;}
          }
          private ChatLinkTitleItem _titleItem;
          [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"titleItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkTitleItem titleItem
          {
            get {return _titleItem;}
            set {_titleItem = value;}
          }
          private ChatLinkWornEquip _wornEquip;
          [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"wornEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkWornEquip wornEquip
          {
            get {return _wornEquip;}
            set {_wornEquip = value;}
          }
          private ChatLinkFactionConstructHelp _factionConstructHelp;
          [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"factionConstructHelp", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkFactionConstructHelp factionConstructHelp
          {
            get {return _factionConstructHelp;}
            set {_factionConstructHelp = value;}
          }
          private ChatLinkAchievement _achievement;
          [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"achievement", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkAchievement achievement
          {
            get {return _achievement;}
            set {_achievement = value;}
          }
          private ChatLinkTaskAchievement _taskAchievement;
          [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"taskAchievement", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkTaskAchievement taskAchievement
          {
            get {return _taskAchievement;}
            set {_taskAchievement = value;}
          }
          private ChatLinkOpenUI _openUI;
          [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"openUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkOpenUI openUI
          {
            get {return _openUI;}
            set {_openUI = value;}
          }
          private ChatLinkDragonCaveShare _dragonCaveShare;
          [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"dragonCaveShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkDragonCaveShare dragonCaveShare
          {
            get {return _dragonCaveShare;}
            set {_dragonCaveShare = value;}
          }
          private ChatLinkBossHomeShare _bossHomeShare;
          [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"bossHomeShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkBossHomeShare bossHomeShare
          {
            get {return _bossHomeShare;}
            set {_bossHomeShare = value;}
          }
          private ChatLinkHuntBossShare _huntBossShare;
          [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"huntBossShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkHuntBossShare huntBossShare
          {
            get {return _huntBossShare;}
            set {_huntBossShare = value;}
          }
          /// <summary>
          /// timeSpaceSegmentumShare reuses the ChatLinkBossHomeShare type that bossHomeShare has
          /// at tag 16, so the two are told apart only by tag 18 and the property, not by their
          /// content type.
          /// </summary>
          private ChatLinkBossHomeShare _timeSpaceSegmentumShare;
          [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"timeSpaceSegmentumShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkBossHomeShare timeSpaceSegmentumShare
          {
            get {return _timeSpaceSegmentumShare;}
            set {_timeSpaceSegmentumShare = value;}
          }
          private ChatLinkBossCityHelp _bossCityHelp;
          [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"bossCityHelp", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkBossCityHelp bossCityHelp
          {
            get {return _bossCityHelp;}
            set {_bossCityHelp = value;}
          }
          private ChatLinkWornEquipFirm _wornEquipFirm;
          [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"wornEquipFirm", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkWornEquipFirm wornEquipFirm
          {
            get {return _wornEquipFirm;}
            set {_wornEquipFirm = value;}
          }
          private ChatLinkFlowerBack _flowerBack;
          [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"flowerBack", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkFlowerBack flowerBack
          {
            get {return _flowerBack;}
            set {_flowerBack = value;}
          }
          private ChatLinkWeddingAppointment _appointment;
          [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"appointment", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkWeddingAppointment appointment
          {
            get {return _appointment;}
            set {_appointment = value;}
          }
          /// <summary>
          /// wingItem, petItem and soulCardItem at tags 23 to 25 are link slots with their own
          /// types, separate from the wings, pets and soulCard blocks inside AttrCompareInfo.
          /// </summary>
          private ChatLinkWing _wingItem;
          [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"wingItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkWing wingItem
          {
            get {return _wingItem;}
            set {_wingItem = value;}
          }
          private ChatLinkPet _petItem;
          [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"petItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkPet petItem
          {
            get {return _petItem;}
            set {_petItem = value;}
          }
        
          private ChatLinkSoulCard _soulCardItem;
          [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"soulCardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkSoulCard soulCardItem
          {
            get {return _soulCardItem;}
            set {_soulCardItem = value;}
          }
          /// <summary>
          /// formulaShare is typed as ChatLinkDAHolidayMake; the property name and the type name
          /// differ, and tag 26 is what binds them on the wire.
          /// </summary>
          private ChatLinkDAHolidayMake _formulaShare;
          [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"formulaShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkDAHolidayMake formulaShare
          {
            get {return _formulaShare;}
            set {_formulaShare = value;}
          }
          
          private ChatLinkWorldHongBao _worldHongBao;
          [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"worldHongBao", DataFormat = global::ProtoBuf.DataFormat.Default)]		
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkWorldHongBao worldHongBao
          {
            get {return _worldHongBao;}
            set {_worldHongBao = value;}     
          }
          private ChatLinkRichesHunt _richesHunt;
          [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"richesHunt", DataFormat = global::ProtoBuf.DataFormat.Default)]		
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkRichesHunt richesHunt
          {
            get {return _richesHunt;}
            set {_richesHunt = value;}    
          }
          /// <summary>
          /// attrCompareShare embeds the whole two-sided comparison, which can be large because
          /// each side carries several lists and sub-blocks.
          /// </summary>
          private ChatLinkAttrCompareShare _attrCompareShare;
          [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"attrCompareShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkAttrCompareShare attrCompareShare
          {
            get {return _attrCompareShare;}
            set {_attrCompareShare = value;}
          }
          /// <summary>
          /// outfit at tag 30 holds the shared outfit preview; as with every other slot, leaving it
          /// null removes it from the message.
          /// </summary>
          private ChatLinkOutFit _outfit;
          [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"outfit", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValueAttribute(null)]
          public ChatLinkOutFit outfit
          {
            get {return _outfit;}
            set {_outfit = value;}
          }	
        /// <summary>
        /// Each ChatItem keeps its own unknown-field store, so a link kind this class does not
        /// declare stays with the item it arrived in and is written back with it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
  }
}
