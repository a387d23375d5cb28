/*
 * Declares the protobuf-net message contracts the client exchanges with game servers: sign-in and
 * reconnect requests, server hand-off messages carrying an address, port, seed and role id, a user
 * error code, limited-time gift purchase, claim, status and catalogue messages, and daily activity
 * notices. Each class holds plain data: private fields sit behind get/set properties, and
 * ProtoMember tags on those properties fix the wire field numbers. The tag, not the declaration
 * order, must match the server's schema. Optional strings start as empty strings with a matching
 * DefaultValue, so unset ones are left off the wire. Every class also keeps an extension store, so
 * fields it has no member for survive a read and a rewrite.
 */
namespace login {

  #region Messages
  /// <summary>
  /// Sign-in request. Tags 1 to 3 are required and always written. Tags 4 to 9 are optional device
  /// and build strings that stay empty, and so are not sent, unless the caller sets them.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "LoginGS")]
  public class LoginGS : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Sent as tag 1. A uint with TwosComplement format is written as a plain unsigned varint, so
    /// 300 encodes as the two bytes AC 02, and the largest values take five bytes.
    /// </summary>
    private uint seed_;
    private uint userId_;
    /// <summary>
    /// Has no initializer, so it stays null until assigned, unlike the optional strings below that
    /// start empty.
    /// </summary>
    private string version_;
    /// <summary>
    /// Store for wire fields this class has no member for. It stays null until GetExtensionObject
    /// is asked to create it, then it is reused.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The empty start value equals the DefaultValue on deviceID, so a value never set matches the
    /// default and protobuf-net skips tag 4. A reader that sees no tag 4 keeps the empty string.
    /// </summary>
    private string deviceID_ = "";
    /// <summary>
    /// The following optional strings use the same pattern: empty means the field is omitted, and
    /// setting the empty string is the same on the wire as never setting it.
    /// </summary>
    private string os_ = "";
    private string deviceModel_ = "";
    private string appVersion_ = "";
    private string codeVersion_ = "";
    private string distinctId_ = "";
    /// <summary>
    /// IsRequired makes the serializer write tag 1 even when the seed is 0, instead of dropping it
    /// as a default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seed {
      get { return seed_; }
      set {
        seed_ = value;
      }
    }

    /// <summary>
    /// Also required, so a user id of 0 still appears as tag 2 with value 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint userId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>
    /// The DataFormat is Default because strings are always written as length-prefixed UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "deviceID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceID {
      get { return deviceID_; }
      set {
        deviceID_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os {
      get { return os_; }
      set {
        os_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceModel {
      get { return deviceModel_; }
      set {
        deviceModel_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "appVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string appVersion {
      get { return appVersion_; }
      set {
        appVersion_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "codeVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string codeVersion {
      get { return codeVersion_; }
      set {
        codeVersion_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "distinctId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string distinctId {
      get { return distinctId_; }
      set {
        distinctId_ = value;
      }
    }

    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls to stash or read unknown fields. It
    /// forwards to Extensible.GetExtensionObject with a ref to extensionObject, so the store is
    /// created at most once and only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Reconnect request. It repeats LoginGS's seed, user id, version and device strings, and adds
  /// channel, user name, password and sub-channel as optional tags 3 to 6. That pushes version to
  /// tag 7 and the device strings to tags 8 to 13, so the two messages cannot share tag numbers for
  /// the same field.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "Reconnect")]
  public class Reconnect : global::ProtoBuf.IExtensible
  {
    private uint seed_;
    private uint userId_;
    private string version_;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The optional account strings start empty, so a reconnect that sets none of them sends only
    /// the required tags plus whichever device strings were set.
    /// </summary>
    private string channel_ = "";
    private string userName_ = "";
    private string password_ = "";
    private string subChannel_ = "";
    private string deviceID_ = "";
    private string os_ = "";
    private string deviceModel_ = "";
    private string appVersion_ = "";
    private string codeVersion_ = "";
    private string distinctId_ = "";
    /// <summary>
    /// Same seed field and tag as in LoginGS: required, unsigned varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seed {
      get { return seed_; }
      set {
        seed_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint userId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>
    /// Tags 3 to 6 are optional strings, each written only when it differs from the empty default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string userName {
      get { return userName_; }
      set {
        userName_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string password {
      get { return password_; }
      set {
        password_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "subChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string subChannel {
      get { return subChannel_; }
      set {
        subChannel_ = value;
      }
    }

    /// <summary>
    /// Declared after the optional strings but keeps tag 7. protobuf-net orders fields by tag, so
    /// moving this property in the class changes nothing on the wire, while changing the number
    /// would break the match with the server.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = "version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>
    /// The device strings start at tag 8 here, four higher than in LoginGS, because the account
    /// strings occupy 3 to 6 and version occupies 7.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "deviceID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceID {
      get { return deviceID_; }
      set {
        deviceID_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os {
      get { return os_; }
      set {
        os_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceModel {
      get { return deviceModel_; }
      set {
        deviceModel_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "appVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string appVersion {
      get { return appVersion_; }
      set {
        appVersion_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "codeVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string codeVersion {
      get { return codeVersion_; }
      set {
        codeVersion_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "distinctId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string distinctId {
      get { return distinctId_; }
      set {
        distinctId_ = value;
      }
    }

    /// <summary>
    /// Same extension hookup as in LoginGS, keeping this message's unknown fields for a later
    /// rewrite.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Hand-off message that names another server. All four fields are required, so an address
  /// string, a port, a seed and a role id are always written together.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "goToOtherServer")]
  public class goToOtherServer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The address is kept as text exactly as carried in tag 1. This class does no parsing of it.
    /// </summary>
    private string serverIP_;
    /// <summary>
    /// Any uint is accepted here. For instance, port 8080 encodes as the two varint bytes 90 3F.
    /// </summary>
    private uint serverPort_;
    private uint seed_;
    private uint roleID_;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Required string with no initializer, so it is null until read from the wire or assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "serverIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverIP {
      get { return serverIP_; }
      set {
        serverIP_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serverPort {
      get { return serverPort_; }
      set {
        serverPort_ = value;
      }
    }

    /// <summary>
    /// The seed sits at tag 3 here, unlike tag 1 in the sign-in messages, so code copying between
    /// them must go by property, not by tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seed {
      get { return seed_; }
      set {
        seed_ = value;
      }
    }

    /// <summary>
    /// Role id at tag 4. In backToSrcServer the same field is at tag 5 because a user id is
    /// inserted before it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Request built from a seed and a role id plus the same optional device strings as LoginGS. It
  /// has no user id field.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "connectToCenterServer")]
  public class connectToCenterServer : global::ProtoBuf.IExtensible
  {
    private uint seed_;
    private uint roleID_;
    private global::ProtoBuf.IExtension extensionObject;
    private string deviceID_ = "";
    private string os_ = "";
    private string deviceModel_ = "";
    private string appVersion_ = "";
    private string codeVersion_ = "";
    private string distinctId_ = "";
    /// <summary>
    /// Required and always written, including when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seed {
      get { return seed_; }
      set {
        seed_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>
    /// Tags jump from 2 to 4, so tag 3 is unused in this message. The device strings keep numbers 4
    /// to 9, as in LoginGS and connectToSrcServer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "deviceID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceID {
      get { return deviceID_; }
      set {
        deviceID_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os {
      get { return os_; }
      set {
        os_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceModel {
      get { return deviceModel_; }
      set {
        deviceModel_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "appVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string appVersion {
      get { return appVersion_; }
      set {
        appVersion_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "codeVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string codeVersion {
      get { return codeVersion_; }
      set {
        codeVersion_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "distinctId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string distinctId {
      get { return distinctId_; }
      set {
        distinctId_ = value;
      }
    }

    /// <summary>
    /// Extension hookup, so a tag 3 sent by the other side is kept in the store rather than lost.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Like goToOtherServer, but with a user id at tag 4 that pushes role id to tag 5. All five
  /// fields are required and always written.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "backToSrcServer")]
  public class backToSrcServer : global::ProtoBuf.IExtensible
  {
    private string serverIP_;
    private uint serverPort_;
    private uint seed_;
    /// <summary>
    /// The property is spelled userID here, while LoginGS and connectToSrcServer use userId. Binary
    /// encoding uses only the tag number, so the spelling matters only to code and schema text.
    /// </summary>
    private uint userID_;
    private uint roleID_;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Address as text in tag 1, the same layout as goToOtherServer, so a reader can handle both
    /// the same way up to tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "serverIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverIP {
      get { return serverIP_; }
      set {
        serverIP_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serverPort {
      get { return serverPort_; }
      set {
        serverPort_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seed {
      get { return seed_; }
      set {
        seed_ = value;
      }
    }

    /// <summary>
    /// Required user id at tag 4. Because it is required, a value of 0 still produces the bytes 20
    /// 00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "userID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint userID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>
    /// Role id moved to tag 5 to make room for the user id above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries seed, user id and role id as required tags 1 to 3. The optional device strings follow
  /// at the same tags 4 to 9 used by LoginGS and connectToCenterServer, so code filling these
  /// strings can treat the three messages alike.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "connectToSrcServer")]
  public class connectToSrcServer : global::ProtoBuf.IExtensible
  {
    private uint seed_;
    private uint userId_;
    private uint roleID_;
    private global::ProtoBuf.IExtension extensionObject;
    private string deviceID_ = "";
    private string os_ = "";
    private string deviceModel_ = "";
    private string appVersion_ = "";
    private string codeVersion_ = "";
    private string distinctId_ = "";
    /// <summary>
    /// Seed at tag 1, matching the sign-in messages rather than the hand-off messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seed {
      get { return seed_; }
      set {
        seed_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint userId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>
    /// Role id at tag 3, the slot that connectToCenterServer leaves empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "deviceID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceID {
      get { return deviceID_; }
      set {
        deviceID_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os {
      get { return os_; }
      set {
        os_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceModel {
      get { return deviceModel_; }
      set {
        deviceModel_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "appVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string appVersion {
      get { return appVersion_; }
      set {
        appVersion_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "codeVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string codeVersion {
      get { return codeVersion_; }
      set {
        codeVersion_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "distinctId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string distinctId {
      get { return distinctId_; }
      set {
        distinctId_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries only a required numeric return code. This class attaches no meaning to its values.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "errorUser")]
  public class errorUser : global::ProtoBuf.IExtensible
  {
    private uint returnCode_;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Because the field is required, a code of 0 is written as tag 1 with value 0 (bytes 08 00)
    /// instead of being dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode {
      get { return returnCode_; }
      set {
        returnCode_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion
}
namespace limitedTimeGift {
  #region Messages
  /// <summary>
  /// Purchase request holding one required gift id. It uses the same field name and tag 1 as
  /// SyncGiftInfo, LimitedTimeGiftListInfo and LimitedTimeGiftAwardsInfo.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "BuyGift")]
  public class BuyGift : global::ProtoBuf.IExtensible
  {
    private uint giftID_;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// A gift id of 0 is still written, since the field is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giftID {
      get { return giftID_; }
      set {
        giftID_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Result that pairs a required return code with an awards message, nested as tag 2.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "ReceiveGiftRet")]
  public class ReceiveGiftRet : global::ProtoBuf.IExtensible
  {
    private uint returnCode_;
    /// <summary>
    /// Starts null. When tag 2 is read, protobuf-net creates the nested object and fills it from
    /// the length-prefixed bytes.
    /// </summary>
    private global::role.Awards awards_;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode {
      get { return returnCode_; }
      set {
        returnCode_ = value;
      }
    }

    /// <summary>
    /// DataFormat Default on a message type means the nested object is written as its own
    /// length-prefixed sub-message under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::role.Awards awards {
      get { return awards_; }
      set {
        awards_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Status record for one gift: five required unsigned values, each always written even when 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "SyncGiftInfo")]
  public class SyncGiftInfo : global::ProtoBuf.IExtensible
  {
    private uint giftID_;
    private uint buyCount_;
    private uint recCount_;
    private uint endTime_;
    private uint recharge_;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tag 1 id that ties this record to the matching entries in GetListRet.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giftID {
      get { return giftID_; }
      set {
        giftID_ = value;
      }
    }

    /// <summary>
    /// Tags 2 and 3 are independent counters, and nothing in this class relates one to the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint buyCount {
      get { return buyCount_; }
      set {
        buyCount_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "recCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recCount {
      get { return recCount_; }
      set {
        recCount_ = value;
      }
    }

    /// <summary>
    /// A plain unsigned number. This class does no conversion of it to a date or time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint endTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recharge {
      get { return recharge_; }
      set {
        recharge_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Catalogue reply holding two repeated lists: one entry per gift under tag 1, and award entries
  /// under tag 2.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetListRet")]
  public class GetListRet : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Created once and exposed without a setter. protobuf-net adds decoded items to this same
    /// instance, so deserializing into an object that already has entries appends rather than
    /// replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::limitedTimeGift.GetListRet.LimitedTimeGiftListInfo> limitedTimeGiftListInfoList_ = new global::System.Collections.Generic.List<global::limitedTimeGift.GetListRet.LimitedTimeGiftListInfo>();
    /// <summary>
    /// A repeated field has no IsRequired. An empty list writes nothing, and each element is
    /// written as its own length-prefixed tag 1 entry, so a list of three gifts yields three tag 1
    /// records.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = "limitedTimeGiftListInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::limitedTimeGift.GetListRet.LimitedTimeGiftListInfo> limitedTimeGiftListInfoList {
      get { return limitedTimeGiftListInfoList_; }
    }

    /// <summary>
    /// Same getter-only pattern as the gift list, for the award entries under tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::limitedTimeGift.GetListRet.LimitedTimeGiftAwardsInfo> awardsList_ = new global::System.Collections.Generic.List<global::limitedTimeGift.GetListRet.LimitedTimeGiftAwardsInfo>();
    [global::ProtoBuf.ProtoMember(2, Name = "awardsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::limitedTimeGift.GetListRet.LimitedTimeGiftAwardsInfo> awardsList {
      get { return awardsList_; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    #region Nested types
    /// <summary>
    /// Display and purchase settings for one gift. Tags 1 to 4 and 9 to 12 are required, and tags 13
    /// and 14 are an optional title string and girl sprite name.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "LimitedTimeGiftListInfo")]
    public class LimitedTimeGiftListInfo : global::ProtoBuf.IExtensible
    {
      private uint giftID_;
      private uint giftType_;
      private uint buyCountMax_;
      private uint costType_;
      /// <summary>
      /// Required string with no initializer, so it is null until read or assigned, unlike
      /// titleName_, which starts empty.
      /// </summary>
      private string showLabel_;
      private uint triggerCount_;
      private uint triggerCD_;
      private uint giftShowType_;
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Starts empty to match its DefaultValue, so an untitled gift omits tag 13.
      /// </summary>
      private string titleName_ = "";
      private string girlSpriteName_ = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint giftID {
        get { return giftID_; }
        set {
          giftID_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "giftType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint giftType {
        get { return giftType_; }
        set {
          giftType_ = value;
        }
      }

      /// <summary>
      /// Required, so a limit of 0 is still sent as an explicit value rather than left out.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "buyCountMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint buyCountMax {
        get { return buyCountMax_; }
        set {
          buyCountMax_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint costType {
        get { return costType_; }
        set {
          costType_ = value;
        }
      }

      /// <summary>
      /// Tag 9 follows tag 4 directly. Numbers 5 to 8 have no member here, so any such fields on
      /// the wire land in the extension store instead.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = "showLabel", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string showLabel {
        get { return showLabel_; }
        set {
          showLabel_ = value;
        }
      }

      /// <summary>
      /// Tags 10 to 12 are required unsigned varints, each always present in an encoded entry.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = "triggerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint triggerCount {
        get { return triggerCount_; }
        set {
          triggerCount_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = "triggerCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint triggerCD {
        get { return triggerCD_; }
        set {
          triggerCD_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = "giftShowType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint giftShowType {
        get { return giftShowType_; }
        set {
          giftShowType_ = value;
        }
      }

      /// <summary>
      /// Optional, as the girl sprite name after it: written only when it is not the empty
      /// string.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "titleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string titleName {
        get { return titleName_; }
        set {
          titleName_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "girlSpriteName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string girlSpriteName {
        get { return girlSpriteName_; }
        set {
          girlSpriteName_ = value;
        }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Award entry keyed by gift id at tag 1, with further numbers, a sprite name and a list of
    /// role.SimpleItem items.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "LimitedTimeGiftAwardsInfo")]
    public class LimitedTimeGiftAwardsInfo : global::ProtoBuf.IExtensible
    {
      private uint giftID_;
      private uint minRecharge_;
      private uint maxRecharge_;
      private uint costItemIndex_;
      private string showPercentSpr_;
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Created once and exposed read-only, like the lists in GetListRet, so callers add items to
      /// it rather than replace it.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::role.SimpleItem> giftAwards_ = new global::System.Collections.Generic.List<global::role.SimpleItem>();
      /// <summary>
      /// Required gift id that links this entry to the gift with the same id in the tag 1 list.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint giftID {
        get { return giftID_; }
        set {
          giftID_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "minRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint minRecharge {
        get { return minRecharge_; }
        set {
          minRecharge_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "maxRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint maxRecharge {
        get { return maxRecharge_; }
        set {
          maxRecharge_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "costItemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint costItemIndex {
        get { return costItemIndex_; }
        set {
          costItemIndex_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "showPercentSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string showPercentSpr {
        get { return showPercentSpr_; }
        set {
          showPercentSpr_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(6, Name = "giftAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::role.SimpleItem> giftAwards {
        get { return giftAwards_; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    #endregion

  }
  #endregion
}
namespace limitDaily {
  #region Messages
  /// <summary>
  /// Notice that lists daily activities as repeated ActivityTip entries under tag 1. With no
  /// entries and no extension data, the encoded message is empty.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "OpenTip")]
  public class OpenTip : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Getter-only list. Decoded entries are appended to this instance, so reusing one OpenTip for
    /// several reads accumulates entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::limitDaily.OpenTip.ActivityTip> activities_ = new global::System.Collections.Generic.List<global::limitDaily.OpenTip.ActivityTip>();
    [global::ProtoBuf.ProtoMember(1, Name = "activities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::limitDaily.OpenTip.ActivityTip> activities {
      get { return activities_; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    #region Nested types
    /// <summary>
    /// One activity entry with a required id and stage, both always written as varints. For
    /// example, stage 2 is encoded as the key byte 10 followed by 02.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "ActivityTip")]
    public class ActivityTip : global::ProtoBuf.IExtensible
    {
      private uint id_;
      private uint stage_;
      private uint updateTime_;
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Required id at tag 1. A value of 0 is still written, so an entry never arrives without an
      /// id.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return id_; }
        set {
          id_ = value;
        }
      }

      /// <summary>
      /// Required stage at tag 2, stored as given with no range check in this class.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint stage {
        get { return stage_; }
        set {
          stage_ = value;
        }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "updateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0u)]
      public uint updateTime {
        get { return updateTime_; }
        set {
          updateTime_ = value;
        }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    #endregion

  }
  #endregion
}
