/*
 * Notifies that someone left a room, carrying the room ID, a Message and a reason code from the
 * nested Reason enum. Room ID and message are optional references, where null means absent. The
 * reason uses a nullable field that reads as BY_REQUEST when unset, and reasonSpecified tells
 * whether it was actually sent.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
 namespace fenreto.net.chat {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveRoomNtf")]
  public class LeaveRoomNtf : global::ProtoBuf.IExtensible
  {
    public LeaveRoomNtf() {}
    
    private RoomID _roomId;
    private Message _message;
    private LeaveRoomNtf.Reason? _reason;
  

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomID roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Message message
    {
      get { return _message; }
      set { _message = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LeaveRoomNtf.Reason reason
    {
      // A notice with no reason field reads as BY_REQUEST, the same as one that sent 1 explicitly.
      get { return _reason ?? LeaveRoomNtf.Reason.BY_REQUEST; }
      set { _reason = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reasonSpecified
    {
      get { return this._reason != null; }
      // reasonSpecified = true on an unset reason stores BY_REQUEST (1) so that it is then
      // written, and false clears it.
      set { if (value == (this._reason == null)) _reason = value ? this.reason : (LeaveRoomNtf.Reason?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Each ProtoEnum Value equals the member's C# value, so the number on the wire is the enum's
    /// integer. The values run from 1 to 5 with no 0 member, so default(Reason) is not a named
    /// value, and the getter's fallback keeps an unset field from yielding it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Reason")]
    public enum Reason
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"BY_REQUEST", Value=1)]
      BY_REQUEST = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BY_ORDER", Value=2)]
      BY_ORDER = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DISCONNECTED", Value=3)]
      DISCONNECTED = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DESTROYED_ROOM", Value=4)]
      DESTROYED_ROOM = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"KICKED", Value=5)]
      KICKED = 5
    }
  
  }
  
}
