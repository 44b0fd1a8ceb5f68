/*
 * Asks to join a room, sending a list of users together with the room's details.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;

namespace fenreto.net.chat {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinRoomReq")]
  public class JoinRoomReq : global::ProtoBuf.IExtensible
  {
    public JoinRoomReq() {}

    /// <summary>
    /// The list is created once and has no setter, so protobuf-net fills it by adding each repeated
    /// user entry to this instance. An empty list means no users were sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserInfo> _user = new global::System.Collections.Generic.List<UserInfo>();

    [global::ProtoBuf.ProtoMember(1, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserInfo> user
    {
      get { return _user; }
    }

    private RoomInfo _roomInfo;
    /// <summary>
    /// Unlike the user list, this member is marked required, so the contract expects every request
    /// to carry room details.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
