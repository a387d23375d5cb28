/*
 * Defines the configuration tree for a timed team-exploration event as protobuf-net contracts. The
 * root is Config, and nested message classes cover team costs, maps, events, monsters, boxes,
 * textures, ranks, model placements and shop offers. Data moves only through serialization: the
 * deserializer builds each object with its parameterless constructor, sets scalar properties by
 * field number and appends decoded elements to the get-only lists, and game code then reads the
 * filled tree. Each class keeps its own extension buffer, so undeclared wire fields survive a
 * round trip. No class checks ranges, ordering or cross-references between lists, so that checking
 * falls to the code that reads the data.
 */
namespace daAbyssRuins
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Config")]
    public partial class Config : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// The serializer calls this constructor before it fills any field. Every list field already
      /// has an instance from its initializer, so a fresh Config has empty, non-null lists, zero
      /// numbers and null strings.
      /// </summary>
      public Config() {}


      /// <summary>
      /// IsRequired makes the serializer write this field even when its value is 0. With
      /// TwosComplement, a uint is written as a plain varint: 0 to 127 take one byte, 300 takes
      /// two, and the largest uint takes five.
      /// </summary>
      private uint _startTime;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint startTime
      {
        get { return _startTime; }
        set { _startTime = value; }
      }

      /// <summary>
      /// Stored apart from startTime and never compared with it. This class does not ensure
      /// finishTime is the larger value, so code that computes a duration from the two should
      /// expect equal or reversed values.
      /// </summary>
      private uint _finishTime;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint finishTime
      {
        get { return _finishTime; }
        set { _finishTime = value; }
      }

      /// <summary>
      /// A required scalar like the two times above. Nothing in this class relates it to startTime
      /// or finishTime.
      /// </summary>
      private uint _showTime;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint showTime
      {
        get { return _showTime; }
        set { _showTime = value; }
      }

      /// <summary>
      /// Written even at 0 because it is required. The class attaches no special meaning to 0 and
      /// sets no upper limit.
      /// </summary>
      private uint _openLevel;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint openLevel
      {
        get { return _openLevel; }
        set { _openLevel = value; }
      }

      /// <summary>
      /// A plain required counter. No code here derives it from startTime and finishTime or checks
      /// it against them.
      /// </summary>
      private uint _lastingDay;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint lastingDay
      {
        get { return _lastingDay; }
        set { _lastingDay = value; }
      }

      /// <summary>
      /// Readonly field holding the only list instance this Config ever has. On read, protobuf-net
      /// adds each decoded TeamCreateCostData to this list instead of replacing it, so the property
      /// is never null. Deserializing into an existing Config appends to entries already present.
      /// Elements keep wire order, and duplicate times values are not rejected.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.TeamCreateCostData> _teamCreateCost = new global::System.Collections.Generic.List<daAbyssRuins.Config.TeamCreateCostData>();
      [global::ProtoBuf.ProtoMember(6, Name=@"teamCreateCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.TeamCreateCostData> teamCreateCost
      {
        get { return _teamCreateCost; }
      }

      /// <summary>
      /// Stored exactly as received. Nothing in this class parses or validates the expression, so a
      /// malformed value only shows up when the reading code tries to use it. Being required, a
      /// non-null value is always written.
      /// </summary>
      private string _startExploreCron;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"startExploreCron", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string startExploreCron
      {
        get { return _startExploreCron; }
        set { _startExploreCron = value; }
      }

      /// <summary>
      /// Stored and written like startExploreCron. No check here ties the two expressions together.
      /// </summary>
      private string _closeExploreCron;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"closeExploreCron", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string closeExploreCron
      {
        get { return _closeExploreCron; }
        set { _closeExploreCron = value; }
      }

      /// <summary>
      /// A required uint with no defined relation to lastingDay or the time fields in this class.
      /// </summary>
      private uint _startExploreDay;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"startExploreDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint startExploreDay
      {
        get { return _startExploreDay; }
        set { _startExploreDay = value; }
      }

      /// <summary>
      /// Kept as a bare number with no unit conversion here. Code that compares it with other
      /// values has to use them in matching units.
      /// </summary>
      private uint _teamLimitTime;
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"teamLimitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint teamLimitTime
      {
        get { return _teamLimitTime; }
        set { _teamLimitTime = value; }
      }

      /// <summary>
      /// Paired with maxNameLength. Neither the setters nor the serializer check that this value is
      /// not above the maximum, so a reversed pair reads back exactly as written.
      /// </summary>
      private uint _minNameLength;
      [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"minNameLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint minNameLength
      {
        get { return _minNameLength; }
        set { _minNameLength = value; }
      }

      /// <summary>
      /// A name-length check built on this pair has to cope with maxNameLength being 0 or below
      /// minNameLength, because both arrive unchecked.
      /// </summary>
      private uint _maxNameLength;
      [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"maxNameLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint maxNameLength
      {
        get { return _maxNameLength; }
        set { _maxNameLength = value; }
      }

      /// <summary>
      /// Required, so 0 is written and read back like any other value. Nothing here limits the
      /// count or gives 0 a special meaning.
      /// </summary>
      private uint _maxMemberCount;
      [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"maxMemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint maxMemberCount
      {
        get { return _maxMemberCount; }
        set { _maxMemberCount = value; }
      }

      /// <summary>
      /// Kept as a number only. Nothing here checks that it equals the mapID of an entry in mapCfg,
      /// so a lookup by this value may find no map.
      /// </summary>
      private uint _initMapID;
      [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"initMapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint initMapID
      {
        get { return _initMapID; }
        set { _initMapID = value; }
      }

      /// <summary>
      /// Map entries in wire order. Finding a map by mapID means a linear search through this list
      /// unless the caller builds its own index, and two entries with the same mapID are both kept.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.MapData> _mapCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.MapData>();
      [global::ProtoBuf.ProtoMember(15, Name=@"mapCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.MapData> mapCfg
      {
        get { return _mapCfg; }
      }
      /// <summary>
      /// Event definitions in wire order. Entries are not indexed by eventID, and duplicate ids are
      /// not rejected.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.EventCfgData> _eventCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.EventCfgData>();
      [global::ProtoBuf.ProtoMember(16, Name=@"eventCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.EventCfgData> eventCfg
      {
        get { return _eventCfg; }
      }
    
      /// <summary>
      /// Monster entries appended in wire order. The list may be empty, in which case any lookup by
      /// monsterID finds nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.MonsterData> _monsterCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.MonsterData>();
      [global::ProtoBuf.ProtoMember(17, Name=@"monsterCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.MonsterData> monsterCfg
      {
        get { return _monsterCfg; }
      }
    
      /// <summary>
      /// A flat list of valueID and typeID pairs, kept in wire order with no grouping or
      /// deduplication.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.MonsterAttrsData> _monsterAttrsCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.MonsterAttrsData>();
      [global::ProtoBuf.ProtoMember(18, Name=@"monsterAttrsCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.MonsterAttrsData> monsterAttrsCfg
      {
        get { return _monsterAttrsCfg; }
      }
    
      /// <summary>
      /// Box entries in wire order. A lookup by boxType has to search the list and handle both no
      /// match and more than one match.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.BoxData> _boxCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.BoxData>();
      [global::ProtoBuf.ProtoMember(19, Name=@"boxCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.BoxData> boxCfg
      {
        get { return _boxCfg; }
      }
    
      /// <summary>
      /// Texture entries in wire order. textureID is optional in TextureData, so several entries
      /// can read back with id 0.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.TextureData> _textureCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.TextureData>();
      [global::ProtoBuf.ProtoMember(20, Name=@"textureCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.TextureData> textureCfg
      {
        get { return _textureCfg; }
      }

      /// <summary>
      /// Uses the same RankData type as teamRankCfg, but the two lists are separate instances under
      /// field numbers 21 and 22. Entries added to one never show up in the other.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.RankData> _personRankCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.RankData>();
      [global::ProtoBuf.ProtoMember(21, Name=@"personRankCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.RankData> personRankCfg
      {
        get { return _personRankCfg; }
      }

      /// <summary>
      /// The team-side rank table. It is read and written entirely independently of personRankCfg.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.RankData> _teamRankCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.RankData>();
      [global::ProtoBuf.ProtoMember(22, Name=@"teamRankCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.RankData> teamRankCfg
      {
        get { return _teamRankCfg; }
      }

      /// <summary>
      /// A required uint, written even at 0. No code here compares it with the health values in
      /// MapData.
      /// </summary>
      private uint _maxHealth;
      [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"maxHealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint maxHealth
      {
        get { return _maxHealth; }
        set { _maxHealth = value; }
      }

      /// <summary>
      /// Placement entries in wire order. Each element's position may be null even though the
      /// element itself is present.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.PlaceModelData> _placeModelConfig = new global::System.Collections.Generic.List<daAbyssRuins.Config.PlaceModelData>();
      [global::ProtoBuf.ProtoMember(24, Name=@"placeModelConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.PlaceModelData> placeModelConfig
      {
        get { return _placeModelConfig; }
      }

      /// <summary>
      /// Shares the RechargeData type with traderCfg. The two lists have different field numbers
      /// and separate instances, so the same id can appear in both without conflict.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.RechargeData> _rechargeCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.RechargeData>();
      [global::ProtoBuf.ProtoMember(25, Name=@"rechargeCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.RechargeData> rechargeCfg
      {
        get { return _rechargeCfg; }
      }

      /// <summary>
      /// Second list of RechargeData, read and written independently of rechargeCfg.
      /// </summary>
      private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.RechargeData> _traderCfg = new global::System.Collections.Generic.List<daAbyssRuins.Config.RechargeData>();
      [global::ProtoBuf.ProtoMember(26, Name=@"traderCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<daAbyssRuins.Config.RechargeData> traderCfg
      {
        get { return _traderCfg; }
      }

      /// <summary>
      /// A required uint with no unit or limit enforced here. Like the other scalars it reads back
      /// as 0 when the sender wrote 0.
      /// </summary>
      private uint _maxFightTime;
      [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"maxFightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint maxFightTime
      {
        get { return _maxFightTime; }
        set { _maxFightTime = value; }
      }

      /// <summary>
      /// Kept as a number only. Nothing here schedules anything from it.
      /// </summary>
      private uint _recoverTime;
      [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"recoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint recoverTime
      {
        get { return _recoverTime; }
        set { _recoverTime = value; }
      }

      /// <summary>
      /// Field number 29, the highest in Config. The spacing around Name in its attribute makes no
      /// difference to the serializer.
      /// </summary>
      private uint _memberMaxFightTime;
      [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"memberMaxFightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint memberMaxFightTime
      {
        get { return _memberMaxFightTime; }
        set { _memberMaxFightTime = value; }
      }
      /// <summary>
      /// Holds wire fields whose numbers this class does not declare. It stays null until the
      /// serializer meets such a field or a caller asks for the buffer with createIfMissing set to
      /// true. When the object is written again, those stored fields are written back, so data from
      /// a newer schema is not lost by a read-write cycle.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// An explicit interface implementation, so it can only be reached through an IExtensible
      /// reference. Extensible.GetExtensionObject takes the field by ref so that it can create and
      /// store the buffer on first use. With createIfMissing false it returns the current value,
      /// which may be null.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamCreateCostData")]
      public partial class TeamCreateCostData : global::ProtoBuf.IExtensible
      {
        public TeamCreateCostData() {}
        /// <summary>
        /// Always written, even at 0, so a row for times 0 round-trips as a real row and not as an
        /// absent field.
        /// </summary>
        private uint _times;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint times
        {
          get { return _times; }
          set { _times = value; }
        }
        /// <summary>
        /// Readonly list of cost items. Decoded elements are appended to it in wire order, and an
        /// empty list means no items were sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> cost
        {
          get { return _cost; }
        }

        /// <summary>
        /// Each nested class has its own extension buffer, independent of the one in Config, so
        /// undeclared fields stay with the message they came in.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapData")]
      public partial class MapData : global::ProtoBuf.IExtensible
      {
        public MapData() {}
        /// <summary>
        /// Required, so a map with id 0 is still written explicitly. Uniqueness across mapCfg is
        /// not checked.
        /// </summary>
        private uint _mapID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mapID
        {
          get { return _mapID; }
          set { _mapID = value; }
        }
        /// <summary>
        /// A required string, written whenever it is set. This class gives it no default, so an
        /// unset name stays null.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _openCost = new global::System.Collections.Generic.List<role.SimpleItem>();
        public global::System.Collections.Generic.List<role.SimpleItem> openCost
        {
          get { return _openCost; }
        }
        private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.MapData.OpenConditionData> _openCondition = new global::System.Collections.Generic.List<daAbyssRuins.Config.MapData.OpenConditionData>();
        public global::System.Collections.Generic.List<daAbyssRuins.Config.MapData.OpenConditionData> openCondition
        {
          get { return _openCondition; }
        }
        private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.MapData.OneEvent> _eventList = new global::System.Collections.Generic.List<daAbyssRuins.Config.MapData.OneEvent>();

        public global::System.Collections.Generic.List<daAbyssRuins.Config.MapData.OneEvent> eventList
        {
          get { return _eventList; }
        }
        /// <summary>
        /// Optional, with 0 declared as its default. A value of 0 is left out on write, and when
        /// the field is absent the reader keeps the initializer's 0, so absent and zero cannot be
        /// told apart.
        /// </summary>
        private uint _isRunInto;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isRunInto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint isRunInto
        {
          get { return _isRunInto; }
          set { _isRunInto = value; }
        }
        /// <summary>
        /// Optional. When field 8 is missing from the wire the property keeps its initial value of
        /// 0.
        /// </summary>
        private uint _exploreCostPower;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"exploreCostPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exploreCostPower
        {
          get { return _exploreCostPower; }
          set { _exploreCostPower = value; }
        }
        /// <summary>
        /// Defaults to 0, and both an absent field and an explicit 0 read back as 0. Code that uses
        /// this value has to decide itself whether 0 means "unset" or a real setting, because the
        /// class records no difference.
        /// </summary>
        private uint _enterSetHealth;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enterSetHealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enterSetHealth
        {
          get { return _enterSetHealth; }
          set { _enterSetHealth = value; }
        }
        /// <summary>
        /// Same default rule as enterSetHealth: a 0 is not written, and a missing field reads back
        /// as 0.
        /// </summary>
        private uint _deadCostHealth;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"deadCostHealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint deadCostHealth
        {
          get { return _deadCostHealth; }
          set { _deadCostHealth = value; }
        }
        /// <summary>
        /// Carries field number 12 and defaults to 0. It is optional, so 0 never appears on the
        /// wire for it.
        /// </summary>
        private uint _enterGetSoulBottle;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"enterGetSoulBottle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enterGetSoulBottle
        {
          get { return _enterGetSoulBottle; }
          set { _enterGetSoulBottle = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

          [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenConditionData")]
          public partial class OpenConditionData : global::ProtoBuf.IExtensible
          {
            public OpenConditionData() {}
            /// <summary>
            /// Required, so a rule of type 0 is still written explicitly.
            /// </summary>
            private uint _type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint type
            {
              get { return _type; }
              set { _type = value; }
            }
            private readonly global::System.Collections.Generic.List<uint> _param = new global::System.Collections.Generic.List<uint>();
            public global::System.Collections.Generic.List<uint> param
            {
              get { return _param; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
          [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneEvent")]
          public partial class OneEvent : global::ProtoBuf.IExtensible
          {
            public OneEvent() {}
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
              get { return _id; }
              set { _id = value; }
            }
            /// <summary>
            /// Optional with no declared default. An entry written without a rate reads back with
            /// rate 0, the field's initial value.
            /// </summary>
            private uint _rate;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint rate
            {
              get { return _rate; }
              set { _rate = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventCfgData")]
      public partial class EventCfgData : global::ProtoBuf.IExtensible
      {
        public EventCfgData() {}
        /// <summary>
        /// Required and written even at 0. Duplicates across eventCfg are not rejected.
        /// </summary>
        private uint _eventID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eventID
        {
          get { return _eventID; }
          set { _eventID = value; }
        }
        /// <summary>
        /// A required numeric code. Nothing in this class interprets it or links it to the contents
        /// of the parameter list.
        /// </summary>
        private uint _eventType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eventType
        {
          get { return _eventType; }
          set { _eventType = value; }
        }
        /// <summary>
        /// A required display string. It is null until set, because the field has no initializer.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        private readonly global::System.Collections.Generic.List<uint> _param = new global::System.Collections.Generic.List<uint>();
        public global::System.Collections.Generic.List<uint> param
        {
          get { return _param; }
        }

          /// <summary>
          /// Reference member whose default is null. A null value is not written, and when field 5
          /// is absent the property stays null, so readers must null-check it. It is independent of
          /// position (field 14), which uses a different type, and either one may be null on its
          /// own.
          /// </summary>
          private role.Position _pos;
          [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public role.Position pos
          {
            get { return _pos; }
            set { _pos = value; }
          }
        /// <summary>
        /// Optional with default 0. Zero is left out on write, and a missing field reads back as 0.
        /// </summary>
        private uint _helpRuinsScore;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"helpRuinsScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint helpRuinsScore
        {
          get { return _helpRuinsScore; }
          set { _helpRuinsScore = value; }
        }
        /// <summary>
        /// Optional. When field 7 is absent the property keeps its initial 0.
        /// </summary>
        private uint _hurtRuinsScore;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hurtRuinsScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hurtRuinsScore
        {
          get { return _hurtRuinsScore; }
          set { _hurtRuinsScore = value; }
        }
        /// <summary>
        /// Default 0. Because zero is omitted, an event that grants no soul bottles costs no bytes
        /// for this field.
        /// </summary>
        private uint _soulBottle;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"soulBottle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soulBottle
        {
          get { return _soulBottle; }
          set { _soulBottle = value; }
        }
        private readonly global::System.Collections.Generic.List<uint> _dropset = new global::System.Collections.Generic.List<uint>();
        public global::System.Collections.Generic.List<uint> dropset
        {
          get { return _dropset; }
        }
        private readonly global::System.Collections.Generic.List<daAbyssRuins.Config.EventCfgData.TextureDropData> _textureDrop = new global::System.Collections.Generic.List<daAbyssRuins.Config.EventCfgData.TextureDropData>();
        public global::System.Collections.Generic.List<daAbyssRuins.Config.EventCfgData.TextureDropData> textureDrop
        {
          get { return _textureDrop; }
        }

          /// <summary>
          /// Explicitly initialized to null, which matches the declared default. Nothing is written
          /// when it is null, and the property stays null when field 12 is missing, so callers must
          /// check it before reading it.
          /// </summary>
          private awardsPreviewData _awardsPreview = null;
          [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"awardsPreview", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public awardsPreviewData awardsPreview
          {
            get { return _awardsPreview; }
            set { _awardsPreview = value; }
          }
          
          /// <summary>
          /// Optional string with no initializer. When field 13 is absent the property stays null,
          /// not empty.
          /// </summary>
          private string _eventDesc;
          [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"eventDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string eventDesc
          {
            get { return _eventDesc; }
            set { _eventDesc = value; }
          }
          /// <summary>
          /// A nested positionInfo that defaults to null. A present but all-zero position is a
          /// non-null object whose coordinates all read as 0.
          /// </summary>
          private daAbyssRuins.Config.positionInfo _position;
          [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public daAbyssRuins.Config.positionInfo position
          {
            get { return _position; }
            set { _position = value; }
          }
          /// <summary>
          /// FixedSize is how protobuf writes a float: always four bytes, whatever the value. With
          /// 0 as the default, a rotation of exactly 0 is omitted and reads back as 0.
          /// </summary>
          private float _rotationY;
          [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"rotationY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float rotationY
          {
            get { return _rotationY; }
            set { _rotationY = value; }
          }
          /// <summary>
          /// An absent scale and an explicit 0 both read as 0. Code that multiplies a size by this
          /// value gets zero unless it substitutes its own value for 0.
          /// </summary>
          private float _scale;
          [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float scale
          {
            get { return _scale; }
            set { _scale = value; }
          }
        /// <summary>
        /// The extension buffer of EventCfgData is separate from the one in each of its
        /// TextureDropData children.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

          [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TextureDropData")]
          public partial class TextureDropData : global::ProtoBuf.IExtensible
          {
            public TextureDropData() {}
            /// <summary>
            /// Required, so an id of 0 is still written.
            /// </summary>
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
              get { return _id; }
              set { _id = value; }
            }
            /// <summary>
            /// Optional with no declared default. A missing rate reads back as 0, the field's
            /// initial value.
            /// </summary>
            private uint _rate;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint rate
            {
              get { return _rate; }
              set { _rate = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterData")]
      public partial class MonsterData : global::ProtoBuf.IExtensible
      {
        public MonsterData() {}
        /// <summary>
        /// Optional, so an entry may read back with id 0 when the sender left the field out.
        /// </summary>
        private uint _monsterID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monsterID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint monsterID
        {
          get { return _monsterID; }
          set { _monsterID = value; }
        }
        /// <summary>
        /// Stored without any comparison to maxLevel or level.
        /// </summary>
        private uint _minLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint minLevel
        {
          get { return _minLevel; }
          set { _minLevel = value; }
        }
        /// <summary>
        /// Read independently of minLevel. A reversed pair is kept exactly as received.
        /// </summary>
        private uint _maxLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint maxLevel
        {
          get { return _maxLevel; }
          set { _maxLevel = value; }
        }
        /// <summary>
        /// The one required level value. It is written even at 0 and is not clamped to the optional
        /// range above.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
          get { return _level; }
          set { _level = value; }
        }
        /// <summary>
        /// Optional float, always four bytes on the wire when it is written. An absent field leaves
        /// 0, and no range such as 0 to 1 is enforced.
        /// </summary>
        private float _skipGradeRate;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skipGradeRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float skipGradeRate
        {
          get { return _skipGradeRate; }
          set { _skipGradeRate = value; }
        }
        /// <summary>
        /// The only 64-bit member in this tree. As a varint, values below 128 take one byte and the
        /// largest ulong takes ten.
        /// </summary>
        private ulong _totalGrade;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong totalGrade
        {
          get { return _totalGrade; }
          set { _totalGrade = value; }
        }
        private readonly global::System.Collections.Generic.List<daAbyssRuins.AttrData> _attrs = new global::System.Collections.Generic.List<daAbyssRuins.AttrData>();
        public global::System.Collections.Generic.List<daAbyssRuins.AttrData> attrs
        {
          get { return _attrs; }
        }

          /// <summary>
          /// Optional uint. A missing field leaves 0, and this class gives no code its own meaning.
          /// </summary>
          private uint _rareTagType;
          [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rareTagType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint rareTagType
          {
            get { return _rareTagType; }
            set { _rareTagType = value; }
          }
          /// <summary>
          /// Config.positionInfo here resolves to the nested daAbyssRuins.Config.positionInfo. It
          /// defaults to null, and a null position is not written.
          /// </summary>
          private Config.positionInfo _position = null;
          [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public Config.positionInfo position
          {
            get { return _position; }
            set { _position = value; }
          }
          /// <summary>
          /// Belongs with position and scale as the first of four placement groups. Each group's
          /// rotation is written as a four-byte float and omitted when it is 0.
          /// </summary>
          private float _rotationY;
          [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rotationY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float rotationY
          {
            get { return _rotationY; }
            set { _rotationY = value; }
          }
          /// <summary>
          /// Zero is both the default and the reading for an absent field. A consumer that sizes a
          /// model by this value has to supply its own substitute for 0.
          /// </summary>
          private float _scale;
          [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float scale
          {
            get { return _scale; }
            set { _scale = value; }
          }
          /// <summary>
          /// Second of four placement groups on a monster: position, mapTip, log and mark. Each
          /// group has a nullable positionInfo plus a rotation and a scale, and the groups share no
          /// instances, so any of them can be null or zero on its own.
          /// </summary>
          private Config.positionInfo _mapTipPosition = null;
          [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"mapTipPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public Config.positionInfo mapTipPosition
          {
            get { return _mapTipPosition; }
            set { _mapTipPosition = value; }
          }
          /// <summary>
          /// Stored as a float in the same way as rotationY, but for the mapTip group only.
          /// </summary>
          private float _mapTipRotationY;
          [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"mapTipRotationY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float mapTipRotationY
          {
            get { return _mapTipRotationY; }
            set { _mapTipRotationY = value; }
          }
          /// <summary>
          /// Defaults to 0 separately from scale, so one group can carry a size while the others
          /// read as zero.
          /// </summary>
          private float _mapTipScale;
          [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mapTipScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float mapTipScale
          {
            get { return _mapTipScale; }
            set { _mapTipScale = value; }
          }
          /// <summary>
          /// Third placement group, on fields 17 to 19. A null logPosition is not written and stays
          /// null on read.
          /// </summary>
          private Config.positionInfo _logPosition = null;
          [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"logPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public Config.positionInfo logPosition
          {
            get { return _logPosition; }
            set { _logPosition = value; }
          }
          /// <summary>
          /// The log group's rotation is omitted on write when it is exactly 0.
          /// </summary>
          private float _logRotationY;
          [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"logRotationY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float logRotationY
          {
            get { return _logRotationY; }
            set { _logRotationY = value; }
          }
          /// <summary>
          /// Zero or absent reads as 0, independent of the other three scales.
          /// </summary>
          private float _logScale;
          [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"logScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float logScale
          {
            get { return _logScale; }
            set { _logScale = value; }
          }
          /// <summary>
          /// Fourth placement group, on fields 20 to 22. Like the others, its position may be null
          /// while its rotation and scale are set.
          /// </summary>
          private Config.positionInfo _markPosition = null;
          [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"markPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public Config.positionInfo markPosition
          {
            get { return _markPosition; }
            set { _markPosition = value; }
          }
          /// <summary>
          /// A four-byte float when written, and omitted at its default of 0.
          /// </summary>
          private float _markRotationY;
          [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"markRotationY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float markRotationY
          {
            get { return _markRotationY; }
            set { _markRotationY = value; }
          }
          /// <summary>
          /// Last member of MonsterData. An absent field and 0 read back alike.
          /// </summary>
          private float _markScale;
          [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"markScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          [global::System.ComponentModel.DefaultValue(default(float))]
          public float markScale
          {
            get { return _markScale; }
            set { _markScale = value; }
          }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"positionInfo")]
        public partial class positionInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Declared with no explicit constructor, so the compiler's parameterless one is used
            /// and all coordinates start at 0.
            /// </summary>
            private float _x;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float x
            {
                get { return _x; }
                set { _x = value; }
            }

            /// <summary>
            /// Like x, y is four bytes when it is non-zero and absent otherwise.
            /// </summary>
            private float _y;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float y
            {
                get { return _y; }
                set { _y = value; }
            }

            /// <summary>
            /// z follows the same rule. A point such as (2, 0, 5) writes only fields 1 and 3.
            /// </summary>
            private float _z;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float z
            {
                get { return _z; }
                set { _z = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterAttrsData")]
      public partial class MonsterAttrsData : global::ProtoBuf.IExtensible
      {
        public MonsterAttrsData() {}
        private uint _valueID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"valueID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint valueID
        {
          get { return _valueID; }
          set { _valueID = value; }
        }
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint typeID
        {
          get { return _typeID; }
          set { _typeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoxData")]
      public partial class BoxData : global::ProtoBuf.IExtensible
      {
        public BoxData() {}

        /// <summary>
        /// Optional uint, so a box sent without a type reads back as type 0.
        /// </summary>
        private uint _boxType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint boxType
        {
          get { return _boxType; }
          set { _boxType = value; }
        }
        /// <summary>
        /// Readonly list of cost items. It is appended to on read and is empty when the sender
        /// lists no cost.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> cost
        {
          get { return _cost; }
        }

        /// <summary>
        /// List of uint with TwosComplement and without packing, so each element is written as its
        /// own tagged varint. Three drop ids, for example, take three tag-value pairs. Order and
        /// duplicates are kept exactly as sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _dropset = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(4, Name=@"dropset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> dropset
        {
          get { return _dropset; }
        }

          /// <summary>
          /// Null by default and not written while null. A box read without field 10 keeps a null
          /// preview, so callers must check it.
          /// </summary>
          private awardsPreviewData _awardsPreview = null;
          [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"awardsPreview", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public awardsPreviewData awardsPreview
          {
            get { return _awardsPreview; }
            set { _awardsPreview = value; }
          }

          /// <summary>
          /// Required. A non-null name is always written, and an unset name is null because the
          /// field has no initializer.
          /// </summary>
          private string _name;
          [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string name
          {
            get { return _name; }
            set { _name = value; }
          }
          private global::ProtoBuf.IExtension extensionObject;
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TextureData")]
      public partial class TextureData : global::ProtoBuf.IExtensible
      {
        public TextureData() {}
        /// <summary>
        /// Optional. A texture sent without an id reads back with 0, so several entries in
        /// textureCfg can share that value.
        /// </summary>
        private uint _textureID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"textureID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint textureID
        {
          get { return _textureID; }
          set { _textureID = value; }
        }
        /// <summary>
        /// Required string, kept exactly as received. This class does not resolve it to any asset.
        /// </summary>
        private string _icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
          get { return _icon; }
          set { _icon = value; }
        }
        /// <summary>
        /// Readonly attribute list, appended to on read in wire order. It may be empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<daAbyssRuins.AttrData> _attrs = new global::System.Collections.Generic.List<daAbyssRuins.AttrData>();
        [global::ProtoBuf.ProtoMember(3, Name=@"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<daAbyssRuins.AttrData> attrs
        {
          get { return _attrs; }
        }

          /// <summary>
          /// A required display string, null until it is set.
          /// </summary>
          private string _name;
          [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string name
          {
            get { return _name; }
            set { _name = value; }
          }
          /// <summary>
          /// Optional uint, written as a varint. This class neither interprets the value nor limits
          /// its range.
          /// </summary>
          private uint _color;
          [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint color
          {
            get { return _color; }
            set { _color = value; }
          }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankData")]
      public partial class RankData : global::ProtoBuf.IExtensible
      {
        public RankData() {}
        /// <summary>
        /// Always written, even at 0.
        /// </summary>
        private uint _min;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint min
        {
          get { return _min; }
          set { _min = value; }
        }
        /// <summary>
        /// Stored without any comparison to min. A band with max below min reads back unchanged.
        /// </summary>
        private uint _max;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max
        {
          get { return _max; }
          set { _max = value; }
        }
        /// <summary>
        /// Readonly award list, appended to on read. A band can arrive with no awards at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _award = new global::System.Collections.Generic.List<role.SimpleItem>();
        public global::System.Collections.Generic.List<role.SimpleItem> award
        {
          get { return _award; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlaceModelData")]
      public partial class PlaceModelData : global::ProtoBuf.IExtensible
      {
        public PlaceModelData() {}
        /// <summary>
        /// Defaults to null and is not written while null. Callers must check it before reading
        /// coordinates.
        /// </summary>
        private daAbyssRuins.Config.positionInfo _position;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public daAbyssRuins.Config.positionInfo position
        {
          get { return _position; }
          set { _position = value; }
        }
        /// <summary>
        /// A four-byte float when written. A rotation of exactly 0 is not written.
        /// </summary>
        private float _rotationY;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rotationY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rotationY
        {
          get { return _rotationY; }
          set { _rotationY = value; }
        }
        /// <summary>
        /// Reads as 0 when absent, like the other scale fields in this tree.
        /// </summary>
        private float _scale;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale
        {
          get { return _scale; }
          set { _scale = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeData")]
      public partial class RechargeData : global::ProtoBuf.IExtensible
      {
        public RechargeData() {}
        /// <summary>
        /// Required and written even at 0. No uniqueness check is made within a list.
        /// </summary>
        private uint _itemIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemIndex
        {
          get { return _itemIndex; }
          set { _itemIndex = value; }
        }
        /// <summary>
        /// Required display string. It is null until set.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        /// <summary>
        /// Readonly list of items given by the offer, appended to in wire order on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awards
        {
          get { return _awards; }
        }

          /// <summary>
          /// Required uint. Nothing here relates it to the cost list below, so both can be set at
          /// once.
          /// </summary>
          private uint _price;
          [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint price
          {
            get { return _price; }
            set { _price = value; }
          }
          /// <summary>
          /// Default 0: zero is not written, and an absent field reads back as 0.
          /// </summary>
          private uint _percent;
          [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValue(default(uint))]
          public uint percent
          {
            get { return _percent; }
            set { _percent = value; }
          }
          /// <summary>
          /// A required numeric code that this class does not interpret.
          /// </summary>
          private uint _freshType;
          [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint freshType
          {
            get { return _freshType; }
            set { _freshType = value; }
          }
          /// <summary>
          /// Readonly list of cost items. It is independent of price and may be empty.
          /// </summary>
          private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
          [global::ProtoBuf.ProtoMember(7, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public global::System.Collections.Generic.List<role.SimpleItem> cost
          {
            get { return _cost; }
          }

          /// <summary>
          /// Required, so a limit of 0 is written explicitly. No code here counts purchases against
          /// it.
          /// </summary>
          private uint _limit;
          [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint limit
          {
            get { return _limit; }
            set { _limit = value; }
          }
          /// <summary>
          /// Required id, written even at 0. It is stored separately from itemIndex, and nothing
          /// checks that the two agree.
          /// </summary>
          private uint _id;
          [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint id
          {
            get { return _id; }
            set { _id = value; }
          }
          /// <summary>
          /// A required numeric code that this class does not interpret.
          /// </summary>
          private uint _itemType;
          [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint itemType
          {
            get { return _itemType; }
            set { _itemType = value; }
          }
          /// <summary>
          /// The initializer and the declared default are the same value. A reader that finds no
          /// field 12 therefore gets what an unwritten value had, and the property is never null
          /// unless a caller assigns null.
          /// </summary>
          private string _percentSpr = "";
          [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"percentSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue("")]
          public string percentSpr
          {
            get { return _percentSpr; }
            set { _percentSpr = value; }
          }
        /// <summary>
        /// Each RechargeData keeps its own extension buffer, whichever of the two shop lists it
        /// belongs to.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
}
