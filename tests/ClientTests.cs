/*
 * Drives the chat Client against a LoopbackServer and checks the order of its callbacks. Every
 * delegate records a short string in one blocking queue, and Next takes them one at a time with a
 * timeout. A test therefore asserts both which calls happen and in what sequence, and a missing
 * call fails instead of hanging. Connected returns only after the server has accepted and the
 * client has reported SUCCESS. Frames are a 4-byte big-endian length followed by BasePacket bytes.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using fenreto.net.chat;
using telvavik.chat;
using Xunit;

public class ClientTests
{
	/// <summary>
	/// The delegates fill this queue and Next drains it; an event that no test takes stays queued
	/// and shows up in the next Next or TryTake.
	/// </summary>
	BlockingCollection<string> events_ = new BlockingCollection<string>();

	Client NewClient()
	{
		Client client = new Client();
		client.SetConnectedDelegate((c, errorCode) => events_.Add("connected " + errorCode));
		client.SetDisconnectedDelegate((c, errorCode) => events_.Add("disconnected"));
		client.SetSentDelegate((c, errorCode) => events_.Add("sent " + errorCode));
		client.SetIdleDelegate(c => events_.Add("idle"));
		client.SetLogDelegate((c, logMessage, logLevel) => events_.Add(logMessage));
		// Records only the message text, so a frame built by Frame("m3") shows up as "ntf m3".
		client.AddDispatchDelegate(packet => events_.Add("ntf " + Client.Deserialize<ChatNtf>(packet.payload).message.payload), MsgType.CHAT_NTF);
		return client;
	}

	Client Connected(LoopbackServer server, int idleTimeSec = 120, int pingIntervalSec = 30)
	{
		Client client = NewClient();
		Assert.True(client.Connect("localhost", server.Port, idleTimeSec, pingIntervalSec));
		// Accept comes after Connect and before the connected event is awaited; it waits up to 5
		// seconds for the pending connection.
		server.Accept();
		Assert.Equal("connected SUCCESS", Next());
		return client;
	}

	string Next(int timeoutMs = 5000)
	{
		string e;
		// If nothing arrives within timeoutMs, the assert fails with this message rather than the
		// test blocking.
		Assert.True(events_.TryTake(out e, timeoutMs), "no call within " + timeoutMs + " ms");
		return e;
	}

	static byte[] Frame(string payload)
	{
		ChatNtf ntf = new ChatNtf();
		ntf.message = new Message();
		ntf.message.payload = payload;
		return LoopbackServer.Frame(MsgType.CHAT_NTF, ntf);
	}

	[Fact]
	public void FramesArrivingManyAtOnceOrSplitAreEachDispatched()
	{
		using (LoopbackServer server = new LoopbackServer())
		{
			Client client = Connected(server);

			List<byte> burst = new List<byte>();
			// All 100 frames go out in one Send, so the client has to cut them apart by their
			// length prefixes; they must dispatch in order m0 through m99.
			for (int i = 0; i < 100; i++)
				burst.AddRange(Frame("m" + i));
			server.Peer.Send(burst.ToArray());
			for (int i = 0; i < 100; i++)
				Assert.Equal("ntf m" + i, Next());

			// header split, then body split
			byte[] frame = Frame("split");
			// Bytes 0–1 are half the length header, bytes 2–6 finish it and add the first 3 body
			// bytes, and the rest completes the body; the sleeps let each piece arrive on its own.
			server.Peer.Send(frame, 0, 2, SocketFlags.None);
			Thread.Sleep(100);
			server.Peer.Send(frame, 2, 5, SocketFlags.None);
			Thread.Sleep(100);
			server.Peer.Send(frame, 7, frame.Length - 7, SocketFlags.None);
			Assert.Equal("ntf split", Next());

			// a negative length is refused and reading stops
			server.Peer.Send(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });
			// A valid frame after the bad header must produce no event, because reading has
			// stopped.
			server.Peer.Send(Frame("after"));
			string e;
			// Passing e as the message shows any unexpected event in the failure.
			Assert.False(events_.TryTake(out e, 500), e);
			client.Close();
		}
	}

	[Fact]
	public void ALargeMessageTakesMemoryOnlyAsItsBytesArrive()
	{
		using (LoopbackServer server = new LoopbackServer())
		{
			Client client = Connected(server);
			long before = GC.GetTotalAllocatedBytes(true);
			// a 256 MB message of which the first 1000 bytes have come
			byte[] start = new byte[4 + 1000];
			// 256 << 20 is 268,435,456 bytes announced, but only 1000 bytes follow.
			BinaryPrimitives.WriteInt32BigEndian(start, 256 << 20);
			server.Peer.Send(start);
			Thread.Sleep(500);
			// 16 << 20 is 16,777,216 bytes, so a buffer sized from the header up front would fail
			// this check.
			Assert.True(GC.GetTotalAllocatedBytes(true) - before < 16 << 20);
			client.Close();
		}
	}

	[Fact]
	public void NothingListeningGivesFailThenReconnects()
	{
		// Binding to port 0 and then stopping yields a port that nothing listens on.
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();

		Client client = NewClient();
		// Connect still returns true; the failure arrives through the connected delegate, and a
		// second FAIL shows that it tries again.
		Assert.True(client.Connect("127.0.0.1", port));
		Assert.Equal("connected FAIL", Next());
		Assert.Equal("connected FAIL", Next());
		client.Close();
	}

	[Fact]
	public void BadPortOrUnknownHostReturnsFalseAndLogs()
	{
		Client client = NewClient();
		// 70000 is above the highest TCP port, 65535, so Connect refuses it at once and logs.
		Assert.False(client.Connect("localhost", 70000));
		Assert.StartsWith("failed to connect - ", Next());
		// The .invalid top-level name is reserved and never resolves.
		Assert.False(client.Connect("no-such-host.invalid", 5000));
		Assert.StartsWith("failed to connect - ", Next());
	}

	[Fact]
	public void SendMessageFramesABasePacketAndReportsSent()
	{
		using (LoopbackServer server = new LoopbackServer())
		{
			Client client = Connected(server);
			ChatReq req = new ChatReq();
			req.channelName = "lobby";
			// Sequence 7 must come back unchanged in the BasePacket that the server reads.
			Assert.True(client.SendMessage(MsgType.CHAT_REQ, ref req, 7));

			BasePacket packet = server.ReadPacket();
			Assert.Equal(MsgType.CHAT_REQ, packet.msgType);
			Assert.Equal(7u, packet.sequence);
			Assert.Equal("lobby", Client.Deserialize<ChatReq>(packet.payload).channelName);
			Assert.Equal("sent 0", Next());
			client.Close();
		}
	}

	[Fact]
	public void PingGoesOutEveryIntervalAfterASend()
	{
		using (LoopbackServer server = new LoopbackServer())
		{
			// pingIntervalSec is 1, so two PING_REQ frames are expected right after the CHAT_REQ.
			Client client = Connected(server, 120, 1);
			ChatReq req = new ChatReq();
			client.SendMessage(MsgType.CHAT_REQ, ref req);

			Assert.Equal(MsgType.CHAT_REQ, server.ReadPacket().msgType);
			Assert.Equal(MsgType.PING_REQ, server.ReadPacket().msgType);
			Assert.Equal(MsgType.PING_REQ, server.ReadPacket().msgType);
			client.Close();
		}
	}

	[Fact]
	public void ServerCloseGivesDisconnectedThenReconnect()
	{
		using (LoopbackServer server = new LoopbackServer())
		{
			Client client = Connected(server, 1);
			// the connection drops two bytes into a frame
			server.Peer.Send(Frame("x"), 0, 2, SocketFlags.None);
			Thread.Sleep(100);
			server.Peer.Close();
			Assert.Equal("disconnected", Next());
			server.Accept();
			Assert.Equal("connected SUCCESS", Next());
			// the new connection's frames read from their own first byte
			server.Peer.Send(Frame("x"));
			Assert.Equal("ntf x", Next());
			// one idle timer after the reconnect, so one idle a 10-second tick
			Assert.Equal("idle", Next(12000));
			string e;
			// 7 seconds stays under the next 10-second tick, so an extra idle timer would show up
			// as a second event here.
			Assert.False(events_.TryTake(out e, 7000), e);
			client.Close();
		}
	}

	[Fact]
	public void NoDataForIdleTimeCallsIdle()
	{
		using (LoopbackServer server = new LoopbackServer())
		{
			// the idle check runs every 10 seconds
			Client client = Connected(server, 1);
			// 12 seconds leaves 2 seconds of margin over one 10-second check.
			Assert.Equal("idle", Next(12000));
			client.Close();
		}
	}

	[Fact]
	public void CloseLogsAndClosesTheSocket()
	{
		using (LoopbackServer server = new LoopbackServer())
		{
			Client client = Connected(server);
			server.Peer.Send(Frame("last"));
			Assert.Equal("ntf last", Next());
			client.Close();
			Assert.Equal("connector closed", Next());
			// the aborted receive dispatches nothing again
			string e;
			Assert.False(events_.TryTake(out e, 500), e);
			// null means the client's side of the socket is closed.
			Assert.Null(server.ReadPacket());
		}
	}
}
