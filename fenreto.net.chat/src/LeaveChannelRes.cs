/*
 * Answers a leave-channel request with an error code and the channel name, both optional. Nullable
 * fields track presence, and the error getter falls back to SUCCESS while the name getter falls
 * back to an empty string. Specified properties expose whether each was actually set.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace fenreto.net.chat 
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveChannelRes")]
	public class LeaveChannelRes : global::ProtoBuf.IExtensible
	{
		public LeaveChannelRes() {}
		
		private ErrorCode? _error;
		private string _channelName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ErrorCode error
		{
			// A reply carrying no error field reads as SUCCESS here, so errorSpecified is the only
			// way to see that none arrived.
			get { return _error ?? ErrorCode.SUCCESS; }
			set { _error = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errorSpecified
		{
			get { return this._error != null; }
			// errorSpecified = true on an unset error stores SUCCESS so it is then written, and
			// false clears it back to null.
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
		/// <summary>
		/// Unrecognized fields read from the wire are kept here so they can be written back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
