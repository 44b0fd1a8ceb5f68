/*
 * Round-trips the chat contracts through the serializer with no network involved. Write turns a
 * value into bytes, and Read fills a fresh instance from bytes. The tests check a ChatReq carried
 * inside a BasePacket payload. They also check that unset optional fields stay off the wire and
 * read back as their defaults, and that fields a contract does not declare survive a read and a
 * rewrite.
 */
using System.IO;
using fenreto.net.chat;
using Xunit;

public class ProtocolTests
{
	static readonly NMS4ChatProtocolSerializer serializer_ = new NMS4ChatProtocolSerializer();

	static byte[] Write(object value)
	{
		MemoryStream stream = new MemoryStream();
		serializer_.Serialize(stream, value);
		return stream.ToArray();
	}

	static T Read<T>(byte[] bytes) where T : new()
	{
		return (T)serializer_.Deserialize(new MemoryStream(bytes), new T(), typeof(T));
	}

	[Fact]
	public void BasePacketCarriesChatReqThroughWriteAndRead()
	{
		ChatReq req = new ChatReq();
		req.roomId = new RoomID();
		req.channelName = "lobby";
		req.message = new Message();
		req.message.payload = "hello";
		BasePacket packet = new BasePacket();
		packet.msgType = MsgType.CHAT_REQ;
		packet.sequence = 7;
		packet.payload = Write(req);

		BasePacket read = Read<BasePacket>(Write(packet));
		Assert.Equal(MsgType.CHAT_REQ, read.msgType);
		Assert.Equal(7u, read.sequence);
		ChatReq readReq = Read<ChatReq>(read.payload);
		Assert.NotNull(readReq.roomId);
		Assert.Equal("lobby", readReq.channelName);
		Assert.Equal("hello", readReq.message.payload);
		Assert.False(readReq.ttlSpecified);
	}

	[Fact]
	public void UnsetOptionalFieldsStayOffTheWireAndReadAsFallbacks()
	{
		BasePacket packet = new BasePacket();
		packet.msgType = MsgType.PING_REQ;
		// Only msgType is set, so these two bytes, one tag byte and one value byte, are the whole
		// packet.
		Assert.Equal(new byte[] { 0x08, 0x64 }, Write(packet));

		BasePacket read = Read<BasePacket>(Write(packet));
		Assert.False(read.sequenceSpecified);
		Assert.False(read.cipherTypeSpecified);
		Assert.False(read.payloadSpecified);

		// Empty input leaves every field unspecified, so the declared fallbacks apply: count 10
		// and firstIndex -1.
		GetMessagesReq getMessages = Read<GetMessagesReq>(new byte[0]);
		Assert.Equal(10, getMessages.count);
		Assert.Equal(-1L, getMessages.firstIndex);
		Assert.False(getMessages.countSpecified);
		Assert.Equal(ErrorCode.SUCCESS, Read<ChatRes>(new byte[0]).error);
		Assert.Equal(ErrorCode.SUCCESS, Read<GetMessagesRes>(new byte[0]).error);
	}

	[Fact]
	public void FieldsAContractDoesNotDeclareSurviveAReadAndRewrite()
	{
		ChatReq req = new ChatReq();
		req.message = new Message();
		req.ttl = 30;

		// ChatNtf does not declare ttl, so the 30 must ride in its extension object to reach
		// ChatReq again.
		ChatNtf ntf = Read<ChatNtf>(Write(req));
		Assert.Equal(30, Read<ChatReq>(Write(ntf)).ttl);
	}
}
