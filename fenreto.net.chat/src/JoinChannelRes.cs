/*
 * Answers a join-channel request with an error code plus the channel name and number, each
 * optional on the wire. Nullable backing fields record whether a member was set or received. The
 * getters fall back to SUCCESS, an empty string or zero, and each Specified property reports or
 * toggles that presence for protobuf-net and for callers.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;



namespace fenreto.net.chat {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinChannelRes")]
  public class JoinChannelRes : global::ProtoBuf.IExtensible
  {
    public JoinChannelRes() {}
    
    private ErrorCode? _error;
    private string _channelName;
    private int? _channelNo;

    /// <summary>
    /// TwosComplement writes the enum's integer as a plain varint, so a negative code would take
    /// ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode error
    {
      // A response with no error field reads as SUCCESS, so a caller who must know whether one was
      // sent has to check errorSpecified.
      get { return _error ?? ErrorCode.SUCCESS; }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified
    {
      get { return this._error != null; }
      set { if (value == (this._error == null)) _error = value ? this.error : (ErrorCode?)null; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channelName
    {
      get { return _channelName ?? ""; }
      set { _channelName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelNameSpecified
    {
      get { return this._channelName != null; }
      set { if (value == (this._channelName == null)) _channelName = value ? this.channelName : null; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"channelNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int channelNo
    {
      get { return _channelNo ?? default(int); }
      set { _channelNo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelNoSpecified
    {
      get { return this._channelNo != null; }
      // With channelNo unset, channelNoSpecified = true stores 0 explicitly so that it is then
      // written, and false afterwards returns it to null.
      set { if (value == (this._channelNo == null)) _channelNo = value ? this.channelNo : (int?)null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
