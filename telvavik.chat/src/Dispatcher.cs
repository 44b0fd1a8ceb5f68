/*
 * Sends each incoming packet to the one handler registered for its MsgType. Types with no handler
 * are dropped quietly.
 */
using fenreto.net.chat;
using System.Collections.Generic;

namespace telvavik.chat
{
	public class Dispatcher
	{
		public delegate void DispatcherFunc(BasePacket packet);

		public Dispatcher()
		{
			dispatchDic_ = new Dictionary<MsgType, DispatcherFunc>();
		}

		public void AddDispatch(DispatcherFunc dispatchDelegate, MsgType msgType)
		{
			// Indexer assignment, so a second registration for the same type replaces the first.
			dispatchDic_[msgType] = dispatchDelegate;
		}

		public void DoDispatch(BasePacket packet)
		{
			MsgType msgType = packet.msgType;
			if (dispatchDic_.ContainsKey(msgType))
			{
				DispatcherFunc dispatch = dispatchDic_[msgType];
				dispatch(packet);
			}
		}

		Dictionary<MsgType, DispatcherFunc> dispatchDic_;
	}
}
