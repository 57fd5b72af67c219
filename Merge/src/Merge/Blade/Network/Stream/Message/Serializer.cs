/*
 * Keeps a shared static list of protobuf-net type models and serializes or deserializes a message
 * with the first model, in registration order, whose CanSerialize accepts the message type. Models
 * are appended without duplicate checks, so a later copy of a model is never used. If none
 * matches, both directions throw InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf.Meta;

namespace Merge.Blade.Network.Stream.Message
{
	public class Serializer
	{
		public static void AddTypeModel(TypeModel typeModel)
		{
			_typeModels.Add(typeModel);
		}

		public static byte[] SerializeMessage<TMessage>(TMessage message)
		{
			// The generic parameter, not the runtime type of the value, picks the model.
			Type messageType = typeof(TMessage);

			foreach (TypeModel typeModel in _typeModels)
			{
				if (typeModel.CanSerialize(messageType))
				{
					MemoryStream stream = new MemoryStream();
					typeModel.Serialize(stream, message);
					return stream.ToArray();
				}
			}

			throw new InvalidOperationException("No protobuf package found to serialize message of type '" + typeof(TMessage).ToString() + "'. Use AddProtobufPackage() to add an appropriate package.");
		}

		public static TMessage DeserializeMessage<TMessage>(byte[] bytes)
		{
			Type messageType = typeof(TMessage);

			foreach (TypeModel typeModel in _typeModels)
			{
				if (typeModel.CanSerialize(messageType))
				{
					object message = null;
					using (MemoryStream stream = new MemoryStream(bytes))
					{
						// Only the deserialized result is returned.
						message = typeModel.Deserialize(stream, null, messageType);
					}
					return (TMessage)message;
				}
			}

			throw new InvalidOperationException("No protobuf package found to deserialize message of type '" + typeof(TMessage).ToString() + "'. Use AddProtobufPackage() to add an appropriate package.");
		}

		public static uint SerializedMessageSize<TMessage>(TMessage message)
		{
			// The size is measured by serializing the whole message and counting the bytes.
			byte[] messageData = SerializeMessage(message);
			return (uint)messageData.Length;
		}

		// Private members
		private static List<TypeModel> _typeModels = new List<TypeModel>();
	}
}
