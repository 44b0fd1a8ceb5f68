/*
 * Defines the protobuf-net contracts for the chat server: a BasePacket envelope plus request,
 * response and notification bodies. BasePacket has no member typed as any body class, so a body
 * travels only as serialized bytes in payload. Optional scalar fields use a nullable backing field
 * paired with a Specified flag, which protobuf-net checks before writing, so an unset field is
 * left off the wire and reads back as the getter's default. Each *Res error getter falls back to
 * SUCCESS. Every class keeps an extension object, so fields it does not declare are kept through a
 * read and rewrite.
 */
namespace fenreto.net.chat {
  /// <summary>
  /// 채팅서버에 패킷을 보낼 때 사용하는 공통 최상위 패킷
  /// 캡슐화된 데이터의 전송 프로토콜
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasePacket")]
  public class BasePacket : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Leaves every optional field null, so each Specified flag starts false and each getter
    /// returns its fallback value.
    /// </summary>
    public BasePacket() {}

    /// <summary>
    /// 메시지타입
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"msgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MsgType msgType {
      get { return _msgType; }
      set { _msgType = value; }
    }
    /// <summary>
    /// msgType has no nullable backing and no Specified flag; IsRequired makes protobuf-net always
    /// write it, even when it holds the enum's zero value.
    /// </summary>
    private MsgType _msgType;

    /// <summary>
    /// 메시지 별 시퀀스
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sequence {
      // Returns 0 when no sequence was set; only sequenceSpecified can tell an explicit 0 from an
      // absent field.
      get { return _sequence ?? default(uint); }
      set { _sequence = value; }
    }
    /// <summary>
    /// Hidden from XmlSerializer output and from designer property grids; protobuf-net still reads
    /// the flag and skips field 2 while it is false.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified {
      get { return _sequence.HasValue; }
      // Acts only when the flag changes state. Setting true on an absent value stores the getter's
      // fallback (0), so field 2 is then written as 0. Setting false clears it to null. Setting it
      // to its current state keeps the stored number.
      set { if (value == !_sequence.HasValue) _sequence = value ? sequence : (uint?)null; }
    }
    /// <summary>
    /// Null means field 2 is absent, which is distinct from a sequence of 0.
    /// </summary>
    private uint? _sequence;
    /// <summary>
    /// 암호화 방식
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cipherType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CipherType cipherType {
      // An absent cipherType reads as PLAIN, so a packet that omits field 3 looks the same through
      // this getter as one that sends PLAIN explicitly.
      get { return _cipherType ?? CipherType.PLAIN; }
      set { _cipherType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cipherTypeSpecified {
      get { return _cipherType != null; }
      // Setting true while absent pins PLAIN into the backing field, so field 3 is then written on
      // the wire even though it equals the fallback.
      set { if (value == (_cipherType == null)) _cipherType = value ? cipherType : (CipherType?)null; }
    }
    private CipherType? _cipherType;
    /// <summary>
    /// 패킷버전
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int version {
      // Returns 0 for an absent version; check versionSpecified before treating 0 as a real
      // version number.
      get { return _version ?? default(int); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified {
      get { return _version != null; }
      // Same state-change rule as the other flags: true stores the fallback 0, false clears to
      // null.
      set { if (value == (_version == null)) _version = value ? version : (int?)null; }
    }
    private int? _version;
    /// <summary>
    /// 만들어진 패킷 데이터
    /// 평문, 혹은 캡슐화되어 있는 데이터
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] payload {
      // Unlike the scalar fields, the array reference is itself the presence marker: null means
      // field 5 is absent.
      get { return _payload; }
      set { _payload = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool payloadSpecified {
      get { return payload != null; }
      // Setting false drops any stored payload. Setting true leaves the field as it is, so supply
      // the bytes through payload itself.
      set { if (value == (payload == null)) payload = null; }
    }
    private byte[] _payload;
    /// <summary>
    /// Created only on demand by GetExtensionObject; it holds fields read from the wire that no
    /// member here declares, so they are written back out on reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this with createIfMissing true while reading unknown fields, and with
    /// false when writing, where a null result means nothing extra to emit.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Uses the same tags and types as ChatReq for roomId, channelName and message, but has no ttl
  /// field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChatNtf")]
  public class ChatNtf : global::ProtoBuf.IExtensible {
    public ChatNtf() {}
    
    /// <summary>
    /// Null leaves field 1 off the wire. The DefaultValue(null) attribute marks null as this
    /// member's default.
    /// </summary>
    private RoomID _roomId = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private string _channelName = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="channelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channelName {
      // The getter never returns null. Code that needs to know whether field 2 arrived must read
      // channelNameSpecified, because the getter's fallback hides absence.
      get { return _channelName ?? ""; }
      set { _channelName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelNameSpecified {
      get { return _channelName != null; }
      // Setting true while absent stores the getter's non-null fallback, so field 2 is then
      // written; setting false clears it to null.
      set { if (value == (_channelName == null)) _channelName = value ? channelName : null; }
    }
    
    private Message _message;
    /// <summary>
    /// The only field in this class marked IsRequired. Both addressing fields above are optional.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Message message {
      get { return _message; }
      set { _message = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both roomId and channelName are optional here; message is the only required field, and ttl is
  /// the only extra field beyond ChatNtf.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChatReq")]
  public class ChatReq : global::ProtoBuf.IExtensible {
    public ChatReq() {}
    
    private RoomID _roomId = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private string _channelName = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"channelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channelName {
      get { return _channelName ?? ""; }
      set { _channelName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelNameSpecified {
      get { return _channelName != null; }
      set { if (value == (_channelName == null)) _channelName = value ? channelName : null; }
    }
    
    private Message _message;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Message message {
      get { return _message; }
      set { _message = value; }
    }
    
    /// <summary>
    /// Null means field 4 is absent; the getter then returns 0.
    /// </summary>
    private int? _ttl;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ttl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ttl {
      get { return _ttl ?? default(int); }
      set { _ttl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ttlSpecified {
      get { return _ttl != null; }
      // Setting true while absent pins 0, so a ttl of 0 is then sent explicitly.
      set { if (value == (_ttl == null)) _ttl = value ? ttl : (int?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChatRes")]
  public class ChatRes : global::ProtoBuf.IExtensible {
    public ChatRes() {}
    
    /// <summary>
    /// Reads as 0 when the server omitted field 1; messageIndexSpecified separates that from an
    /// index of 0.
    /// </summary>
    private long? _messageIndex;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"messageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long messageIndex {
      get { return _messageIndex ?? default(long); }
      set { _messageIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool messageIndexSpecified {
      get { return _messageIndex != null; }
      set { if (value == (_messageIndex == null)) _messageIndex = value ? messageIndex : (long?)null; }
    }
    
    private ErrorCode? _error;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error {
      // An absent error reads as SUCCESS, so a response that omits field 2 looks like success
      // through this getter. Only errorSpecified shows whether the server actually sent a code.
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified {
      get { return _error != null; }
      // Setting true while absent stores SUCCESS explicitly, so it is then written on the wire.
      set { if (value == (_error == null)) _error = value ? error : (ErrorCode?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// roomId is optional on the wire; a null roomId produces a message with no fields at all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DestroyRoomReq")]
  public class DestroyRoomReq : global::ProtoBuf.IExtensible {
    public DestroyRoomReq() {}
    
    private RoomID _roomId = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DestroyRoomRes")]
  public class DestroyRoomRes : global::ProtoBuf.IExtensible {
    public DestroyRoomRes() {}
    
    private ErrorCode? _error;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error {
      // Absent error reads as SUCCESS, as in every response class here.
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified {
      get { return _error != null; }
      set { if (value == (_error == null)) _error = value ? error : (ErrorCode?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetJoinedRoomsReq")]
  public class GetJoinedRoomsReq : global::ProtoBuf.IExtensible {
    public GetJoinedRoomsReq() {}
    
    private int? _roomType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomType {
      // Returns 0 when the request carries no roomType; roomTypeSpecified tells an explicit 0
      // apart from no filter value sent.
      get { return _roomType ?? default(int); }
      set { _roomType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomTypeSpecified {
      get { return _roomType != null; }
      set { if (value == (_roomType == null)) _roomType = value ? roomType : (int?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetJoinedRoomsRes")]
  public class GetJoinedRoomsRes : global::ProtoBuf.IExtensible {
    public GetJoinedRoomsRes() {}
    
    /// <summary>
    /// The error and rooms fields are independent on the wire: a non-success error can still arrive
    /// alongside rooms.
    /// </summary>
    private ErrorCode? _error;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error {
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified {
      get { return _error != null; }
      set { if (value == (_error == null)) _error = value ? error : (ErrorCode?)null; }
    }
    
    /// <summary>
    /// Read-only and created with the object, so it is never null. protobuf-net appends decoded
    /// entries into this existing list, and callers fill it with Add rather than assigning a new
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoomInfo> _rooms = new global::System.Collections.Generic.List<RoomInfo>();
    /// <summary>
    /// A repeated field: each RoomInfo is written as its own field 2 entry in list order, and an
    /// empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomInfo> rooms {
      get { return _rooms; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetMessagesReq")]
  public class GetMessagesReq : global::ProtoBuf.IExtensible {
    public GetMessagesReq() {}
    
    /// <summary>
    /// Required on the wire and has no DefaultValue attribute, unlike the optional roomId members
    /// elsewhere.
    /// </summary>
    private RoomID _roomId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomID roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    
    private long? _firstIndex;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"firstIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long firstIndex {
      // An absent firstIndex reads as -1. Setting firstIndexSpecified true while absent stores -1,
      // which TwosComplement writes as a ten-byte varint because negative 64-bit values use the
      // full width.
      get { return _firstIndex ?? -1; }
      set { _firstIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool firstIndexSpecified {
      get { return _firstIndex != null; }
      set { if (value == (_firstIndex == null)) _firstIndex = value ? firstIndex : (long?)null; }
    }
    
    private int? _count;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      // An absent count reads as 10, so a request that omits field 3 and one that sends 10 look
      // the same through this getter.
      get { return _count ?? 10; }
      set { _count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool countSpecified {
      get { return _count != null; }
      // Setting true while absent stores 10, the getter's fallback, and field 3 is then written as
      // 10.
      set { if (value == (_count == null)) _count = value ? count : (int?)null; }
    }
    
    private bool? _originMessage;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"originMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool originMessage {
      // Absent reads as false; setting originMessageSpecified true while absent sends an explicit
      // false.
      get { return _originMessage ?? default(bool); }
      set { _originMessage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool originMessageSpecified {
      get { return _originMessage != null; }
      set { if (value == (_originMessage == null)) _originMessage = value ? originMessage : (bool?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries the error, the roomId the messages belong to, and the message list, each optional on
  /// the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetMessagesRes")]
  public class GetMessagesRes : global::ProtoBuf.IExtensible {
    public GetMessagesRes() {}
    
    private ErrorCode? _error;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error {
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified {
      get { return _error != null; }
      set { if (value == (_error == null)) _error = value ? error : (ErrorCode?)null; }
    }
    
    /// <summary>
    /// Optional here, though the matching GetMessagesReq marks its roomId as required.
    /// </summary>
    private RoomID _roomId = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    
    /// <summary>
    /// Never null; deserialization appends into this list, and callers add to it in place. Order on
    /// the wire follows list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Message> _messages = new global::System.Collections.Generic.List<Message>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Message> messages {
      get { return _messages; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetRoomInfoReq")]
  public class GetRoomInfoReq : global::ProtoBuf.IExtensible {
    public GetRoomInfoReq() {}
    
    /// <summary>
    /// Required on the wire; it is the only field in this request.
    /// </summary>
    private RoomID _roomId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomID roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetRoomInfoRes")]
  public class GetRoomInfoRes : global::ProtoBuf.IExtensible {
    public GetRoomInfoRes() {}
    
    private ErrorCode? _error;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error {
      // Absent error reads as SUCCESS; roomInfo below may still be null in that case, so check it
      // separately.
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified {
      get { return _error != null; }
      set { if (value == (_error == null)) _error = value ? error : (ErrorCode?)null; }
    }
    
    /// <summary>
    /// Null leaves field 2 off the wire; callers must handle a null roomInfo even when error reads
    /// SUCCESS.
    /// </summary>
    private RoomInfo _roomInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"roomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomInfo roomInfo {
      get { return _roomInfo; }
      set { _roomInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares only tags 2 and 3, matching InviteReq's roomId and invitation. A field 1 read into
  /// this type has no member and is kept in the extension object instead.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteNtf")]
  public class InviteNtf : global::ProtoBuf.IExtensible {
    public InviteNtf() {}
    
    private RoomID _roomId = null;
    /// <summary>
    /// Tag 2, not 1, so the numbering lines up with InviteReq.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private Message _invitation = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"invitation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Message invitation {
      get { return _invitation; }
      set { _invitation = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"InviteReq")]
  public class InviteReq : global::ProtoBuf.IExtensible {
    public InviteReq() {}
    
    /// <summary>
    /// Read-only and never null; each user id is written as a separate field 1 entry in list order,
    /// duplicates included, and an empty list sends no invitees.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _inviteeUserId = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"inviteeUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> inviteeUserId {
      get { return _inviteeUserId; }
    }
    
    private RoomID _roomId = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Optional; null leaves field 3 off the wire, giving a request with only invitees and roomId.
    /// </summary>
    private Message _invitation = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"invitation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Message invitation {
      get { return _invitation; }
      set { _invitation = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"InviteRes")]
  public class InviteRes : global::ProtoBuf.IExtensible {
    public InviteRes() {}
    
    private ErrorCode? _error;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error {
      // Absent error reads as SUCCESS; errorSpecified shows whether the server sent any code.
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified {
      get { return _error != null; }
      set { if (value == (_error == null)) _error = value ? error : (ErrorCode?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
