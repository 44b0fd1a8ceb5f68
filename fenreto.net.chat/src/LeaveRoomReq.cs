/*
 * Asks to leave a room, naming the user and the room's ID.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace fenreto.net.chat {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveRoomReq")]
	public class LeaveRoomReq : global::ProtoBuf.IExtensible
	{
		public LeaveRoomReq() {}

		private UserInfo _user;
		/// <summary>
		/// user is optional and is left off the wire when null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UserInfo user
		{
			get { return _user; }
			set { _user = value; }
		}

		private RoomID _roomId;
		/// <summary>
		/// roomId is marked required, so the contract expects each leave request to name a room.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RoomID roomId
		{
			get { return _roomId; }
			set { _roomId = value; }
		}
		/// <summary>
		/// Unknown fields read from the wire are held here for a later rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
