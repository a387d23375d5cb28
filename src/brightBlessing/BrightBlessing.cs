/*
 * Defines protobuf-net contracts for a ranked mode organized by array level and array index. They
 * cover a list of occupants with two status flags, a request that names an array level, a
 * challenge that names a target at a level and index, a list of past records, one robot opponent's
 * profile, and three replies that carry only a return code. The position fields link them: each
 * BlessingData entry carries targetID, arrayLevel and arrayIndex, the same three values that a
 * reqChallenge sends. Each class is a property bag whose wire layout is set only by its
 * ProtoMember tags. Its lists are readonly and filled in place on read, and each class keeps an
 * extension object for fields it does not declare.
 */
namespace brightBlessing
{
  [global::ProtoBuf.ProtoContract(Name = @"sendBlessingListRet")]
  [global::System.Serializable]
  public partial class sendBlessingListRet : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Readonly with a getter only, so deserializing appends each tag-1 entry to this existing
    /// list. An empty list writes no tag 1, and it reads back as empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<sendBlessingListRet.BlessingData> _blessingList = new global::System.Collections.Generic.List<sendBlessingListRet.BlessingData>();
    /// <summary>
    /// Both flags are optional and default to false. protobuf-net writes them only when true, so an
    /// absent tag 2 or tag 3 reads back as false.
    /// </summary>
    private bool _isBeChallenge = default(bool);
    private bool _isClearSeason = default(bool);
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, Name=@"blessingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<sendBlessingListRet.BlessingData> blessingList
    {
      get { return _blessingList; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isBeChallenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isBeChallenge
    {
      get { return _isBeChallenge; }
      set { _isBeChallenge = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isClearSeason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isClearSeason
    {
      get { return _isClearSeason; }
      set { _isClearSeason = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

    [global::ProtoBuf.ProtoContract(Name = @"BlessingData")]
    [global::System.Serializable]
    public partial class BlessingData : global::ProtoBuf.IExtensible
    {
      
      /// <summary>
      /// Required, so it is always written, even when it is 0.
      /// </summary>
      private uint _targetID;
      /// <summary>
      /// A required string with no initializer, so on a new instance it is null until set or read.
      /// factionID, factionName and portrait differ: they start as empty strings.
      /// </summary>
      private string _name;
      private uint _level;
      /// <summary>
      /// A ulong encoded as a varint of up to ten bytes, so grades beyond the uint range of the
      /// other fields are carried without loss.
      /// </summary>
      private ulong _totalGrade;
      /// <summary>
      /// Optional strings initialized to the same "" as their DefaultValue. An empty value is not
      /// written, and when tag 6 or tag 7 is absent, for example in an entry with no faction, the
      /// property still reads "" rather than null.
      /// </summary>
      private string _factionID = "";
      private string _factionName = "";
      private uint _pro;
      private uint _sex;
      private string _portrait = "";
      /// <summary>
      /// These four optional ids each default to 0 and are not written when 0, so only the ones a
      /// sender sets take up bytes.
      /// </summary>
      private uint _dressTypeID = default(uint);
      private uint _weaponTypeID = default(uint);
      private uint _wingsSurface = default(uint);
      private uint _hairSurface = default(uint);
      /// <summary>
      /// From startTime on, the optional members have neither a DefaultValue attribute nor an
      /// initializer. The three uints therefore start at 0, and svrName starts as null.
      /// </summary>
      private uint _startTime;
      private uint _arrayLevel;
      private uint _arrayIndex;
      private string _svrName;
      private global::ProtoBuf.IExtension extensionObject;
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint targetID
      {
        get { return _targetID; }
        set { _targetID = value; }
      }
      
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level
      {
        get { return _level; }
        set { _level = value; }
      }
      
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong totalGrade
      {
        get { return _totalGrade; }
        set { _totalGrade = value; }
      }
      
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"factionID", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string factionID
      {
        get { return _factionID; }
        set { _factionID = value; }
      }
      
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"factionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string factionName
      {
        get { return _factionName; }
        set { _factionName = value; }
      }
      
      /// <summary>
      /// Tag 5 appears after tags 6 and 7 in the source. The wire tag, not the declaration order,
      /// identifies the field, so moving this property leaves the format unchanged, while
      /// renumbering it would change the format.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pro
      {
        get { return _pro; }
        set { _pro = value; }
      }
      
      /// <summary>
      /// Required like pro, so both values are always sent, including a value of 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint sex
      {
        get { return _sex; }
        set { _sex = value; }
      }
      
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string portrait
      {
        get { return _portrait; }
        set { _portrait = value; }
      }
      
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dressTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint dressTypeID
      {
        get { return _dressTypeID; }
        set { _dressTypeID = value; }
      }
      
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"weaponTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint weaponTypeID
      {
        get { return _weaponTypeID; }
        set { _weaponTypeID = value; }
      }
      
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"wingsSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint wingsSurface
      {
        get { return _wingsSurface; }
        set { _wingsSurface = value; }
      }
      
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hairSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint hairSurface
      {
        get { return _hairSurface; }
        set { _hairSurface = value; }
      }
      
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint startTime
      {
        get { return _startTime; }
        set { _startTime = value; }
      }
      
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"arrayLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint arrayLevel
      {
        get { return _arrayLevel; }
        set { _arrayLevel = value; }
      }
      
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"arrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint arrayIndex
      {
        get { return _arrayIndex; }
        set { _arrayIndex = value; }
      }
      
      /// <summary>
      /// No DefaultValue and no initializer, so an absent tag 17 leaves svrName null rather than
      /// "". Code that reads it needs a null check that factionName and portrait do not need.
      /// </summary>
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"svrName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string svrName
      {
        get { return _svrName; }
        set { _svrName = value; }
      }

      #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }

  }

  [global::ProtoBuf.ProtoContract(Name = @"reqStartBlessing")]
  [global::System.Serializable]
  public partial class reqStartBlessing : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required, so the level is always sent, including a level of 0.
    /// </summary>
    private uint _arrayLevel;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"arrayLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint arrayLevel
    {
      get { return _arrayLevel; }
      set { _arrayLevel = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"reqStartBlessingRet")]
  [global::System.Serializable]
  public partial class reqStartBlessingRet : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The return code is the entire content of this reply. It is required, so a code of 0 is still
    /// written.
    /// </summary>
    private uint _returnCode;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"reqChallenge")]
  [global::System.Serializable]
  public partial class reqChallenge : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// targetID, arrayLevel and arrayIndex are all required, so all three are always sent,
    /// including a level or index of 0. They carry the same fields, under the same names, that each
    /// BlessingData entry holds.
    /// </summary>
    private uint _targetID;
    private uint _arrayLevel;
    private uint _arrayIndex;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"arrayLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint arrayLevel
    {
      get { return _arrayLevel; }
      set { _arrayLevel = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"arrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint arrayIndex
    {
      get { return _arrayIndex; }
      set { _arrayIndex = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"reqChallengeRet")]
  [global::System.Serializable]
  public partial class reqChallengeRet : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Same layout as the other reply classes: one required uint under tag 1, written even when it
    /// is 0.
    /// </summary>
    private uint _returnCode;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"sendRecordsRet")]
  [global::System.Serializable]
  public partial class sendRecordsRet : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Readonly and filled in place on read, like blessingList: records arriving under tag 1 are
    /// appended in wire order, and none arriving leaves the list empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<sendRecordsRet.RecordData> _records = new global::System.Collections.Generic.List<sendRecordsRet.RecordData>();
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<sendRecordsRet.RecordData> records
    {
      get { return _records; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

    [global::ProtoBuf.ProtoContract(Name = @"RecordData")]
    [global::System.Serializable]
    public partial class RecordData : global::ProtoBuf.IExtensible
    {
      
      /// <summary>
      /// The required and optional split differs from BlessingData. Here pro and sex are optional,
      /// while portrait and svrName are required. roleID, name, level, totalGrade and arrayLevel
      /// are required in both classes.
      /// </summary>
      private uint _roleID;
      private string _name;
      private uint _level;
      /// <summary>
      /// A 64-bit varint, the same encoding as BlessingData.totalGrade, so grades move between the
      /// two classes without narrowing.
      /// </summary>
      private ulong _totalGrade;
      private uint _pro = default(uint);
      private uint _sex = default(uint);
      /// <summary>
      /// Required but with no initializer, so portrait is null on a new instance until it is set or
      /// read.
      /// </summary>
      private string _portrait;
      private uint _arrayLevel;
      /// <summary>
      /// Optional with a default of 0, so a record with recordTime 0 sends no tag 9 and reads back
      /// as 0.
      /// </summary>
      private uint _recordTime = default(uint);
      private string _svrName;
      /// <summary>
      /// Optional with a default of false. The field is written only when true, so an absent tag 11
      /// reads back as false.
      /// </summary>
      private bool _isWin = default(bool);
      private global::ProtoBuf.IExtension extensionObject;
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint roleID
      {
        get { return _roleID; }
        set { _roleID = value; }
      }
      
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level
      {
        get { return _level; }
        set { _level = value; }
      }
      
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong totalGrade
      {
        get { return _totalGrade; }
        set { _totalGrade = value; }
      }
      
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint pro
      {
        get { return _pro; }
        set { _pro = value; }
      }
      
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint sex
      {
        get { return _sex; }
        set { _sex = value; }
      }
      
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string portrait
      {
        get { return _portrait; }
        set { _portrait = value; }
      }
      
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"arrayLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint arrayLevel
      {
        get { return _arrayLevel; }
        set { _arrayLevel = value; }
      }
      
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recordTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint recordTime
      {
        get { return _recordTime; }
        set { _recordTime = value; }
      }
      
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"svrName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string svrName
      {
        get { return _svrName; }
        set { _svrName = value; }
      }
      
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isWin
      {
        get { return _isWin; }
        set { _isWin = value; }
      }

      #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }

  }

  [global::ProtoBuf.ProtoContract(Name = @"sendChallengeRobotInfos")]
  [global::System.Serializable]
  public partial class sendChallengeRobotInfos : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The first five members are required and are always written. Only advancePro and portrait can
    /// be left off the wire.
    /// </summary>
    private uint _id;
    private string _name;
    private uint _pro;
    private uint _sex;
    private uint _level;
    /// <summary>
    /// Optional with a default of 0, and omitted when 0.
    /// </summary>
    private uint _advancePro = default(uint);
    /// <summary>
    /// Initialized to "" to match its DefaultValue. An empty portrait is not written, and an absent
    /// tag 7 still reads back as "" rather than null.
    /// </summary>
    private string _portrait = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advancePro
    {
      get { return _advancePro; }
      set { _advancePro = value; }
    }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"reqGainAwardsRet")]
  [global::System.Serializable]
  public partial class reqGainAwardsRet : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// One required uint under tag 1; a code of 0 is written like any other value.
    /// </summary>
    private uint _returnCode;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

}
