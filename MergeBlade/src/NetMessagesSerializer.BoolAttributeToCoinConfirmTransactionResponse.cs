/*
 * Converts a run of NetMessages types to and from protobuf wire format as part of a protobuf-net
 * TypeModel, with one Write and one Read per type. Each Write first rejects any object whose
 * runtime type is not exactly the declared type. It then emits the known fields in field-number
 * order and finishes by appending stored extension data. Each Read loops over field headers until
 * ReadFieldHeader returns zero or less, and dispatches on the field number. It creates the target
 * only when it is first needed and passes unknown numbers to extension data, so unknown fields are
 * carried through a read-then-write. Optional fields are paired with *Specified flags that Write
 * checks and Read sets.
 */
namespace Merge.Blade
{
	using pb = global::ProtoBuf;
	using pbc = global::ProtoBuf.Meta;
	using sc = global::System.ComponentModel;
	using pcc = global::System.Collections.Generic;

	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills or creates a BeginFacebookPublicationResponse from the reader. Field 1 is the
		/// status code and field 2 is the permission text. A non-null obj passed in is updated in
		/// place, and a null obj is replaced by a new instance, so the caller always gets a
		/// non-null result.
		/// </summary>
		private static global::NetMessages.BeginFacebookPublicationResponse Read(global::NetMessages.BeginFacebookPublicationResponse obj,
			global::ProtoBuf.ProtoReader reader)
		{
			// The status is built in a local and copied to obj only after its case runs. If field
			// 1 appears more than once, each occurrence overwrites obj.status, so the last one
			// wins.
			global::NetMessages.Status status = default(global::NetMessages.Status);

			int field;
			// ReadFieldHeader yields the next field number, or zero or less at the end of this
			// message, which ends the loop. Fields may arrive in any order, and each case handles
			// one of them.
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						// The instance is made inside each case rather than before the loop. That
						// way it exists, and is registered with the reader through NoteObject,
						// before any field is stored. NoteObject lets reference-tracking in the
						// reader resolve this object if it is referenced again.
						if (obj == null) 
						{
							var instance = new global::NetMessages.BeginFacebookPublicationResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// The raw integer is mapped to Status through explicit cases rather than a
						// cast, so only the listed numbers are accepted. For example, 57 becomes
						// COIN_BALANCE_IS_INSUFFICIENT and 0 becomes SUCCESS.
						var rawValue = reader.ReadInt32();
						switch (rawValue) 
						{
							case 0:
								status = global::NetMessages.Status.SUCCESS;
								break;
							case 1:
								status = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT;
								break;
							case 2:
								status = global::NetMessages.Status.USER_NAME_IS_TOO_LONG;
								break;
							case 3:
								status = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
								break;
							case 4:
								status = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
								break;
							case 9:
								status = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID;
								break;
							case 11:
								status = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
								break;
							case 12:
								status = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG;
								break;
							case 13:
								status = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
								break;
							case 14:
								status = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
								break;
							case 15:
								status = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG;
								break;
							case 16:
								status = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
								break;
							case 17:
								status = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
								break;
							case 18:
								status = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
								break;
							case 19:
								status = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
								break;
							case 20:
								status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
								break;
							case 21:
								status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
								break;
							case 22:
								status = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
								break;
							case 23:
								status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
								break;
							case 24:
								status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
								break;
							case 25:
								status = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
								break;
							case 26:
								status = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID;
								break;
							case 27:
								status = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
								break;
							case 28:
								status = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
								break;
							case 29:
								status = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
								break;
							case 30:
								status = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN;
								break;
							case 31:
								status = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
								break;
							case 32:
								status = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
								break;
							case 33:
								status = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
								break;
							case 34:
								status = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
								break;
							case 35:
								status = global::NetMessages.Status.GROUP_ID_IS_INVALID;
								break;
							case 36:
								status = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
								break;
							case 37:
								status = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
								break;
							case 38:
								status = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST;
								break;
							case 39:
								status = global::NetMessages.Status.INVITATION_GUEST_IS_HOST;
								break;
							case 40:
								status = global::NetMessages.Status.RESOURCE_ID_IS_INVALID;
								break;
							case 41:
								status = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
								break;
							case 42:
								status = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
								break;
							case 43:
								status = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
								break;
							case 44:
								status = global::NetMessages.Status.RATING_ID_IS_INVALID;
								break;
							case 45:
								status = global::NetMessages.Status.RATING_FILTER_IS_INVALID;
								break;
							case 46:
								status = global::NetMessages.Status.RATING_LIMIT_IS_INVALID;
								break;
							case 47:
								status = global::NetMessages.Status.RATING_ORDER_IS_INVALID;
								break;
							case 48:
								status = global::NetMessages.Status.RATING_KEY_IS_INVALID;
								break;
							case 49:
								status = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
								break;
							case 50:
								status = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
								break;
							case 51:
								status = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
								break;
							case 52:
								status = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
								break;
							case 53:
								status = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
								break;
							case 54:
								status = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
								break;
							case 55:
								status = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
								break;
							case 56:
								status = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
								break;
							case 57:
								status = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
								break;
							case 58:
								status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
								break;
							case 59:
								status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
								break;
							case 60:
								status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
								break;
							case 61:
								status = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
								break;
							case 62:
								status = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
								break;
							case 63:
								status = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
								break;
							case 64:
								status = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
								break;
							case 65:
								status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
								break;
							case 66:
								status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
								break;
							case 67:
								status = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
								break;
							case 68:
								status = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
								break;
							case 69:
								status = global::NetMessages.Status.TOURNAMENT_NOT_ENTER;
								break;
							case 70:
								status = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
								break;
							case 71:
								status = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
								break;
							case 72:
								status = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
								break;
							case 73:
								status = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
								break;
							case 74:
								status = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
								break;
							case 75:
								status = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
								break;
							case 76:
								status = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
								break;
							case 77:
								status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
								break;
							case 78:
								status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
								break;
							case 79:
								status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
								break;
							case 80:
								status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
								break;
							case 81:
								status = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
								break;
							case 82:
								status = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
								break;
							case 83:
								status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
								break;
							case 84:
								status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
								break;
							case 85:
								status = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
								break;
							case 86:
								status = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE;
								break;
							case 87:
								status = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
								break;
							case 88:
								status = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
								break;
							case 89:
								status = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
								break;
							case 90:
								status = global::NetMessages.Status.AMP_INVALID_MATCH_ID;
								break;
							case 91:
								status = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
								break;
							case 92:
								status = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
								break;
							case 93:
								status = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
								break;
							case 94:
								status = global::NetMessages.Status.AMP_USER_NAME_MISSING;
								break;
							case 95:
								status = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED;
								break;
							case 96:
								status = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
								break;
							case 97:
								status = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
								break;
							case 98:
								status = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
								break;
							case 100:
								status = global::NetMessages.Status.INVALID_CLIENT_VERSION;
								break;
							case 101:
								status = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
								break;
							// Any number with no case lands here, such as 5 through 8, 10, 99,
							// values above 101 or negatives. ThrowEnumException reports the Status
							// type together with the raw value.
							default:
								reader.ThrowEnumException(typeof(global::NetMessages.Status), rawValue);
								break;
						}

						// This runs only after a listed value was matched, so obj.status always
						// holds a member named in the switch above.
						obj.status = status;
						break;
					}
					case 2:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BeginFacebookPublicationResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// A null string from the reader leaves any earlier permission in place.
						// permissionSpecified is still set to true, because the field was present
						// on the wire.
						var text = reader.ReadString(); if (text != null) obj.permission = text;
						obj.permissionSpecified = true;
						break;
					}
					// Field numbers this reader does not know are kept as extension data on obj
					// instead of being dropped. A later Write can then emit them again.
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BeginFacebookPublicationResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			// An input with no fields at all never enters a case, so an empty instance is created
			// here. This keeps the rule that Read never returns null.
			if (obj == null) 
			{
				var instance = new global::NetMessages.BeginFacebookPublicationResponse();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// Serializes a BoolAttribute as field 1 (key, a string) and field 2 (value, a bool).
		/// </summary>
		private static void Write(global::NetMessages.BoolAttribute obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			// The check uses exact type equality, so a subclass instance is rejected here rather
			// than written as its base type.
			if (!(obj.GetType() == typeof(global::NetMessages.BoolAttribute)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.BoolAttribute), obj.GetType());

				{
					// A null key is left out of the output entirely. Reading such a message back
					// therefore leaves key at whatever the new instance holds by default.
					if (obj.key != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.key, writer);
					}
				}
				{
					// The value is written every time, even when it is false. For example, true
					// encodes as header byte 0x10 (field 2, varint) followed by 0x01, and false as
					// 0x10 0x00.
					bool fieldValue = obj.value;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteBoolean(fieldValue, writer);
				}
			// Extension data goes after the known fields, so unknown fields captured by Read are
			// placed after fields 1 and 2 in the output.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a BoolAttribute, storing field 1 into key and field 2 into value. A message that
		/// omits field 2 leaves value as it was, or at the default of a new instance.
		/// </summary>
		private static global::NetMessages.BoolAttribute Read(global::NetMessages.BoolAttribute obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BoolAttribute();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// A null string keeps the previous key, the same rule the other string
						// fields in this file follow.
						var text = reader.ReadString(); if (text != null) obj.key = text;
						break;
					}
					case 2:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BoolAttribute();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// ReadBoolean decodes the varint, so any non-zero value read here yields
						// true.
						bool flag = reader.ReadBoolean();
						obj.value = flag;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BoolAttribute();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.BoolAttribute();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// Serializes a CancelDownloadRequest as a single unsigned varint in field 1. There is no
		/// Specified flag for it, so download_id is written even when it is 0. For example, 300
		/// takes two varint bytes after the header byte.
		/// </summary>
		private static void Write(global::NetMessages.CancelDownloadRequest obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CancelDownloadRequest)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CancelDownloadRequest), obj.GetType());

				{
					uint fieldValue = obj.download_id;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a CancelDownloadRequest. Field 1 sets download_id, and any other field number goes
		/// to extension data.
		/// </summary>
		private static global::NetMessages.CancelDownloadRequest Read(global::NetMessages.CancelDownloadRequest obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CancelDownloadRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// ReadUInt32 decodes the varint as unsigned, which keeps it consistent
						// with the WriteUInt32 call in the matching Write.
						uint downloadId = reader.ReadUInt32();
						obj.download_id = downloadId;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CancelDownloadRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CancelDownloadRequest();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// CancelDownloadResponse has no declared fields. Its output is only whatever extension
		/// data the object holds, which may be nothing at all.
		/// </summary>
		private static void Write(global::NetMessages.CancelDownloadResponse obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CancelDownloadResponse)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CancelDownloadResponse), obj.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Because no field numbers are known here, every field present is stored as extension
		/// data. An empty input still yields a new, non-null instance.
		/// </summary>
		private static global::NetMessages.CancelDownloadResponse Read(global::NetMessages.CancelDownloadResponse obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CancelDownloadResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CancelDownloadResponse();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// Serializes ClientInfo as string fields 1 to 6 and an unsigned field 7. A field is
		/// emitted only when its flag and null rules below let it through.
		/// </summary>
		private static void Write(global::NetMessages.ClientInfo obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.ClientInfo)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.ClientInfo), obj.GetType());
				// os_version, hw_version, device_id, product_name and user_name each need both
				// their Specified flag set and a non-null value. If either is missing, the field
				// is skipped.
				if (obj.os_versionSpecified)
				{
					if (obj.os_version != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.os_version, writer);
					}
				}
				if (obj.hw_versionSpecified)
				{
					if (obj.hw_version != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.hw_version, writer);
					}
				}
				if (obj.device_idSpecified)
				{
					if (obj.device_id != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.device_id, writer);
					}
				}
				if (obj.product_nameSpecified)
				{
					if (obj.product_name != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.product_name, writer);
					}
				}
				{
					// product_version has no Specified flag and is gated only on being non-null.
					// Whenever it holds a string, it is written.
					if (obj.product_version != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.product_version, writer);
					}
				}
				if (obj.user_nameSpecified)
				{
					if (obj.user_name != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.user_name, writer);
					}
				}
				// account_id is gated only by its flag, not by its value. If account_idSpecified
				// is true, a value of 0 is still written. If the flag is false, any value is left
				// out.
				if (obj.account_idSpecified)
				{
					uint fieldValue = obj.account_id;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads ClientInfo field by field. Each optional field that is found sets its matching
		/// Specified flag, so writing the object back reproduces the same set of fields.
		/// </summary>
		private static global::NetMessages.ClientInfo Read(global::NetMessages.ClientInfo obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// The flag is set even if the reader returned null, so it records that
						// field 1 was present even when os_version keeps its old value.
						var text = reader.ReadString(); if (text != null) obj.os_version = text;
						obj.os_versionSpecified = true;
						break;
					}
					case 2:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.hw_version = text;
						obj.hw_versionSpecified = true;
						break;
					}
					case 3:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.device_id = text;
						obj.device_idSpecified = true;
						break;
					}
					case 4:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.product_name = text;
						obj.product_nameSpecified = true;
						break;
					}
					case 5:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// No flag is set for product_version, which matches Write gating this
						// field only on a null check.
						var text = reader.ReadString(); if (text != null) obj.product_version = text;
						break;
					}
					case 6:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.user_name = text;
						obj.user_nameSpecified = true;
						break;
					}
					case 7:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// Field 7 is read as unsigned and marked as specified, which pairs with
						// the flag check in Write.
						uint accountId = reader.ReadUInt32();
						obj.account_id = accountId;
						obj.account_idSpecified = true;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.ClientInfo();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// CoinBalanceRequest has no declared fields, so only extension data is written.
		/// </summary>
		private static void Write(global::NetMessages.CoinBalanceRequest obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CoinBalanceRequest)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CoinBalanceRequest), obj.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Every field in a CoinBalanceRequest is stored as extension data. The loop still runs so
		/// that the reader consumes the whole message.
		/// </summary>
		private static global::NetMessages.CoinBalanceRequest Read(global::NetMessages.CoinBalanceRequest obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinBalanceRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CoinBalanceRequest();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// Serializes CoinBalanceResponse as a signed int32 balance in field 1, written every time.
		/// </summary>
		private static void Write(global::NetMessages.CoinBalanceResponse obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CoinBalanceResponse)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CoinBalanceResponse), obj.GetType());

				{
					// WriteInt32 uses a plain varint rather than zigzag encoding. Under the
					// protobuf standard, a negative balance therefore takes ten bytes, while a
					// small positive one such as 5 takes one byte.
					int fieldValue = obj.balance;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads CoinBalanceResponse, storing field 1 into balance. If field 1 appears more than
		/// once, the last value wins.
		/// </summary>
		private static global::NetMessages.CoinBalanceResponse Read(global::NetMessages.CoinBalanceResponse obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinBalanceResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						int balance = reader.ReadInt32();
						obj.balance = balance;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinBalanceResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CoinBalanceResponse();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// Writes transaction_ids as a repeated string field 1. Each element gets its own header
		/// rather than being packed into one length-delimited block. For example, three ids produce
		/// three header-plus-string pairs.
		/// </summary>
		private static void Write(global::NetMessages.CoinConfirmTransactionRequest obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CoinConfirmTransactionRequest)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CoinConfirmTransactionRequest), obj.GetType());
				// A null list and an empty list both produce no field-1 output, so a reader cannot
				// tell them apart.
				if (obj.transaction_ids != null)
				{
					pcc::List<string> list = obj.transaction_ids;

					foreach (string item in list)
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(item, writer);
					}
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads CoinConfirmTransactionRequest, collecting every field-1 string into a list of
		/// strings. Other field numbers go to extension data.
		/// </summary>
		private static global::NetMessages.CoinConfirmTransactionRequest Read(global::NetMessages.CoinConfirmTransactionRequest obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinConfirmTransactionRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						pcc::List<string> list = obj.transaction_ids;

						if (list == null)
							list = new pcc::List<string>();

						// The current field number is captured so that the loop below continues
						// only while the next header repeats the same number.
						int fieldNumber = reader.FieldNumber;
						// do-while reads the string whose header was already consumed, then calls
						// TryReadFieldHeader. That call consumes the next header only if it
						// matches, so a run of consecutive field-1 entries is read in one pass. A
						// field-1 entry that comes after some other field enters this case again.
						do
						{ list.Add(reader.ReadString()); }
						while (reader.TryReadFieldHeader(fieldNumber));

						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinConfirmTransactionRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CoinConfirmTransactionRequest();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// CoinConfirmTransactionResponse uses the same layout as the request: each transaction id
		/// is written as its own field-1 string, and null or empty lists write nothing.
		/// </summary>
		private static void Write(global::NetMessages.CoinConfirmTransactionResponse obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CoinConfirmTransactionResponse)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CoinConfirmTransactionResponse), obj.GetType());
				if (obj.transaction_ids != null)
				{
					pcc::List<string> list = obj.transaction_ids;

					foreach (string item in list)
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(item, writer);
					}
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads CoinConfirmTransactionResponse in the same way as the request, gathering repeated
		/// field-1 strings and keeping other numbers as extension data.
		/// </summary>
		private static global::NetMessages.CoinConfirmTransactionResponse Read(global::NetMessages.CoinConfirmTransactionResponse obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinConfirmTransactionResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						pcc::List<string> list = obj.transaction_ids;

						if (list == null)
							list = new pcc::List<string>();

						// As in the request reader, consecutive field-1 headers are consumed in a
						// single loop. Reading stops at the first header with a different number,
						// which the outer while loop then handles.
						int fieldNumber = reader.FieldNumber;
						do
						{ list.Add(reader.ReadString()); }
						while (reader.TryReadFieldHeader(fieldNumber));

						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinConfirmTransactionResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CoinConfirmTransactionResponse();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
	}
}

#pragma warning restore 1591, 0612
