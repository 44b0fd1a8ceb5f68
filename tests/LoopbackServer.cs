/*
 * Stands in for the chat server in the client tests. It listens at a free port and accepts one
 * connection as Peer, and tests write raw bytes to Peer. Frame builds a length-prefixed
 * BasePacket, and ReadPacket reads one frame back. Accept must run before Peer or ReadPacket is
 * used.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.Net;
using System.Net.Sockets;
using fenreto.net.chat;

// A server on this machine for the client tests, at the address that Connector resolves "localhost" to.
public class LoopbackServer : IDisposable
{
	public static readonly NMS4ChatProtocolSerializer Serializer = new NMS4ChatProtocolSerializer();

	/// <summary>
	/// Port 0 lets the system choose a free port; Port reads it back after Start.
	/// </summary>
	TcpListener listener_ = new TcpListener(Dns.GetHostAddresses("localhost")[0], 0);
	public Socket Peer;

	public LoopbackServer()
	{
		listener_.Start();
	}

	public int Port { get { return ((IPEndPoint)listener_.LocalEndpoint).Port; } }

	public void Accept()
	{
		// 5,000,000 microseconds is 5 seconds of waiting for a pending connection, so Accept
		// throws instead of blocking forever.
		if (!listener_.Server.Poll(5000000, SelectMode.SelectRead))
			throw new TimeoutException("no connection");
		Peer = listener_.AcceptSocket();
		// A receive with no data throws after 5 seconds instead of hanging the test.
		Peer.ReceiveTimeout = 5000;
	}

	public static byte[] Frame(MsgType msgType, object body)
	{
		BasePacket packet = new BasePacket();
		packet.msgType = msgType;
		MemoryStream bodyStream = new MemoryStream();
		Serializer.Serialize(bodyStream, body);
		packet.payload = bodyStream.ToArray();
		MemoryStream packetStream = new MemoryStream();
		Serializer.Serialize(packetStream, packet);
		byte[] frame = new byte[4 + packetStream.Length];
		BinaryPrimitives.WriteInt32BigEndian(frame, (int)packetStream.Length);
		packetStream.ToArray().CopyTo(frame, 4);
		return frame;
	}

	// The next frame's BasePacket, or null when the client closed the connection.
	public BasePacket ReadPacket()
	{
		NetworkStream stream = new NetworkStream(Peer);
		byte[] header = new byte[4];
		if (stream.ReadAtLeast(header, 4, false) < 4)
			return null;
		byte[] body = new byte[BinaryPrimitives.ReadInt32BigEndian(header)];
		stream.ReadAtLeast(body, body.Length, false);
		return (BasePacket)Serializer.Deserialize(new MemoryStream(body), new BasePacket(), typeof(BasePacket));
	}

	public void Dispose()
	{
		if (Peer != null)
			Peer.Close();
		listener_.Stop();
	}
}
