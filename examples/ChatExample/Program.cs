/*
 * Uses Client as a caller would: connects to host and port, prints every delegate call and every
 * CHAT_NTF and CHAT_RES, sends each line of standard input as a chat message, closes at the end.
 * dotnet run --project examples/ChatExample -- <host> <port> [idleSec] [pingSec]
 */
using System;
using fenreto.net.chat;
using telvavik.chat;

class ChatExample
{
	static void Main(string[] args)
	{
		Client client = new Client();
		client.SetConnectedDelegate((c, errorCode) => Console.WriteLine("connected: " + errorCode));
		client.SetDisconnectedDelegate((c, errorCode) => Console.WriteLine("disconnected: " + errorCode));
		client.SetSentDelegate((c, errorCode) => Console.WriteLine("sent: " + errorCode));
		client.SetIdleDelegate(c => Console.WriteLine("idle"));
		client.SetLogDelegate((c, logMessage, logLevel) => Console.WriteLine(logLevel + ": " + logMessage));
		client.AddDispatchDelegate(packet =>
		{
			ChatNtf ntf = Client.Deserialize<ChatNtf>(packet.payload);
			Console.WriteLine("chat " + ntf.message.index + ": " + ntf.message.payload);
		}, MsgType.CHAT_NTF);
		client.AddDispatchDelegate(packet => Console.WriteLine("chat taken as " + Client.Deserialize<ChatRes>(packet.payload).messageIndex), MsgType.CHAT_RES);

		int idleSec = args.Length > 2 ? int.Parse(args[2]) : 120;
		int pingSec = args.Length > 3 ? int.Parse(args[3]) : 30;
		if (client.Connect(args[0], int.Parse(args[1]), idleSec, pingSec) == false)
			Console.WriteLine("false");

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			ChatReq req = new ChatReq();
			req.message = new Message();
			req.message.payload = line;
			client.SendMessage(MsgType.CHAT_REQ, ref req);
		}
		client.Close();
	}
}
