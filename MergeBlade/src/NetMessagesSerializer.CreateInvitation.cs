/*
 * Reads and writes protobuf wire data for account-creation and invitation messages in the partial
 * NetMessagesSerializer type model. Each Read loops over field headers until the reader returns
 * zero. It creates the target object on the first field, or at the end, so an empty message still
 * yields an instance, and it keeps unknown field numbers as extension data. Each Write rejects
 * subclasses, emits the known fields, then appends the stored extension data so unrecognised
 * fields round-trip. Both directions check status against the same set of accepted values.
 */
namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Maps field 1 to status, 2 to account_id and 3 to days_to_expire, and stores any other
		/// field number as extension data. If a field repeats in the stream, the later value
		/// overwrites the earlier one.
		/// </summary>
		private static global::NetMessages.CreateAccountResponse Read(global::NetMessages.CreateAccountResponse obj, global::ProtoBuf.ProtoReader reader)
		{
			global::NetMessages.Status status = default(global::NetMessages.Status);
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (obj == null)
							{
								NetMessages.CreateAccountResponse value = new global::NetMessages.CreateAccountResponse();
								global::ProtoBuf.ProtoReader.NoteObject(value, reader);
								obj = value;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								global::NetMessages.CreateAccountResponse value2 = new global::NetMessages.CreateAccountResponse();
								global::ProtoBuf.ProtoReader.NoteObject(value2, reader);
								obj = value2;
							}
							// The Specified flag marks the optional field as present, so a zero
							// read from the wire is told apart from an absent field.
							global::System.UInt32 number = reader.ReadUInt32();
							obj.days_to_expire = number;
							obj.days_to_expireSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							global::NetMessages.CreateAccountResponse value3 = new global::NetMessages.CreateAccountResponse();
							global::ProtoBuf.ProtoReader.NoteObject(value3, reader);
							obj = value3;
						}
						global::System.UInt32 number = reader.ReadUInt32();
						obj.account_id = number;
						obj.account_idSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						global::NetMessages.CreateAccountResponse value4 = new global::NetMessages.CreateAccountResponse();
						global::ProtoBuf.ProtoReader.NoteObject(value4, reader);
						obj = value4;
					}
					int statusValue = reader.ReadInt32();
					// Accepted values are 0 to 4, 9, 11 to 98, 100 and 101. For example, 10 or 99
					// go to ThrowEnumException instead of being cast.
					if ((statusValue >= 0 && statusValue <= 4) || statusValue == 9 || (statusValue >= 11 && statusValue <= 98) || statusValue == 100 || statusValue == 101)
					{
						status = (global::NetMessages.Status)statusValue;
					}
					else
					{
						reader.ThrowEnumException(typeof(global::NetMessages.Status), statusValue);
					}
					obj.status = status;
				}
			}
			// An empty message never enters the loop, so the instance is created here.
			if (obj == null)
			{
				global::NetMessages.CreateAccountResponse value5 = new global::NetMessages.CreateAccountResponse();
				global::ProtoBuf.ProtoReader.NoteObject(value5, reader);
				obj = value5;
			}
			return obj;
		}

		/// <summary>
		/// The request has no known fields, so only extension data captured while reading is
		/// written back.
		/// </summary>
		private static void Write(global::NetMessages.CreateInvitationRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			// Requires an exact type match, and a derived instance is reported through
			// ThrowUnexpectedSubtype.
			if (obj.GetType() != typeof(global::NetMessages.CreateInvitationRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CreateInvitationRequest), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field, whatever its number, is kept as extension data.
		/// </summary>
		private static global::NetMessages.CreateInvitationRequest Read(global::NetMessages.CreateInvitationRequest obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::NetMessages.CreateInvitationRequest value = new global::NetMessages.CreateInvitationRequest();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
					obj = value;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				global::NetMessages.CreateInvitationRequest value2 = new global::NetMessages.CreateInvitationRequest();
				global::ProtoBuf.ProtoReader.NoteObject(value2, reader);
				obj = value2;
			}
			return obj;
		}

		private static void Write(global::NetMessages.CreateInvitationResponse obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::NetMessages.CreateInvitationResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CreateInvitationResponse), obj.GetType());
			}
			// Status is written as field 1 on every call, even when it holds the default value,
			// after the same range check used when reading.
			global::NetMessages.Status status = obj.status;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			int statusValue = (int)status;
			if ((statusValue >= 0 && statusValue <= 4) || statusValue == 9 || (statusValue >= 11 && statusValue <= 98) || statusValue == 100 || statusValue == 101)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(statusValue, writer);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
			}
			// invitation_code is written as field 2 only when it is flagged as specified and is
			// not null.
			if (obj.invitation_codeSpecified)
			{
				string invitation_code = obj.invitation_code;
				if (invitation_code != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(invitation_code, writer);
				}
			}
			// Extension data is written after the known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
