/*
 * Answers a leave-room request with only an optional error code. Unknown fields read from the wire
 * are kept in the extension object.
 */
using System;


using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;


 namespace fenreto.net.chat {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveRoomRes")]
  public class LeaveRoomRes : global::ProtoBuf.IExtensible
  {
    public LeaveRoomRes() {}
    
    private ErrorCode? _error;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error
    {
      // An absent error reads as SUCCESS, so a response carrying no fields at all reads as
      // success, and errorSpecified separates that from an explicit code.
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified
    {
      get { return this._error != null; }
      // errorSpecified = true on an unset error stores SUCCESS explicitly, and false drops it
      // again.
      set { if (value == (this._error == null)) _error = value ? this.error : (ErrorCode?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
