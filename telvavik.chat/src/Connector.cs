/*
 * Keeps one TCP connection to a server and turns its byte stream into dispatched packets. Callers
 * call Initialize, register handlers and the connected, close and idle delegates, then call Start,
 * which resolves the address and connects asynchronously. A successful connect starts a receive
 * loop: each chunk is reassembled across calls through prevMessageBuffer_, deserialized into
 * BasePacket and passed to the Dispatcher. A failed connect or a closed connection arms a one-shot
 * timer whose OnReconnect calls Initialize and Start again. A separate 10-second timer compares
 * lastRecvTime_, which timer and socket threads share through Interlocked, against idleTime_.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using fenreto.net.chat;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using System.IO;


namespace telvavik.chat
{
    class Connector
    {
        #region Private member variables
            private Socket socket_;
            private IPEndPoint serverEndPoint_;
            private string serverAddr_;
            private int serverPort_;
            private Timer reconnectTimer_;
            private int reconnectTime_;
            private Random random_ = new Random();
            /// <summary>
            /// Keys are reconnect attempt numbers, starting at 1; each node gives a random extra
            /// delay added to reconnectTime_.
            /// </summary>
            private Dictionary<int, BackoffNode> backoffNodeMap_ = new Dictionary<int, BackoffNode>();
            private int reconnectCount_;
            private Timer idleTimer_;
            /// <summary>
            /// UTC ticks of the last received data; 0 marks a closed connection and makes OnIdle
            /// skip its check.
            /// </summary>
            private long lastRecvTime_;
            /// <summary>
            /// Measured in seconds, because OnIdle compares it with TimeSpan.TotalSeconds.
            /// </summary>
            private int idleTime_ = 60;
            private bool isStart_;
            private ConnectedDelegate connectedDelegate_;
            private CloseDelegate closeDelegate_;
            private SentDelegate sentDelegate_;
            private IdleDelegate idleDelegate_;
            /// <summary>
            /// Passed by ref into Serializer.CombineMessage on every receive, so it carries state
            /// from one callback to the next.
            /// </summary>
            private MessageBuffer prevMessageBuffer_;
            private NMS4ChatProtocolSerializer chatProtocolSerializer_;
            private Dispatcher chatDispatcher_;
        #endregion
        #region Delegate functions
            public delegate void ConnectedDelegate(ErrorCode errorCode);
            public delegate void CloseDelegate(ErrorCode errorCode);
            public delegate void SentDelegate(int errorCode);
            public delegate void IdleDelegate();
        #endregion
        #region Private class
            class BackoffNode
            {
                public int minMilliseconds_;
                public int maxMilliseconds_;
                public BackoffNode(int minMilliseconds, int maxMilliseconds)
                {
                    minMilliseconds_ = minMilliseconds;
                    maxMilliseconds_ = maxMilliseconds;
                }
            }
        #endregion
        #region Constructor, Destructor
            public Connector()
            {
                chatDispatcher_ = new Dispatcher();
                chatProtocolSerializer_ = new NMS4ChatProtocolSerializer();

                // Random.Next excludes its upper bound, so attempt 1 adds between 1000 and 1999
                // ms.
                backoffNodeMap_.Add(1, new BackoffNode(1000, 2000));
                backoffNodeMap_.Add(2, new BackoffNode(2000, 4000));
                backoffNodeMap_.Add(3, new BackoffNode(4000, 6000));
            }

            ~Connector()
            {
                Stop();
            }
        #endregion
        #region Public interface functions
            /// <summary>
            /// Only stores the host; Start parses or resolves it and creates the socket.
            /// </summary>
            public void Initialize(string addr, int port, int idleTime)
            {
                serverAddr_ = addr;
                serverPort_ = port;
                idleTime_ = idleTime;
            }

            /// <summary>
            /// Clearing serverAddr_ makes Start skip resolution and use this socket, and makes
            /// OnReconnect take its endpoint branch.
            /// </summary>
            public void Initialize(IPEndPoint endPoint, int idleTime)
            {
                serverEndPoint_ = endPoint;
                serverAddr_ = null;
                if (socket_ != null)
                    socket_.Close();
                socket_ = new Socket(serverEndPoint_.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                idleTime_ = idleTime;
            }

            public void AddDispatch(Dispatcher.DispatcherFunc dispatchDelegate, MsgType msgType)
            {
                chatDispatcher_.AddDispatch(dispatchDelegate, msgType);
            }

            /// <summary>
            /// A non-positive argument keeps the previous reconnectTime_. OnReconnect calls Start
            /// with the default, so after the first reconnect reconnectTime_ is 1000.
            /// </summary>
            public bool Start(int reconnectTimeMillisec = 1000)
            {
                if (0 < reconnectTimeMillisec)
                {
                    reconnectTime_ = reconnectTimeMillisec;
                }

                // The sent delegate is optional; the other three are called without null checks,
                // so Start refuses to run until they are set.
                if (connectedDelegate_ == null || closeDelegate_ == null || idleDelegate_ == null)
                {
                    return false;
                }

                isStart_ = true;

	            // Seeding the receive time makes the idle interval count from Start; the timer
	            // fires at once and then every 10 seconds. A restart replaces the old timer.
	            Interlocked.Exchange(ref lastRecvTime_, DateTime.UtcNow.Ticks);
	            if (idleTimer_ != null)
	                idleTimer_.Dispose();
            	idleTimer_ = new Timer(OnIdle, null, 0, 10000);

	            if (serverAddr_ != null) {
	                try {
	                    // A literal IP is used directly; if parsing throws, DNS is queried and the
	                    // first returned address is used.
	                    IPAddress addr = IPAddress.Parse(serverAddr_);
		                serverEndPoint_ = new IPEndPoint(addr, serverPort_);
	                }
	                catch (System.Exception) {
	                    IPAddress[] addrList = Dns.GetHostAddresses(serverAddr_);
	                    if (addrList.Length == 0)
	                        throw new SocketException((int)SocketError.HostNotFound);
	                    IPAddress addr = addrList[0];
                	serverEndPoint_ = new IPEndPoint(addr, serverPort_);
	                }

                    // The old socket is closed before it is replaced, a still-connected one shut
                    // down first, so a restart keeps neither two connections nor a stale handle open.
                    if (socket_ != null)
                    {
                        if (socket_.Connected)
                            socket_.Shutdown(SocketShutdown.Both);
                        socket_.Close();
                    }

                    socket_ = new Socket(serverEndPoint_.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
	            }

	            SocketAsyncEventArgs sae = new SocketAsyncEventArgs();
	            sae.RemoteEndPoint = serverEndPoint_;
	            sae.Completed += OnConnectCallback;
	            // True only means the connect was issued; the outcome arrives in
	            // OnConnectCallback, called here when the connect completed at once.
	            if (!socket_.ConnectAsync(sae))
	                OnConnectCallback(this, sae);
	            return true;
            }

            public void Stop()
            {
	            // Clearing the flag first stops the receive and connect callbacks from calling the
	            // close delegate or arming a reconnect.
	            isStart_ = false;
	            if(idleTimer_ != null)
                {
                    idleTimer_.Dispose();
                }


	            if(reconnectTimer_ != null)
                {
                    reconnectTimer_.Dispose();
		            reconnectTimer_ = null;
                }

                if (socket_ != null && socket_.Connected)
                {
                    socket_.Shutdown(SocketShutdown.Both);
                    socket_.Close();
                }
            }
            public void SetConnectedDelegate(ConnectedDelegate connectedDelegate)
            {
                connectedDelegate_ = connectedDelegate;
            }

            public void SetCloseDelegate(CloseDelegate closeDelegate)
            {
                closeDelegate_ = closeDelegate;
            }

            public void SetSentDelegate(SentDelegate sentDelegate)
            {
                sentDelegate_ = sentDelegate;
            }

            public void SetIdleDelegate(IdleDelegate idleDelegate)
            {
                idleDelegate_ = idleDelegate;
            }

            /// <summary>
            /// Frames the body with a 4-byte big-endian length. A 300-byte body gives little-endian
            /// bytes 2C 01 00 00 on common hosts; reversed, they become 00 00 01 2C, followed by
            /// the body, 304 bytes in all. The send result comes later through the sent delegate.
            /// </summary>
            public bool SendMessage(BasePacket packet, ref ErrorCode errorCode)
            {
                byte[] packetBuffer;
                using (MemoryStream stream = new MemoryStream())
                {
                    chatProtocolSerializer_.Serialize(stream, packet);
                    packetBuffer = stream.ToArray();

                    stream.Flush();
                }

                byte[] buffer = BitConverter.GetBytes(packetBuffer.Length);
                Array.Reverse(buffer);

                byte[] combinedBuffer = new byte[packetBuffer.Length + 4];

                buffer.CopyTo(combinedBuffer, 0);
                packetBuffer.CopyTo(combinedBuffer, buffer.Length);

                return SendMessage(combinedBuffer);
            }
        #endregion
        #region Private member functions
            private void OnConnectCallback(Object sender, SocketAsyncEventArgs e)
            {
                ErrorCode errCode = ErrorCode.SUCCESS;

                // Success is judged by socket_.Connected. On success the receive loop starts with
                // one 1024-byte buffer that every later receive reuses, and a partial frame of an
                // earlier connection is dropped. Resetting reconnectCount_ makes the next failure
                // start again at backoff node 1. The connected delegate is called in both cases.
                if (socket_.Connected)
                {
                    SocketAsyncEventArgs recvArgs = new SocketAsyncEventArgs();
                    recvArgs.SetBuffer(new byte[1024], 0, 1024);
                    recvArgs.Completed += OnRecvCallback;

                    reconnectCount_ = 0;
                    prevMessageBuffer_ = null;
                    if (!socket_.ReceiveAsync(recvArgs))
                        OnRecvCallback(this, recvArgs);
                }
                else
                {
                    if (isStart_)
                    {
                        StartReconnectTimer();
                    }
                    errCode = ErrorCode.FAIL;
                }

                connectedDelegate_(errCode);
            }

            private void OnSendCallback(Object sender, SocketAsyncEventArgs e)
            {
                if (sentDelegate_ != null)
                {
                    // Passes the raw SocketError value, so 0 means success.
                    sentDelegate_((int)e.SocketError);
                }
                e.Dispose();
                e = null;
            }

            private void OnRecvCallback(Object sender, SocketAsyncEventArgs e)
            {
                ErrorCode errCode = ErrorCode.SUCCESS;
                // Zero bytes means the peer closed the connection; a socket error means the receive
                // failed or was aborted by Stop, and its byte count is stale. The close delegate gets
                // SUCCESS in either case. Zeroing lastRecvTime_ stops idle reports.
                if (0 >= e.BytesTransferred || e.SocketError != SocketError.Success)
                {
                    Interlocked.Exchange(ref lastRecvTime_, 0);

                    if (isStart_)
                    {
                        closeDelegate_(errCode);
                        socket_.Close();
                        StartReconnectTimer();
                    }
                }
                else
                {
                    // Copied out because e.Buffer is reused by the next ReceiveAsync.
                    byte[] messageBuffer = new byte[e.BytesTransferred];
                    Array.Copy(e.Buffer, 0, messageBuffer, 0, e.BytesTransferred);

                    Interlocked.Exchange(ref lastRecvTime_, DateTime.UtcNow.Ticks);

                    List<MessageBuffer> combinedMessageList = new List<MessageBuffer>();
                    // If CombineMessage returns false, no further receive is issued and the
                    // connection stops being read.
                    if (Serializer.CombineMessage(messageBuffer, messageBuffer.Length, ref combinedMessageList, ref prevMessageBuffer_) == true)
                    {
                        foreach (MessageBuffer msgBuffer in combinedMessageList)
                        {
                            MemoryStream messageBufferStream = new MemoryStream();
                            messageBufferStream.Write(msgBuffer.body_, 0, msgBuffer.body_.Length);
                            messageBufferStream.Position = 0;

                            BasePacket packet = new BasePacket();
                            chatProtocolSerializer_.Deserialize(messageBufferStream, packet, typeof(BasePacket));
                            messageBufferStream.Flush();
                            messageBufferStream.Close();
                            messageBufferStream.Dispose();

                            chatDispatcher_.DoDispatch(packet);
                        }

                        // Reuses the same event args, so the loop continues on this callback; a
                        // receive that completed at once raises no event, so it is handled here.
                        if (socket_.Connected && !socket_.ReceiveAsync(e))
                            OnRecvCallback(this, e);
                    }
                }
            }

            /// <summary>
            /// With idleTime_ 60 and the last data received 75 s ago, idleDelegate_ runs, and it
            /// runs again on every 10-second tick until data arrives.
            /// </summary>
            private void OnIdle(Object obj)
            {   // Do Idle
                long now = DateTime.UtcNow.Ticks;
                long lastRecvTime = Interlocked.Read(ref lastRecvTime_);
                if(0 == lastRecvTime) {
                    return;
                }

                long diffTicks = now - lastRecvTime;
                TimeSpan ts = TimeSpan.FromTicks(diffTicks);
                double diffSeconds = ts.TotalSeconds;

                if (idleTime_ <= diffSeconds)
                {
                    idleDelegate_();
                }
            }

            private bool SendMessage(byte[] buffer)
            {
	            SocketAsyncEventArgs sae = new SocketAsyncEventArgs();
	            sae.SetBuffer(buffer, 0, buffer.Length);
	            sae.Completed += OnSendCallback;

	            try {
		            // A false return means the send completed synchronously and Completed will not
		            // be raised. Calling the callback directly still reports the result and
		            // disposes the args.
		            if(!socket_.SendAsync(sae)) {
                        OnSendCallback(this, sae);
                    }
		            return true;
	            }
	            catch(Exception) {
                    // A null or closed socket throws here, so the caller gets false.
                    return false;
	            }
            }

            /// <summary>
            /// The count cycles 1, 2, 3, 1, because 4 is not a key. With reconnectTime_ 1000, the
            /// delays are 2000–2999, 3000–4999 and 5000–6999 ms, then the cycle repeats.
            /// </summary>
            private int nextReconnectTimeMilliseconds()
            {
                reconnectCount_++;
                if (backoffNodeMap_.ContainsKey(reconnectCount_) == false)
                {
                    reconnectCount_ = 1;
                }

                BackoffNode node;
                if (backoffNodeMap_.TryGetValue(reconnectCount_, out node) == false)
                {
                    return reconnectTime_;
                }
                return reconnectTime_ + random_.Next(node.minMilliseconds_, node.maxMilliseconds_);
            }

            private void StartReconnectTimer()
            {
                // reconnectTime_ stays 0 until Start receives a positive value, so no reconnect is
                // scheduled before that.
                if (reconnectTime_ <= 0)
                {
                    return;
                }

                // Setup timeout timer. 
	            int timeoutMilliseconds = nextReconnectTimeMilliseconds();
	            if(0 < timeoutMilliseconds) { 
		            // The one-shot timer is created once and re-armed with Change after that; Stop
		            // disposes it and sets it to null so a new one is made.
		            if(reconnectTimer_ == null) {
			            reconnectTimer_ = new Timer(OnReconnect, null, timeoutMilliseconds, Timeout.Infinite);
		            }
		            else {
			            reconnectTimer_.Change(timeoutMilliseconds, Timeout.Infinite);
		            }
	            }
            }

            private void OnReconnect(Object state)
            {
                // A named host is resolved again by Start on each attempt; the endpoint branch
                // builds a fresh socket, because the closed one cannot connect again.
                if (serverAddr_ != null && 0 < serverAddr_.Length)
	            {
                    Initialize(serverAddr_, serverPort_, idleTime_);
	            }
	            else
	            {
                    Initialize(serverEndPoint_, idleTime_);
	            }

                // A failed resolution throws from Start; the next attempt resolves again.
                try
                {
                    Start();
                }
                catch (SocketException)
                {
                    StartReconnectTimer();
                }
            }

        #endregion
    }
}
