/*
 * Turns a Connector into a chat client. Connect hands the connector private callbacks that update
 * connected_ and pass each event on to whichever user delegate is set, while SendMessage wraps a
 * protobuf message in a BasePacket before sending it. After each successful send, a one-shot timer
 * is re-armed, so a PingReq goes out once the link has been quiet for pingIntervalSec_. The timer
 * is shared by user calls, the timer thread and connector callbacks.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Reflection;
using fenreto.net.chat;

namespace telvavik.chat
{
	public class Client
	{
		public delegate void LogDelegate(Client client, string logMessage, LogLevel logLevel);
		public enum LogLevel { LvDebug = 0, LvError = 1, LvInfo = 2 }

		public delegate void ConnectedDelegate(Client client, ErrorCode errorCode);
		public delegate void SentDelegate(Client client, int errorCode);
		public delegate void DisconnectedDelegate(Client client, ErrorCode errorCode);
		public delegate void IdleDelegate(Client client);

		public Client()
		{
			connector_ = new Connector();
		}

		public void AddDispatchDelegate(Dispatcher.DispatcherFunc dispatchDelegate, MsgType msgType)
		{
			connector_.AddDispatch(dispatchDelegate, msgType);
		}

		public void SetConnectedDelegate(ConnectedDelegate connectedDelegate)
		{
			connectedDelegate_ = connectedDelegate;
		}

		public void SetDisconnectedDelegate(DisconnectedDelegate disconnectedDelegate)
		{
			disconnectedDelegate_ = disconnectedDelegate;
		}

		public void SetSentDelegate(SentDelegate sentDelegate)
		{
			sentDelegate_ = sentDelegate;
		}

		public void SetIdleDelegate(IdleDelegate idleDelegate)
		{
			idleDelegate_ = idleDelegate;
		}

		public void SetLogDelegate(LogDelegate logDelegate)
		{
			logDelegate_ = logDelegate;
		}

		/// <summary>
		/// idleTimeSec goes to the connector and pingIntervalSec is kept for SendMessage; zero or
		/// less turns the ping timer off. Only argument and socket errors are caught; either one is
		/// logged and turns into false.
		/// </summary>
		public bool Connect(string serverAddress, int serverPort, int idleTimeSec = 120, int pingIntervalSec = 30)
		{
			pingIntervalSec_ = pingIntervalSec;

			try
			{
				connector_.Initialize(serverAddress, serverPort, idleTimeSec);
				// The callbacks are set on every Connect call, after Initialize and before Start,
				// so events raised during Start reach the handlers.
				connector_.SetConnectedDelegate(new Connector.ConnectedDelegate(OnConnectedCallback));
				connector_.SetCloseDelegate(new Connector.CloseDelegate(OnCloseCallback));
				connector_.SetIdleDelegate(new Connector.IdleDelegate(OnIdleCallback));
				connector_.SetSentDelegate(new Connector.SentDelegate(OnSentCallback));

				return connector_.Start(1000);
			}
			catch (ArgumentException error)
			{
				if (logDelegate_ != null)
					logDelegate_(this, "failed to connect - " + error.Message, LogLevel.LvError);
				return false;
			}
			catch (SocketException error)
			{
				if (logDelegate_ != null)
					logDelegate_(this, "failed to connect - " + error.Message, LogLevel.LvError);
				return false;
			}
		}

		public void Close()
		{
			connected_ = false;

			lock (pingTimerLock_)
			{
				if (pingTimer_ != null)
				{
					// Disposing the timer before stopping the connector means no ping waits on a
					// connector that is shutting down.
					pingTimer_.Dispose();
					pingTimer_ = null;
				}
			}

			connector_.Stop();

			if (logDelegate_ != null)
				logDelegate_(this, "connector closed", LogLevel.LvInfo);
		}

		/// <summary>
		/// The payload is protobuf bytes under the packet's msgType and sequence. False means the
		/// connector refused the packet, and in that case the ping timer is left as it was.
		/// </summary>
		public bool SendMessage<T>(MsgType msgId, ref T msg, uint sequence = 0) where T : ProtoBuf.IExtensible
		{
			BasePacket packet = new BasePacket();
			packet.msgType = msgId;
			packet.sequence = sequence;
			packet.payload = Serialize_Proto(msg, new NMS4ChatProtocolSerializer());
			// The caller's reference is reset to its default once serialized, so the same message
			// object is not sent again.
			msg = default(T);

			ErrorCode error = ErrorCode.SUCCESS;
			if (connector_.SendMessage(packet, ref error) == false)
				return false;

			// active ping
			if (pingIntervalSec_ > 0)
			{
				lock (pingTimerLock_)
				{
					// The first send creates the one-shot timer and later sends push it back. With
					// the default 30, a ping fires 30000 ms after the last successful send.
					if (pingTimer_ == null)
						pingTimer_ = new Timer(new TimerCallback(SendPing), null, pingIntervalSec_ * 1000, Timeout.Infinite);
					else
						pingTimer_.Change(pingIntervalSec_ * 1000, Timeout.Infinite);
				}
			}

			return true;
		}

		public static T Deserialize<T> (byte[] payload) where T : new() 
		{
			// A reference type gets a new instance to fill, and a value type starts from its
			// default.
			T msg = default( T ) != null ? default(T) : new T();
			Deserialize_Proto<T>( ref msg, payload, new NMS4ChatProtocolSerializer() );

			return msg;
		}

		/// <summary>
		/// Runs on a timer thread. Because it goes through SendMessage, a successful ping re-arms
		/// the timer, so pings repeat every interval for as long as nothing else is sent.
		/// </summary>
		void SendPing(object state)
		{
			PingReq req = new PingReq();
			SendMessage(MsgType.PING_REQ, ref req);
		}

		void OnConnectedCallback(ErrorCode errorCode)
		{
			// The user delegate is called on failure as well, with the failing code.
			if (errorCode == ErrorCode.SUCCESS)
				connected_ = true;

			if (connectedDelegate_ != null)
				connectedDelegate_(this, errorCode);
		}

		void OnCloseCallback(ErrorCode errorCode)
		{
			// The disconnect is reported to the user before the ping timer is torn down.
			connected_ = false;

			if (disconnectedDelegate_ != null)
				disconnectedDelegate_(this, errorCode);

			lock (pingTimerLock_)
			{
				if (pingTimer_ != null)
				{
					pingTimer_.Dispose();
					pingTimer_ = null;
				}
			}
		}

		void OnIdleCallback()
		{
			if (idleDelegate_ != null)
				idleDelegate_(this);
		}

		void OnSentCallback(int errorCode)
		{
			if (sentDelegate_ != null)
				sentDelegate_(this, errorCode);
		}

		// Protocol serialize&deserialize
		static void Deserialize_Proto<T>(ref T t, byte[] payload, object serializer)
		{
		    // The payload is copied into a stream and rewound to position 0 so the serializer
		    // reads from the first byte.
		    MemoryStream s = new MemoryStream();
		    s.Write(payload, 0, payload.Length);
		    s.Position = 0;

			Type type = serializer.GetType();
			// The serializer's Deserialize(Stream, object, Type) is found by reflection and fills
			// t in place. If no such method exists, t comes back untouched.
			MethodInfo methodInfo = type.GetMethod("Deserialize", new []{ typeof(Stream), typeof(object), typeof(Type) });

			if(methodInfo != null)
				methodInfo.Invoke(serializer, new object[]{ s, t, t.GetType() });
		}

		static byte[] Serialize_Proto(object obj, object serializer)
		{
		    MemoryStream s = new MemoryStream();

			Type type = serializer.GetType();
			MethodInfo methodInfo = type.GetMethod("Serialize", new []{ typeof(Stream), typeof(object) });

			// Null is returned when the serializer has no Serialize(Stream, object) method, and
			// that null becomes the packet payload.
			if(methodInfo != null)
			{
				methodInfo.Invoke(serializer, new object[]{ s, obj });
				return s.ToArray();
			}
			
			return null;   
		}

		bool connected_ = false;
		Connector connector_;

		ConnectedDelegate connectedDelegate_ = null;
		DisconnectedDelegate disconnectedDelegate_ = null;
		SentDelegate sentDelegate_ = null;
		IdleDelegate idleDelegate_ = null;

		LogDelegate logDelegate_ = null;

		Timer pingTimer_ = null;
		// guards pingTimer_, which the network, timer and user threads all touch
		object pingTimerLock_ = new object();
		int pingIntervalSec_ = 30;
	}
}
