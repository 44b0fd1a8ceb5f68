/*
 * Rebuilds whole messages from raw socket chunks. Each message on the wire is a 4-byte big-endian
 * length followed by that many body bytes. CombineMessage reads one chunk at a time and appends
 * each finished MessageBuffer to combinedMessages. It carries any partial header or body across
 * calls in notCompletedMessage, so every call for a connection must pass the same reference.
 */
using System;
using System.Collections.Generic;

namespace telvavik.chat
{
	/// <summary>
	/// Holds one message being rebuilt. The write positions count how many header and body bytes
	/// have been filled so far.
	/// </summary>
	class MessageBuffer
	{
		public byte[] header_ = new byte[4];
		public byte[] body_ = null;
		public int headerWritePos_ = 0;
		public int bodyWritePos_ = 0;

		public MessageBuffer()
		{

		}

		public bool GetLength(ref int messageLen)
		{
			if (IsValidHeader() == false)
				return false;

			byte[] bytes = new byte[4];
			Array.Copy(header_, 0, bytes, 0, 4);
			// Reversing the bytes reads the big-endian prefix on a little-endian host. For
			// example, 00 00 01 2C becomes 2C 01 00 00, and ToInt32 gives 300.
			Array.Reverse(bytes);
			messageLen = BitConverter.ToInt32(bytes, 0);

			return true;
		}

		public bool IsValidHeader()
		{
			if (headerWritePos_ != 4)
				return false;

			return true;
		}
	}

	class Serializer
	{
		public static bool CombineMessage(byte[] receiveBuffer, int bytesTransferred, 
											ref List<MessageBuffer> combinedMessages, ref MessageBuffer notCompletedMessage)
		{
			int remainReadBytes = bytesTransferred;
			int readBytes = 0;
			while (remainReadBytes > 0)
			{
				if (notCompletedMessage == null)
				{
					// Makes an empty buffer without using any bytes, so the next pass of the loop
					// starts filling its header.
					notCompletedMessage = new MessageBuffer();
				}
				else if (notCompletedMessage.IsValidHeader() == false)
				{
					// message length(fixed 4 bytes) copy from rawReceivedBytes
					int remainHeaderBytes = 4 - notCompletedMessage.headerWritePos_;
					// The header can be split across chunks. For example, 2 bytes here leave
					// headerWritePos_ at 2, and the next call copies the other 2.
					if (remainReadBytes < remainHeaderBytes)
					{
						// incomplete header
						Array.Copy(receiveBuffer, readBytes, notCompletedMessage.header_, notCompletedMessage.headerWritePos_, remainReadBytes);
						notCompletedMessage.headerWritePos_ += remainReadBytes;
						readBytes += remainReadBytes;
						remainReadBytes -= remainReadBytes;

						return true;
					}
					else
					{
						// copy complete header
						Array.Copy(receiveBuffer, readBytes, notCompletedMessage.header_, notCompletedMessage.headerWritePos_, remainHeaderBytes);
						notCompletedMessage.headerWritePos_ += remainHeaderBytes;
						readBytes += remainHeaderBytes;
						remainReadBytes -= remainHeaderBytes;
					}
				}
				else
				{
					// A negative length makes the call return false, which leaves any messages
					// already added in combinedMessages.
					int messageLen = 0;
					// 잘못된 헤더 정보, 에러 리턴
					if (notCompletedMessage.GetLength(ref messageLen) == false || messageLen < 0)
						return false;

					if (notCompletedMessage.body_ == null)
					{
						notCompletedMessage.body_ = new byte[0];
						notCompletedMessage.bodyWritePos_ = 0;
					}

					int remainBodyBytes = messageLen - notCompletedMessage.bodyWritePos_;
					// body_ grows with the bytes that arrive, doubling up to messageLen, so a header alone allocates nothing
					int neededBytes = notCompletedMessage.bodyWritePos_ + Math.Min(remainReadBytes, remainBodyBytes);
					// Example with messageLen 10000: a first 1000-byte chunk resizes the body to
					// 1000, then 300 more gives max(1300, 2000), which is 2000.
					if (notCompletedMessage.body_.Length < neededBytes)
						Array.Resize(ref notCompletedMessage.body_, Math.Min(messageLen, Math.Max(neededBytes, notCompletedMessage.body_.Length * 2)));
					if (remainReadBytes < remainBodyBytes)
					{
						// incomplete body, copy body_
						Array.Copy(receiveBuffer, readBytes, notCompletedMessage.body_, notCompletedMessage.bodyWritePos_, remainReadBytes);
						notCompletedMessage.bodyWritePos_ += remainReadBytes;
						readBytes += remainReadBytes;
						remainReadBytes -= remainReadBytes;

						// Returning here is fine because every byte of the chunk has been used.
						return true;
					}
					else
					{
						// copy complete body
						Array.Copy(receiveBuffer, readBytes, notCompletedMessage.body_, notCompletedMessage.bodyWritePos_, remainBodyBytes);
						notCompletedMessage.bodyWritePos_ += remainBodyBytes;
						readBytes += remainBodyBytes;
						remainReadBytes -= remainBodyBytes;

						// The finished buffer goes to the list, and the cleared slot lets any
						// bytes left in the chunk start a new message.
						combinedMessages.Add(notCompletedMessage);
						notCompletedMessage = null;
					}
				}
			}

			return true;
		}
	}
}
