/*
 * Stand-in for the chat server, which is another program and is not here. It listens on 127.0.0.1
 * at the port given on its command line and reads 4-byte big-endian length frames of BasePacket.
 * PING_REQ gets a PING_RES with the same sequence; CHAT_REQ gets a CHAT_RES carrying the count of
 * chat messages taken so far, and every connected client gets a CHAT_NTF with the request's room,
 * channel and message, the message's index set to that count. Anything else is ignored.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using fenreto.net.chat;

class ChatServer
{
	static List<Stream> clients_ = new List<Stream>();
	static long messageCount_ = 0;
	static NMS4ChatProtocolSerializer serializer_ = new NMS4ChatProtocolSerializer();

	static void Main(string[] args)
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
		listener.Start();
		Console.WriteLine("listening on 127.0.0.1:" + args[0]);
		while (true)
		{
			TcpClient client = listener.AcceptTcpClient();
			new Thread(() => Serve(client)) { IsBackground = true }.Start();
		}
	}

	static void Serve(TcpClient client)
	{
		Stream stream = client.GetStream();
		lock (clients_)
			clients_.Add(stream);

		try
		{
			byte[] header = new byte[4];
			while (stream.ReadAtLeast(header, 4, false) == 4)
			{
				byte[] body = new byte[BinaryPrimitives.ReadInt32BigEndian(header)];
				if (stream.ReadAtLeast(body, body.Length, false) < body.Length)
					break;

				BasePacket packet = (BasePacket)serializer_.Deserialize(new MemoryStream(body), new BasePacket(), typeof(BasePacket));
				Console.WriteLine("took " + packet.msgType + ", sequence " + packet.sequence);
				lock (clients_)
					Handle(stream, packet);
			}
		}
		catch (IOException)
		{
		}

		lock (clients_)
			clients_.Remove(stream);
		client.Close();
	}

	static void Handle(Stream stream, BasePacket packet)
	{
		if (packet.msgType == MsgType.PING_REQ)
		{
			Send(stream, MsgType.PING_RES, packet.sequence, null);
		}
		else if (packet.msgType == MsgType.CHAT_REQ)
		{
			ChatReq req = (ChatReq)serializer_.Deserialize(new MemoryStream(packet.payload ?? new byte[0]), new ChatReq(), typeof(ChatReq));
			ChatRes res = new ChatRes();
			res.messageIndex = ++messageCount_;
			Send(stream, MsgType.CHAT_RES, packet.sequence, res);

			ChatNtf ntf = new ChatNtf();
			ntf.roomId = req.roomId;
			if (req.channelNameSpecified)
				ntf.channelName = req.channelName;
			ntf.message = req.message ?? new Message();
			ntf.message.index = messageCount_;
			foreach (Stream client in clients_)
				Send(client, MsgType.CHAT_NTF, 0, ntf);
		}
	}

	static void Send(Stream stream, MsgType msgType, uint sequence, object body)
	{
		BasePacket packet = new BasePacket();
		packet.msgType = msgType;
		packet.sequence = sequence;
		if (body != null)
		{
			MemoryStream bodyStream = new MemoryStream();
			serializer_.Serialize(bodyStream, body);
			packet.payload = bodyStream.ToArray();
		}

		MemoryStream packetStream = new MemoryStream();
		serializer_.Serialize(packetStream, packet);
		byte[] frame = new byte[4 + packetStream.Length];
		BinaryPrimitives.WriteInt32BigEndian(frame, (int)packetStream.Length);
		packetStream.ToArray().CopyTo(frame, 4);

		try
		{
			stream.Write(frame, 0, frame.Length);
		}
		catch (IOException)
		{
		}
	}
}
