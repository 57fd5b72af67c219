/*
 * Serializes and deserializes SetUserNameResponse as a protobuf message whose only known field,
 * number 1, holds a Status enum written as a varint. Write emits field 1 and then any stored
 * extension data. Read loops over field headers until none remain and keeps unknown fields as
 * extension data. Both directions accept the same set of Status values and throw on any other.
 */
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : TypeModel
	{
		private static void Write(SetUserNameResponse @object, ProtoWriter dest)
		{
			// Subclasses are rejected because only this exact type's layout is written.
			if (@object.GetType() != typeof(SetUserNameResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SetUserNameResponse), @object.GetType());
			}
			Status status = @object.status;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			int value = (int)status;
			// Accepted values are 0–4, 9, 11–98, 100 and 101, so 10 or 99 would throw.
			bool known = (value >= 0 && value <= 4) || value == 9 || (value >= 11 && value <= 98) || value == 100 || value == 101;
			if (known)
			{
				ProtoWriter.WriteInt32(value, dest);
			}
			else
			{
				ProtoWriter.ThrowEnumException(dest, status);
			}
			ProtoWriter.AppendExtensionData(@object, dest);
		}

		private static SetUserNameResponse Read(SetUserNameResponse @object, ProtoReader source)
		{
			Status status = default(Status);
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					// The object is created on the first field seen and registered with the reader
					// through NoteObject.
					if (@object == null)
					{
						SetUserNameResponse setUserNameResponse = new SetUserNameResponse();
						ProtoReader.NoteObject(setUserNameResponse, source);
						@object = setUserNameResponse;
					}
					source.AppendExtensionData(@object);
				}
				else
				{
					if (@object == null)
					{
						SetUserNameResponse setUserNameResponse = new SetUserNameResponse();
						ProtoReader.NoteObject(setUserNameResponse, source);
						@object = setUserNameResponse;
					}
					int num2 = source.ReadInt32();
					bool known = (num2 >= 0 && num2 <= 4) || num2 == 9 || (num2 >= 11 && num2 <= 98) || num2 == 100 || num2 == 101;
					if (known)
					{
						status = (Status)num2;
					}
					else
					{
						source.ThrowEnumException(typeof(Status), num2);
					}
					// If field 1 repeats, each occurrence overwrites the last, so the final value
					// wins.
					@object.status = status;
				}
			}
			// An empty message still yields a new object, with status left at its default.
			if (@object == null)
			{
				SetUserNameResponse setUserNameResponse = new SetUserNameResponse();
				ProtoReader.NoteObject(setUserNameResponse, source);
				@object = setUserNameResponse;
			}
			return @object;
		}
	}
}
