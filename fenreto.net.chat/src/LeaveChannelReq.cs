/*
 * Asks to leave a chat channel named by game code and channel name, and unlike the join request it
 * carries no channel number. Both strings are optional, with null backing fields meaning unset and
 * getters returning an empty string instead. The Specified properties report or change that
 * presence.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;


namespace fenreto.net.chat {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveChannelReq")]
  public class LeaveChannelReq : global::ProtoBuf.IExtensible
  {
    public LeaveChannelReq() {}
    
    private string _gameCode;
    private string _channelName;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gameCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gameCode
    {
      // This getter cannot tell an unset game code from an explicit empty one, so
      // gameCodeSpecified is needed for that.
      get { return _gameCode ?? ""; }
      set { _gameCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gameCodeSpecified
    {
      get { return this._gameCode != null; }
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
      // With channelName unset, channelNameSpecified = true stores "" so that an empty string is
      // then sent, and false afterwards sets it back to null.
      set { if (value == (this._channelName == null)) _channelName = value ? this.channelName : null; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
