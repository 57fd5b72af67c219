/*
 * Splits a byte stream into frames, each a fixed-size serialized NetMessages.Header followed by
 * header.length body bytes. Add appends bytes, and RemoveMessage takes out at most one complete
 * message per call, so callers loop until it returns null.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace Merge.Blade.Network.Stream.Message
{
	public class Parser
	{
		public Parser(TypeModel[] typeModels = null)
		{
			if (typeModels != null)
			{
				foreach (TypeModel typeModel in typeModels)
				{
					Serializer.AddTypeModel(typeModel);
				}
			}
		}

		public void Add(byte[] data)
		{
			_data.AddRange(data);
		}

		public Message RemoveMessage()
		{
			if (_header == null && _data.Count >= _headerSize)
			{
				byte[] headerData = _data.GetRange(0, (int)_headerSize).ToArray();
				_data.RemoveRange(0, (int)_headerSize);

				_header = Serializer.DeserializeMessage<NetMessages.Header>(headerData);
			}

			// A header stays in _header across calls until its body arrives; with header.length 10
			// and 4 body bytes buffered this returns null, and after 6 more bytes it returns the
			// message.
			if (_header != null && _data.Count >= _header.length)
			{
				byte[] messageData = _data.GetRange(0, (int)_header.length).ToArray();
				_data.RemoveRange(0, (int)_header.length);

				Message message = new Message(_header, messageData);

				_header = null;

				return message;
			}

			return null;
		}

		// Private members

		private NetMessages.Header _header;
		private List<byte> _data = new List<byte>();

		private static void _Initialize()
		{
			Serializer.AddTypeModel(new NetMessagesSerializer());
		}

		private static uint _HeaderSize()
		{
			_Initialize();

			NetMessages.Header headerTemplate = new NetMessages.Header();
			headerTemplate.command_id = 0;
			headerTemplate.transaction_id = 0;
			headerTemplate.length = 0;

			return Serializer.SerializedMessageSize(headerTemplate);
		}

		/// <summary>
		/// Runs on first use of the class, before any constructor, so NetMessagesSerializer is
		/// registered ahead of models passed in.
		/// </summary>
		private static uint _headerSize = _HeaderSize();
	}
}
