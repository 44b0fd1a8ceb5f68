/*
 * Wraps a single optional RoomInfo at tag 1 in a protobuf-net contract. A null roomInfo means the
 * field is absent, and undeclared input fields are kept in the extension object for
 * re-serialization.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.IO;
using global::System.Text;
using global::ProtoBuf;

namespace fenreto.net.chat
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ModifyRoomInfoNtf")]
  public class ModifyRoomInfoNtf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// There is no Specified property here; null is the only sign that the field is absent.
    /// </summary>
    private RoomInfo _roomInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomInfo roomInfo
    {
      get { return _roomInfo; }
      set { _roomInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
