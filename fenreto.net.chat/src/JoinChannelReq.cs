/*
 * Carries a request to join a chat channel, named by a game code, a channel name and a channel
 * number, each optional on the wire. Every member has a nullable backing field, and null means it
 * was never set or received. The getters hide that by returning an empty string or zero. Each
 * matching Specified property exposes the presence bit that protobuf-net checks when writing.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;



namespace fenreto.net.chat {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinChannelReq")]
  public class JoinChannelReq : global::ProtoBuf.IExtensible
  {
    public JoinChannelReq() {}
    
    private string _gameCode;
    private string _channelName;
    private int? _channelNo;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gameCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gameCode
    {
      get { return _gameCode ?? ""; }
      set { _gameCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gameCodeSpecified
    {
      get { return this._gameCode != null; }
      // Setting true on an absent code stores the getter's default, so gameCodeSpecified = true
      // leaves gameCode present as "". Setting false clears it, and a value matching the current
      // state changes nothing.
      set { if (value == (this._gameCode == null)) _gameCode = value ? this.gameCode : null; }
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
      // An unset channel number reads as 0, the same as an explicit 0, and only channelNoSpecified
      // tells them apart.
      get { return _channelNo ?? default(int); }
      set { _channelNo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelNoSpecified
    {
      get { return this._channelNo != null; }
      set { if (value == (this._channelNo == null)) _channelNo = value ? this.channelNo : (int?)null; }
    }
    /// <summary>
    /// Holds fields this contract does not know, so they survive a read and a rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
