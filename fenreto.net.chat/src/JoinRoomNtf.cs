/*
 * Notifies that a room has been joined, carrying the room's ID and a Message, both optional nested
 * messages. A null value on either member stands for absent.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;


 namespace fenreto.net.chat {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinRoomNtf")]
  public class JoinRoomNtf : global::ProtoBuf.IExtensible
  {
    public JoinRoomNtf() {}
    
    private RoomID _roomId;
    private Message _message;
    /// <summary>
    /// A null room ID is not written, and a reader that gets no field 1 sees null here, so callers
    /// must check before use.
    /// </summary>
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
    /// <summary>
    /// Keeps fields read from the wire that this contract does not list.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
