#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace fenreto.net.chat {
  #region Enums
  /// <summary>
  /// Message kinds are grouped in blocks of a hundred per feature, and within a block the request,
  /// response and notification take consecutive numbers. For example, JOIN_ROOM uses 300, 301 and
  /// 302, and LEAVE_ROOM continues at 303, 304 and 305. Renumbering any member breaks peers that
  /// still send or expect the old value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"MsgType")]
  public enum MsgType {
    
    /// <summary>
    /// PING has only a request and a response, 100 and 101, with no notification member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"PING_REQ", Value = 100)]
    PING_REQ = 100,
    
    [global::ProtoBuf.ProtoEnum(Name = @"PING_RES", Value = 101)]
    PING_RES = 101,
    
    [global::ProtoBuf.ProtoEnum(Name = @"SIGN_IN_REQ", Value = 200)]
    SIGN_IN_REQ = 200,
    
    [global::ProtoBuf.ProtoEnum(Name = @"SIGN_IN_RES", Value = 201)]
    SIGN_IN_RES = 201,
    
    [global::ProtoBuf.ProtoEnum(Name = @"SIGN_IN_NTF", Value = 202)]
    SIGN_IN_NTF = 202,
    
    [global::ProtoBuf.ProtoEnum(Name = @"SIGN_OUT_NTF", Value = 203)]
    SIGN_OUT_NTF = 203,
    
    [global::ProtoBuf.ProtoEnum(Name = @"JOIN_ROOM_REQ", Value = 300)]
    JOIN_ROOM_REQ = 300,
    
    [global::ProtoBuf.ProtoEnum(Name = @"JOIN_ROOM_RES", Value = 301)]
    JOIN_ROOM_RES = 301,
    
    [global::ProtoBuf.ProtoEnum(Name = @"JOIN_ROOM_NTF", Value = 302)]
    JOIN_ROOM_NTF = 302,
    
    [global::ProtoBuf.ProtoEnum(Name = @"LEAVE_ROOM_REQ", Value = 303)]
    LEAVE_ROOM_REQ = 303,
    
    [global::ProtoBuf.ProtoEnum(Name = @"LEAVE_ROOM_RES", Value = 304)]
    LEAVE_ROOM_RES = 304,
    
    [global::ProtoBuf.ProtoEnum(Name = @"LEAVE_ROOM_NTF", Value = 305)]
    LEAVE_ROOM_NTF = 305,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CHAT_REQ", Value = 400)]
    CHAT_REQ = 400,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CHAT_RES", Value = 401)]
    CHAT_RES = 401,
    
    [global::ProtoBuf.ProtoEnum(Name = @"CHAT_NTF", Value = 402)]
    CHAT_NTF = 402,
    
    /// <summary>
    /// GET_MESSAGES sits in the chat block at 403 and 404 but, unlike CHAT, has no notification
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GET_MESSAGES_REQ", Value = 403)]
    GET_MESSAGES_REQ = 403,
    
    [global::ProtoBuf.ProtoEnum(Name = @"GET_MESSAGES_RES", Value = 404)]
    GET_MESSAGES_RES = 404,
    
    [global::ProtoBuf.ProtoEnum(Name = @"GET_ROOM_INFO_REQ", Value = 500)]
    GET_ROOM_INFO_REQ = 500,
    
    [global::ProtoBuf.ProtoEnum(Name = @"GET_ROOM_INFO_RES", Value = 501)]
    GET_ROOM_INFO_RES = 501,
    
    [global::ProtoBuf.ProtoEnum(Name = @"MODIFY_ROOM_INFO_REQ", Value = 502)]
    MODIFY_ROOM_INFO_REQ = 502,
    
    [global::ProtoBuf.ProtoEnum(Name = @"MODIFY_ROOM_INFO_RES", Value = 503)]
    MODIFY_ROOM_INFO_RES = 503,
    
    [global::ProtoBuf.ProtoEnum(Name = @"MODIFY_ROOM_INFO_NTF", Value = 504)]
    MODIFY_ROOM_INFO_NTF = 504,
    
    /// <summary>
    /// GET_JOINED_ROOMS, like GET_MESSAGES, has only a request and a response, 600 and 601.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GET_JOINED_ROOMS_REQ", Value = 600)]
    GET_JOINED_ROOMS_REQ = 600,
    
    [global::ProtoBuf.ProtoEnum(Name = @"GET_JOINED_ROOMS_RES", Value = 601)]
    GET_JOINED_ROOMS_RES = 601,
    
    /// <summary>
    /// Channel join and leave also come as request and response pairs only, numbered 700 to 703.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"JOIN_CHANNEL_REQ", Value = 700)]
    JOIN_CHANNEL_REQ = 700,
    
    [global::ProtoBuf.ProtoEnum(Name = @"JOIN_CHANNEL_RES", Value = 701)]
    JOIN_CHANNEL_RES = 701,
    
    [global::ProtoBuf.ProtoEnum(Name = @"LEAVE_CHANNEL_REQ", Value = 702)]
    LEAVE_CHANNEL_REQ = 702,
    
    [global::ProtoBuf.ProtoEnum(Name = @"LEAVE_CHANNEL_RES", Value = 703)]
    LEAVE_CHANNEL_RES = 703,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVITE_REQ", Value = 800)]
    INVITE_REQ = 800,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVITE_RES", Value = 801)]
    INVITE_RES = 801,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVITE_NTF", Value = 802)]
    INVITE_NTF = 802,
    
    [global::ProtoBuf.ProtoEnum(Name = @"RESPOND_INVITATION_REQ", Value = 803)]
    RESPOND_INVITATION_REQ = 803,
    
    [global::ProtoBuf.ProtoEnum(Name = @"RESPOND_INVITATION_RES", Value = 804)]
    RESPOND_INVITATION_RES = 804,
    
    [global::ProtoBuf.ProtoEnum(Name = @"RESPOND_INVITATION_NTF", Value = 805)]
    RESPOND_INVITATION_NTF = 805,
    
    [global::ProtoBuf.ProtoEnum(Name = @"NOTIFICATION_REQ", Value = 900)]
    NOTIFICATION_REQ = 900,
    
    [global::ProtoBuf.ProtoEnum(Name = @"NOTIFICATION_RES", Value = 901)]
    NOTIFICATION_RES = 901,
    
    [global::ProtoBuf.ProtoEnum(Name = @"NOTIFICATION_NTF", Value = 902)]
    NOTIFICATION_NTF = 902,
    
    [global::ProtoBuf.ProtoEnum(Name = @"DESTROY_ROOM_REQ", Value = 1000)]
    DESTROY_ROOM_REQ = 1000,
    
    [global::ProtoBuf.ProtoEnum(Name = @"DESTROY_ROOM_RES", Value = 1001)]
    DESTROY_ROOM_RES = 1001,
    
    /// <summary>
    /// The 2000 block breaks the request/response/notification pattern: its four ORDER members,
    /// 2000 to 2003, are single entries with no paired response in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"JOIN_ROOM_ORDER", Value = 2000)]
    JOIN_ROOM_ORDER = 2000,
    
    [global::ProtoBuf.ProtoEnum(Name = @"LEAVE_ROOM_ORDER", Value = 2001)]
    LEAVE_ROOM_ORDER = 2001,
    
    [global::ProtoBuf.ProtoEnum(Name = @"NOTIFICATION_ORDER", Value = 2002)]
    NOTIFICATION_ORDER = 2002,
    
    [global::ProtoBuf.ProtoEnum(Name = @"DESTROY_ROOM_ORDER", Value = 2003)]
    DESTROY_ROOM_ORDER = 2003
  }
  
  /// <summary>
  /// Result codes are not declared in numeric order. SUCCESS is 0, the INVALID_* and state codes
  /// run from 100 to 116, DB_FAIL is 999, UNKNOWN is 1000 and FAIL is 9999. Only SUCCESS is 0, so
  /// default(ErrorCode) equals SUCCESS.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ErrorCode")]
  public enum ErrorCode {
    
    [global::ProtoBuf.ProtoEnum(Name = @"SUCCESS", Value = 0)]
    SUCCESS = 0,
    
    [global::ProtoBuf.ProtoEnum(Name = @"FAIL", Value = 9999)]
    FAIL = 9999,
    
    /// <summary>
    /// INVALID_PARAM has the same number, 100, as MsgType.PING_REQ. The two enums are separate
    /// types, so a raw integer has to be read against the right one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"INVALID_PARAM", Value = 100)]
    INVALID_PARAM = 100,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVALID_GAMECODE", Value = 101)]
    INVALID_GAMECODE = 101,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVALID_GAMETOKEN", Value = 102)]
    INVALID_GAMETOKEN = 102,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVALID_ROOMTAG", Value = 103)]
    INVALID_ROOMTAG = 103,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVALID_ROOMINFO", Value = 104)]
    INVALID_ROOMINFO = 104,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVALID_CHANNEL_NAME", Value = 105)]
    INVALID_CHANNEL_NAME = 105,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVALID_CHANNEL_NO", Value = 106)]
    INVALID_CHANNEL_NO = 106,
    
    [global::ProtoBuf.ProtoEnum(Name = @"USER_NOT_FOUND", Value = 107)]
    USER_NOT_FOUND = 107,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ROOM_NOT_FOUND", Value = 108)]
    ROOM_NOT_FOUND = 108,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_JOINED", Value = 109)]
    ALREADY_JOINED = 109,
    
    [global::ProtoBuf.ProtoEnum(Name = @"NOT_JOINED", Value = 110)]
    NOT_JOINED = 110,
    
    [global::ProtoBuf.ProtoEnum(Name = @"LIMIT_MAX_USERS", Value = 111)]
    LIMIT_MAX_USERS = 111,
    
    [global::ProtoBuf.ProtoEnum(Name = @"PERMISSION_DENIED", Value = 112)]
    PERMISSION_DENIED = 112,
    
    [global::ProtoBuf.ProtoEnum(Name = @"LIMIT_QOS", Value = 113)]
    LIMIT_QOS = 113,
    
    [global::ProtoBuf.ProtoEnum(Name = @"NOT_SUPPORTED_ROOM", Value = 114)]
    NOT_SUPPORTED_ROOM = 114,
    
    [global::ProtoBuf.ProtoEnum(Name = @"MESSAGE_TOO_LONG", Value = 115)]
    MESSAGE_TOO_LONG = 115,
    
    [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MESSAGE", Value = 116)]
    INVALID_MESSAGE = 116,
    
    [global::ProtoBuf.ProtoEnum(Name = @"DB_FAIL", Value = 999)]
    DB_FAIL = 999,
    
    [global::ProtoBuf.ProtoEnum(Name = @"UNKNOWN", Value = 1000)]
    UNKNOWN = 1000
  }
  
  /// <summary>
  /// UserType, UserState, RoomType and HMACType all start at 1 and have no zero member. For each of
  /// them default(T) is therefore 0, a value that names no member here.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"UserType")]
  public enum UserType {
    
    [global::ProtoBuf.ProtoEnum(Name = @"NORMAL", Value = 1)]
    NORMAL = 1,
    
    [global::ProtoBuf.ProtoEnum(Name = @"ADMIN", Value = 2)]
    ADMIN = 2,
    
    [global::ProtoBuf.ProtoEnum(Name = @"MUTE", Value = 3)]
    MUTE = 3
  }
  
  /// <summary>
  /// UserState has only two named values, ONLINE (1) and OFFLINE (2). A cast from any other integer
  /// still compiles and yields an unnamed value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"UserState")]
  public enum UserState {
    
    [global::ProtoBuf.ProtoEnum(Name = @"ONLINE", Value = 1)]
    ONLINE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name = @"OFFLINE", Value = 2)]
    OFFLINE = 2
  }
  
  /// <summary>
  /// RoomType jumps from PRIVATE (4) to GAME_DEFINED (100), so the numbers 5 to 99 name nothing in
  /// this enum.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"RoomType")]
  public enum RoomType {
    
    [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL", Value = 1)]
    CHANNEL = 1,
    
    [global::ProtoBuf.ProtoEnum(Name = @"GUILD", Value = 2)]
    GUILD = 2,
    
    [global::ProtoBuf.ProtoEnum(Name = @"PARTY", Value = 3)]
    PARTY = 3,
    
    [global::ProtoBuf.ProtoEnum(Name = @"PRIVATE", Value = 4)]
    PRIVATE = 4,
    
    [global::ProtoBuf.ProtoEnum(Name = @"GAME_DEFINED", Value = 100)]
    GAME_DEFINED = 100
  }
  
  /// <summary>
  /// HMACType lists NONE explicitly as 1 instead of using 0. SHA1 and SHA256 name the standard hash
  /// functions of the same names.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"HMACType")]
  public enum HMACType {
    
    [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 1)]
    NONE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name = @"SHA1", Value = 2)]
    SHA1 = 2,
    
    [global::ProtoBuf.ProtoEnum(Name = @"SHA256", Value = 3)]
    SHA256 = 3
  }
  
  #endregion
}

#pragma warning restore 1591, 0612, 3021
#endregion
