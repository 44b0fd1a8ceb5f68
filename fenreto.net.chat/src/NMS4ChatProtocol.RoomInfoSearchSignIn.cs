/*
 * Defines protobuf-net message contracts for chat rooms, message search, sign-in and sign-out,
 * plus the CipherType enum. Each optional scalar is kept in a nullable or reference backing field,
 * where null means absent from the wire. Its getter substitutes a default for null, and a paired
 * *Specified property reports or toggles presence, which protobuf-net consults when writing.
 * Repeated fields are read-only lists that the deserializer fills in place. Each message keeps an
 * extension object, so fields with tags it does not declare survive being read and written again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace fenreto.net.chat
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomInfo")]
  public partial class RoomInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every optional field unset and every list empty, so a fresh instance writes only what
    /// the caller assigns afterwards.
    /// </summary>
    public RoomInfo() {}
    
    /// <summary>
    /// Tag 1 is the only member of RoomInfo marked required, and it starts null, so a caller
    /// building a RoomInfo has to assign it before sending.
    /// </summary>
    private RoomID _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomID roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Null means roomType was not on the wire. TwosComplement writes a plain varint, so a negative
    /// value costs ten bytes.
    /// </summary>
    private int? _roomType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomType
    {
      // Reads 0 when absent, so an explicit 0 and a missing field look the same here;
      // roomTypeSpecified tells them apart.
      get { return _roomType ?? default(int); }
      set { _roomType = value; }
    }
    /// <summary>
    /// protobuf-net checks this flag to decide whether to write the member, while XmlIgnore and
    /// Browsable keep it out of XML serialization and designers.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomTypeSpecified
    {
      get { return _roomType != null; }
      set 
      {
        // Acts only when the requested presence differs from the current one. Setting true on a
        // null field stores the getter's value, so the field becomes present with 0. Setting false
        // on a present field nulls it. Setting true on a field already holding 5 changes nothing.
        if (value == (_roomType == null))
          _roomType = value ? this.roomType : (int?)null;
      }
    }

    private string _roomName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roomName
    {
      // Returns an empty string when absent, but assigning an empty string makes the field
      // present. An empty string is then written, while null writes nothing.
      get { return _roomName ?? ""; }
      set { _roomName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomNameSpecified
    {
      get { return _roomName != null; }
      set 
      {
        // For string fields the same toggle rule applies: turning presence on for a null name
        // stores the empty string that the getter returns.
        if (value == (_roomName == null))
          _roomName = value ? this.roomName : null;
      }
    }

    private string _masterUserId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"masterUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string masterUserId
    {
      get { return _masterUserId ?? ""; }
      set { _masterUserId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool masterUserIdSpecified
    {
      get { return _masterUserId != null; }
      set 
      {
        if (value == (_masterUserId == null))
          _masterUserId = value ? this.masterUserId : null;
      }
    }

    /// <summary>
    /// Has no setter, so the list is never null and deserialization appends to this same instance.
    /// An empty list writes nothing for tag 5, and duplicates are kept as they arrive.
    /// </summary>
    private readonly List<UserInfo> _members = new List<UserInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserInfo> members
    {
      get { return _members; }
    }

    /// <summary>
    /// Follows the same nullable pattern as roomType: absent reads as 0, and maxUserCountSpecified
    /// distinguishes an explicit 0.
    /// </summary>
    private int? _maxUserCount;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxUserCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxUserCount
    {
      get { return _maxUserCount ?? default(int); }
      set { _maxUserCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxUserCountSpecified
    {
      get { return _maxUserCount != null; }
      set 
      {
        if (value == (_maxUserCount == null))
          _maxUserCount = value ? this.maxUserCount : (int?)null;
      }
    }

    /// <summary>
    /// A nested message with no Specified flag: null leaves tag 7 out entirely, and
    /// DefaultValue(null) marks null as the value that is not written.
    /// </summary>
    private RoomInfo.Option _option = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"option", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomInfo.Option option
    {
      get { return _option; }
      set { _option = value; }
    }

    /// <summary>
    /// Arbitrary caller-defined text; absent reads as an empty string, like roomName.
    /// </summary>
    private string _extraData;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"extraData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string extraData
    {
      get { return _extraData ?? ""; }
      set { _extraData = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extraDataSpecified
    {
      get { return _extraData != null; }
      set 
      {
        if (value == (_extraData == null))
          _extraData = value ? this.extraData : null;
      }
    }

    /// <summary>
    /// Null when the room carries no last message, so readers must check it before use.
    /// </summary>
    private Message _lastMessage = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lastMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Message lastMessage
    {
      get { return _lastMessage; }
      set { _lastMessage = value; }
    }

    /// <summary>
    /// Absent reads as 0, so a missing count cannot be told from zero without
    /// newMessageCountSpecified.
    /// </summary>
    private int? _newMessageCount;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"newMessageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newMessageCount
    {
      get { return _newMessageCount ?? default(int); }
      set { _newMessageCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool newMessageCountSpecified
    {
      get { return _newMessageCount != null; }
      set 
      {
        if (value == (_newMessageCount == null))
          _newMessageCount = value ? this.newMessageCount : (int?)null;
      }
    }

    /// <summary>
    /// Holds fields whose tags this contract does not declare. The library creates it only when
    /// createIfMissing is true, so messages without unknown fields never allocate one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Option")]
    public partial class Option : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Seven independent optional flags on tags 1 to 7; every getter reads false when its field
      /// is absent.
      /// </summary>
      public Option() {}
      
      private bool? _saveRoom;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"saveRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool saveRoom
      {
        // A false result may mean either an explicit false or an absent field; saveRoomSpecified
        // separates the two.
        get { return _saveRoom ?? default(bool); }
        set { _saveRoom = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool saveRoomSpecified
      {
        get { return _saveRoom != null; }
        set 
        {
          // Turning presence on for an unset flag stores false, the getter's fallback, so the flag
          // is then written as an explicit false.
          if (value == (_saveRoom == null))
            _saveRoom = value ? this.saveRoom : (bool?)null;
        }
      }

      /// <summary>
      /// Same nullable-bool pattern as saveRoom, on tag 2.
      /// </summary>
      private bool? _saveMessages;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"saveMessages", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool saveMessages
      {
        get { return _saveMessages ?? default(bool); }
        set { _saveMessages = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool saveMessagesSpecified
      {
        get { return _saveMessages != null; }
        set 
        {
          if (value == (_saveMessages == null))
            _saveMessages = value ? this.saveMessages : (bool?)null;
        }
      }

      private bool? _useReadCount;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useReadCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool useReadCount
      {
        get { return _useReadCount ?? default(bool); }
        set { _useReadCount = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool useReadCountSpecified
      {
        get { return _useReadCount != null; }
        set 
        {
          if (value == (_useReadCount == null))
            _useReadCount = value ? this.useReadCount : (bool?)null;
        }
      }

      /// <summary>
      /// Same pattern on tag 4; absent and false read alike.
      /// </summary>
      private bool? _useNotification;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool useNotification
      {
        get { return _useNotification ?? default(bool); }
        set { _useNotification = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool useNotificationSpecified
      {
        get { return _useNotification != null; }
        set 
        {
          if (value == (_useNotification == null))
            _useNotification = value ? this.useNotification : (bool?)null;
        }
      }

      private bool? _notifyTypingStatus;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"notifyTypingStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool notifyTypingStatus
      {
        get { return _notifyTypingStatus ?? default(bool); }
        set { _notifyTypingStatus = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool notifyTypingStatusSpecified
      {
        get { return _notifyTypingStatus != null; }
        set 
        {
          if (value == (_notifyTypingStatus == null))
            _notifyTypingStatus = value ? this.notifyTypingStatus : (bool?)null;
        }
      }

      /// <summary>
      /// Same pattern on tag 6.
      /// </summary>
      private bool? _prohibitedWordsFilter;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prohibitedWordsFilter", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool prohibitedWordsFilter
      {
        get { return _prohibitedWordsFilter ?? default(bool); }
        set { _prohibitedWordsFilter = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool prohibitedWordsFilterSpecified
      {
        get { return _prohibitedWordsFilter != null; }
        set 
        {
          if (value == (_prohibitedWordsFilter == null))
            _prohibitedWordsFilter = value ? this.prohibitedWordsFilter : (bool?)null;
        }
      }

      /// <summary>
      /// Same pattern on tag 7, the highest tag in Option.
      /// </summary>
      private bool? _canJoin;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"canJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool canJoin
      {
        get { return _canJoin ?? default(bool); }
        set { _canJoin = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool canJoinSpecified
      {
        get { return _canJoin != null; }
        set 
        {
          if (value == (_canJoin == null))
            _canJoin = value ? this.canJoin : (bool?)null;
        }
      }

      /// <summary>
      /// Option keeps its own unknown-field store, separate from the enclosing RoomInfo's.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchMessagesReq")]
  public partial class SearchMessagesReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs an optional room id with an optional target string; neither is required, so an empty
    /// request is valid on the wire.
    /// </summary>
    public SearchMessagesReq() {}
    
    /// <summary>
    /// Unlike RoomInfo.roomId, tag 1 is optional here, so a null room id just omits the field.
    /// </summary>
    private RoomID _roomId = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }

    private string _target;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string target
    {
      // Reads an empty string when unset; assign null rather than an empty string to leave tag 2
      // off the wire.
      get { return _target ?? ""; }
      set { _target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetSpecified
    {
      get { return _target != null; }
      set 
      {
        if (value == (_target == null))
          _target = value ? this.target : null;
      }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchMessagesRes")]
  public partial class SearchMessagesRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Echoes a room id alongside the matching messages in the order they were read from the wire.
    /// </summary>
    public SearchMessagesRes() {}
    
    private RoomID _roomId = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }

    /// <summary>
    /// Never null; a response with no matches deserializes to an empty list.
    /// </summary>
    private readonly List<Message> _messages = new List<Message>();
    [global::ProtoBuf.ProtoMember(2, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Message> messages
    {
      get { return _messages; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInNtf")]
  public partial class SignInNtf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries the user, the room ids and an optional message, all on the same tags as SignOutNtf.
    /// </summary>
    public SignInNtf() {}
    
    private UserInfo _userInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserInfo userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }

    /// <summary>
    /// Filled by deserialization in place; empty when no room ids were sent.
    /// </summary>
    private readonly List<RoomID> _rooms = new List<RoomID>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RoomID> rooms
    {
      get { return _rooms; }
    }

    /// <summary>
    /// Null when the notification carries no message.
    /// </summary>
    private Message _message = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Message message
    {
      get { return _message; }
      set { _message = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInReq")]
  public partial class SignInReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The user is required on tag 1 and the token is optional on tag 3. Tag 2 is not declared, so
    /// a tag-2 field received here ends up in the extension object.
    /// </summary>
    public SignInReq() {}
    
    private UserInfo _userInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public UserInfo userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }

    private string _gameToken;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gameToken
    {
      // An unset token reads as an empty string; gameTokenSpecified shows whether one was actually
      // supplied.
      get { return _gameToken ?? ""; }
      set { _gameToken = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gameTokenSpecified
    {
      get { return _gameToken != null; }
      set 
      {
        if (value == (_gameToken == null))
          _gameToken = value ? this.gameToken : null;
      }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInRes")]
  public partial class SignInRes : global::ProtoBuf.IExtensible
  {
    public SignInRes() {}
    
    /// <summary>
    /// Null means the error field was absent. The getter then returns ErrorCode.SUCCESS, so a
    /// response without tag 1 reads as success.
    /// </summary>
    private ErrorCode? _error;
    /// <summary>
    /// The enum goes out as a varint of its numeric value, as the TwosComplement format requires.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error
    {
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified
    {
      // The only way to tell an explicit SUCCESS from a missing error field.
      get { return _error != null; }
      set 
      {
        if (value == (_error == null))
          _error = value ? this.error : (ErrorCode?)null;
      }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignOutNtf")]
  public partial class SignOutNtf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares the same tags and types as SignInNtf, so one payload parses as either type; the
    /// receiver has to know from context which one it got.
    /// </summary>
    public SignOutNtf() {}
    
    private UserInfo _userInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserInfo userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }

    /// <summary>
    /// Never null and read-only, like SignInNtf.rooms.
    /// </summary>
    private readonly List<RoomID> _rooms = new List<RoomID>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RoomID> rooms
    {
      get { return _rooms; }
    }

    private Message _message = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Message message
    {
      get { return _message; }
      set { _message = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


    /// <summary>
    /// Numbering starts at 1 and there is no zero member, so a default-initialized CipherType (0)
    /// matches none of the named values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CipherType")]
    public enum CipherType
    {
    
          /// <summary>
          /// No encryption; each ProtoEnum Value equals the C# value, so the wire number is the
          /// enum's integer.
          /// </summary>
          [global::ProtoBuf.ProtoEnum(Name=@"PLAIN", Value=1)]
      PLAIN = 1,
          /// <summary>
          /// AES with a 128-bit key in CBC mode; 192- and 256-bit variants follow as 3 and 4.
          /// </summary>
          [global::ProtoBuf.ProtoEnum(Name=@"AES_128_CBC", Value=2)]
      AES_128_CBC = 2,
          [global::ProtoBuf.ProtoEnum(Name=@"AES_192_CBC", Value=3)]
      AES_192_CBC = 3,
          [global::ProtoBuf.ProtoEnum(Name=@"AES_256_CBC", Value=4)]
      AES_256_CBC = 4,
          /// <summary>
          /// RC4 with a 40-bit key; RC4_128 uses a 128-bit key.
          /// </summary>
          [global::ProtoBuf.ProtoEnum(Name=@"RC4_40", Value=5)]
      RC4_40 = 5,
          [global::ProtoBuf.ProtoEnum(Name=@"RC4_128", Value=6)]
      RC4_128 = 6
    }
  
}
