/*
 * Defines a protobuf-net contract for a chat message with nine optional fields, tagged 1 to 9, and
 * two nested enums that name the type codes. Each scalar or string field has a nullable backing
 * field, so "never set" can be told apart from a default value. The public getter hides this by
 * returning 0 or "". The matching Specified property reports and toggles whether the field is
 * present. Fields read from the wire that this contract does not declare are held in the extension
 * object.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.IO;
using global::System.Text;
using global::ProtoBuf;

namespace fenreto.net.chat
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Message")]
  public class Message : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the index was never set or was absent from the input. The getter then reads 0, so
    /// use indexSpecified to tell an absent index from a real 0.
    /// </summary>
    private long? _index;
    /// <summary>
    /// TwosComplement on the long fields means plain varint encoding, so a negative value takes ten
    /// bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long index
    {
      get { return _index ?? default(long); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      // Setting true on an unset field stores the getter's current value, 0, so the field becomes
      // present with that default. Setting false on a set field clears it back to null. Any other
      // combination changes nothing, so setting true again keeps an existing value such as 42.
      // Every Specified setter below follows the same rule.
      set { if (value == (_index == null)) _index = value ? this.index : (long?)null; }
    }

    private string _payload;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string payload
    {
      // An empty payload and a missing one both read as "" here; payloadSpecified separates them.
      get { return _payload ?? ""; }
      set { _payload = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool payloadSpecified
    {
      get { return _payload != null; }
      set { if (value == (_payload == null)) _payload = value ? this.payload : null; }
    }

    private string _extraData;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"extraData", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_extraData == null)) _extraData = value ? this.extraData : null; }
    }

    /// <summary>
    /// Unlike the other fields, userId has no Specified companion and its getter returns the stored
    /// reference as is. A missing user reads as null.
    /// </summary>
    private UserInfo _userId = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserInfo userId
    {
      get { return _userId; }
      set { _userId = value; }
    }

    private int? _messageType;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"messageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int messageType
    {
      get { return _messageType ?? default(int); }
      set { _messageType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool messageTypeSpecified
    {
      get { return _messageType != null; }
      set { if (value == (_messageType == null)) _messageType = value ? this.messageType : (int?)null; }
    }

    private int? _contentType;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"contentType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int contentType
    {
      get { return _contentType ?? default(int); }
      set { _contentType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentTypeSpecified
    {
      get { return _contentType != null; }
      set { if (value == (_contentType == null)) _contentType = value ? this.contentType : (int?)null; }
    }

    private string _lang;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lang
    {
      get { return _lang ?? ""; }
      set { _lang = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool langSpecified
    {
      get { return _lang != null; }
      set { if (value == (_lang == null)) _lang = value ? this.lang : null; }
    }

    private long? _timestamp;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp ?? default(long); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified
    {
      get { return _timestamp != null; }
      set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (long?)null; }
    }

    private string _originPayload;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"originPayload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string originPayload
    {
      get { return _originPayload ?? ""; }
      set { _originPayload = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool originPayloadSpecified
    {
      get { return _originPayload != null; }
      set { if (value == (_originPayload == null)) _originPayload = value ? this.originPayload : null; }
    }

    /// <summary>
    /// Holds input fields whose tags this contract does not declare, so they are written again on
    /// re-serialization. It stays null until it is requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      /// <summary>
      /// Values start at 1, so the 0 that an unset contentType reads as matches no member.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name = @"ContentType")]
      public enum ContentType
      {
        [global::ProtoBuf.ProtoEnum(Name = @"TEXT", Value = 1)]
        TEXT = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"PHOTO", Value = 2)]
        PHOTO = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"FILE", Value = 3)]
        FILE = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"DEEP_LINK", Value = 4)]
        DEEP_LINK = 4
      }

      /// <summary>
      /// Values 1 to 9 run consecutively, then GAME_DEFINED jumps to 100.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name = @"MessageType")]
      public enum MessageType
      {
        [global::ProtoBuf.ProtoEnum(Name = @"CHATTING", Value = 1)]
        CHATTING = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"JOIN", Value = 2)]
        JOIN = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"LEAVE", Value = 3)]
        LEAVE = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"INVITATION", Value = 4)]
        INVITATION = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"TYPING_BEGIN", Value = 5)]
        TYPING_BEGIN = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"TYPING_END", Value = 6)]
        TYPING_END = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"NOTIFICATION", Value = 7)]
        NOTIFICATION = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"SYSTEM", Value = 8)]
        SYSTEM = 8,

        [global::ProtoBuf.ProtoEnum(Name = @"ADMIN", Value = 9)]
        ADMIN = 9,

        [global::ProtoBuf.ProtoEnum(Name = @"GAME_DEFINED", Value = 100)]
        GAME_DEFINED = 100
      }

  }

}
