/*
 * Answers a join-room request with an error code and, optionally, the joined room's details.
 * Unknown fields read from the wire are kept in the extension object.
 */
using System;


using ProtoBuf;
using System.Xml.Serialization;


 namespace fenreto.net.chat {

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"JoinRoomRes")]
  public class JoinRoomRes : global::ProtoBuf.IExtensible
  {
    public JoinRoomRes() {}
    
    private ErrorCode? _error;
    private RoomInfo _roomInfo;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error
    {
      // An absent error reads as SUCCESS, and errorSpecified tells whether one was actually
      // received.
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified
    {
      get { return this._error != null; }
      // Turning errorSpecified on while the error is unset stores SUCCESS explicitly, so it is
      // then written. Turning it off drops the field, and a request matching the current state
      // does nothing.
      set { if (value == (this._error == null)) _error = value ? this.error : (ErrorCode?)null; }
    }
    /// <summary>
    /// roomInfo may be null and is then left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomInfo roomInfo
    {
      get { return _roomInfo; }
      set { _roomInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
