using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using NetMessages;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : TypeModel
	{
		private static readonly Dictionary<Type, int> knownTypes;

		/// <summary>
		/// Encodes a token registration as field 1 (device token, string) and field 2 (platform,
		/// varint), followed by any retained unknown fields.
		/// </summary>
		private static void Write(AccountTokenRegisterRequest obj, ProtoWriter writer)
		{
			// Only the exact type is accepted. A subclass would have fields this method does not
			// write, so it is rejected instead of being silently truncated.
			if (obj.GetType() != typeof(AccountTokenRegisterRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AccountTokenRegisterRequest), obj.GetType());
			}
			string device_token = obj.device_token;
			// A null token omits field 1 entirely, and the reader then leaves device_token unset.
			// Any non-null string is written with header 0x0A, which is (1 << 3) | 2 for
			// length-delimited.
			if (device_token != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(device_token, writer);
			}
			PlatformType platform = obj.platform;
			// Platform is written on every call, DEFAULT included, so field 2 is always present.
			// IOS goes out as the bytes 0x10 0x01: the header is (2 << 3) | 0 for a varint,
			// followed by the value.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			switch (platform)
			{
				case PlatformType.DEFAULT:
				{
					ProtoWriter.WriteInt32(0, writer);
					break;
				}
				case PlatformType.IOS:
				{
					ProtoWriter.WriteInt32(1, writer);
					break;
				}
				default:
				{
					// Only DEFAULT and IOS have a wire number. Any other PlatformType value throws
					// after the header is already written.
					ProtoWriter.ThrowEnumException(writer, platform);
					break;
				}
			}
			// Unknown fields captured when this object was read are written back after the known
			// fields. A message from a peer with more fields therefore keeps them through a
			// read-then-write round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes into obj, or into a new instance when obj is null. An unrecognised platform
		/// number throws rather than defaulting.
		/// </summary>
		private static AccountTokenRegisterRequest Read(AccountTokenRegisterRequest obj, ProtoReader reader)
		{
			// This holds the last decoded platform. It is copied to obj only inside the field-2
			// branch, so this initial value is never stored by itself.
			PlatformType platform = PlatformType.DEFAULT;
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
			// arrive in any order and any number of times.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (obj == null)
					{
						AccountTokenRegisterRequest accountTokenRegisterRequest;
						// The new object is registered with the reader as soon as it exists,
						// before its first field is stored. This keeps the reader's object
						// tracking in step with the instance being filled.
						ProtoReader.NoteObject(accountTokenRegisterRequest = new AccountTokenRegisterRequest(), reader);
						obj = accountTokenRegisterRequest;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						// A repeated field 1 overwrites the earlier token, so the last one wins.
						obj.device_token = text;
					}
				}
				else if (fieldNumber == 2)
				{
					if (obj == null)
					{
						AccountTokenRegisterRequest accountTokenRegisterRequest2;
						ProtoReader.NoteObject(accountTokenRegisterRequest2 = new AccountTokenRegisterRequest(), reader);
						obj = accountTokenRegisterRequest2;
					}
					// The platform is read as a signed 32-bit varint. A negative or out-of-table
					// value reaches the default case and throws.
					int num = reader.ReadInt32();
					switch (num)
					{
						case 0:
						{
							platform = PlatformType.DEFAULT;
							break;
						}
						case 1:
						{
							platform = PlatformType.IOS;
							break;
						}
						default:
						{
							reader.ThrowEnumException(typeof(PlatformType), num);
							break;
						}
					}
					// The property is set only when field 2 appears. A message without it leaves
					// platform at whatever the instance already held. If field 2 appears more than
					// once, the last value wins.
					obj.platform = platform;
				}
				else
				{
					if (obj == null)
					{
						AccountTokenRegisterRequest accountTokenRegisterRequest3;
						ProtoReader.NoteObject(accountTokenRegisterRequest3 = new AccountTokenRegisterRequest(), reader);
						obj = accountTokenRegisterRequest3;
					}
					// Field numbers other than 1 and 2 are stored on the object rather than
					// dropped, so Write can append them again.
					reader.AppendExtensionData(obj);
				}
			}
			// A message with no fields never enters the loop bodies. A fresh instance is created
			// here, so Read never returns null.
			if (obj == null)
			{
				AccountTokenRegisterRequest accountTokenRegisterRequest4;
				ProtoReader.NoteObject(accountTokenRegisterRequest4 = new AccountTokenRegisterRequest(), reader);
				obj = accountTokenRegisterRequest4;
			}
			return obj;
		}

		/// <summary>
		/// Encodes the response as a single varint field 1 holding the status wire number from the
		/// table below.
		/// </summary>
		private static void Write(AccountTokenRegisterResponse obj, ProtoWriter writer)
		{
			// As with the request, a derived instance throws rather than being encoded as its base
			// type.
			if (obj.GetType() != typeof(AccountTokenRegisterResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AccountTokenRegisterResponse), obj.GetType());
			}
			Status status = obj.status;
			// The wire numbers are spelled out per member rather than cast from the enum. The
			// numbers are the contract with the peer, and they have gaps: DB_ERROR is 9,
			// INVALID_REQUEST is 11, and NEMESIS codes start at 100. Changing a number here
			// without the matching Read case breaks decoding of that status.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (status)
			{
				case Status.NONE:
				{
					ProtoWriter.WriteInt32(0, writer);
					break;
				}
				case Status.OK:
				{
					ProtoWriter.WriteInt32(1, writer);
					break;
				}
				case Status.NOT_AUTHORIZED:
				{
					ProtoWriter.WriteInt32(2, writer);
					break;
				}
				case Status.ERROR:
				{
					ProtoWriter.WriteInt32(3, writer);
					break;
				}
				case Status.INTERNAL_ERROR:
				{
					ProtoWriter.WriteInt32(4, writer);
					break;
				}
				case Status.DB_ERROR:
				{
					ProtoWriter.WriteInt32(9, writer);
					break;
				}
				case Status.INVALID_REQUEST:
				{
					ProtoWriter.WriteInt32(11, writer);
					break;
				}
				case Status.EMAIL_EXISTS:
				{
					ProtoWriter.WriteInt32(12, writer);
					break;
				}
				case Status.NOT_FOUND:
				{
					ProtoWriter.WriteInt32(13, writer);
					break;
				}
				case Status.NOT_IMPLEMENTED:
				{
					ProtoWriter.WriteInt32(14, writer);
					break;
				}
				case Status.BUILD_VERSION_MISMATCH:
				{
					ProtoWriter.WriteInt32(15, writer);
					break;
				}
				case Status.REDIS_ERROR:
				{
					ProtoWriter.WriteInt32(16, writer);
					break;
				}
				case Status.BAD_ARGUMENT:
				{
					ProtoWriter.WriteInt32(17, writer);
					break;
				}
				case Status.UNSUPPORTED_PROTOCOL_VERSION:
				{
					ProtoWriter.WriteInt32(18, writer);
					break;
				}
				case Status.LOGIN_EXPIRED:
				{
					ProtoWriter.WriteInt32(19, writer);
					break;
				}
				case Status.LOGIN_NOT_FOUND:
				{
					ProtoWriter.WriteInt32(20, writer);
					break;
				}
				case Status.ACCOUNT_INFO_DB_ERROR:
				{
					ProtoWriter.WriteInt32(21, writer);
					break;
				}
				case Status.DECK_COLLECTION_DB_ERROR:
				{
					ProtoWriter.WriteInt32(22, writer);
					break;
				}
				case Status.MATCH_ID_DB_ERROR:
				{
					ProtoWriter.WriteInt32(23, writer);
					break;
				}
				case Status.MATCH_STATE_DB_ERROR:
				{
					ProtoWriter.WriteInt32(24, writer);
					break;
				}
				case Status.PLAYER_COLLECTION_DB_ERROR:
				{
					ProtoWriter.WriteInt32(25, writer);
					break;
				}
				case Status.FIND_ACTIVE_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(26, writer);
					break;
				}
				case Status.MATCH_RESULT_DB_ERROR:
				{
					ProtoWriter.WriteInt32(27, writer);
					break;
				}
				case Status.PLAYER_COLLECTION_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(28, writer);
					break;
				}
				case Status.PARTIALLY_DELETED_USER:
				{
					ProtoWriter.WriteInt32(29, writer);
					break;
				}
				case Status.INCOMPLETE_ACCOUNT:
				{
					ProtoWriter.WriteInt32(30, writer);
					break;
				}
				case Status.ACCOUNT_NOT_SUSPENDED:
				{
					ProtoWriter.WriteInt32(31, writer);
					break;
				}
				case Status.INVALID_DISCORD_CODE:
				{
					ProtoWriter.WriteInt32(32, writer);
					break;
				}
				case Status.DUPLICATE_MATCH:
				{
					ProtoWriter.WriteInt32(33, writer);
					break;
				}
				case Status.INVALID_STATE_PLAYER_IN_MATCH:
				{
					ProtoWriter.WriteInt32(34, writer);
					break;
				}
				case Status.UNKNOWN_RESUME_DECK:
				{
					ProtoWriter.WriteInt32(35, writer);
					break;
				}
				case Status.INVALID_DECK_INDEX:
				{
					ProtoWriter.WriteInt32(36, writer);
					break;
				}
				case Status.BAD_REQUEST:
				{
					ProtoWriter.WriteInt32(37, writer);
					break;
				}
				case Status.BAD_INSTANCE_ID:
				{
					ProtoWriter.WriteInt32(38, writer);
					break;
				}
				case Status.ACCOUNT_NOT_LOCKED:
				{
					ProtoWriter.WriteInt32(39, writer);
					break;
				}
				case Status.UPDATE_ALT_ARGUMENTS_ERROR:
				{
					ProtoWriter.WriteInt32(40, writer);
					break;
				}
				case Status.MATCH_KEY_DB_ERROR:
				{
					ProtoWriter.WriteInt32(41, writer);
					break;
				}
				case Status.ALLOW_MATCH_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(42, writer);
					break;
				}
				case Status.SET_IN_MATCH_STATUS_ERROR:
				{
					ProtoWriter.WriteInt32(43, writer);
					break;
				}
				case Status.SET_MATCH_STATUS_ERROR:
				{
					ProtoWriter.WriteInt32(44, writer);
					break;
				}
				case Status.TOO_SOON_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(45, writer);
					break;
				}
				case Status.TOO_LATE_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(46, writer);
					break;
				}
				case Status.SET_ACTIVE_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(47, writer);
					break;
				}
				case Status.GET_MATCH_RESULT_DB_ERROR:
				{
					ProtoWriter.WriteInt32(48, writer);
					break;
				}
				case Status.SET_MATCH_RESULT_DB_ERROR:
				{
					ProtoWriter.WriteInt32(49, writer);
					break;
				}
				case Status.EARLY_MATCH_END_DB_ERROR:
				{
					ProtoWriter.WriteInt32(50, writer);
					break;
				}
				case Status.LOSE_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(51, writer);
					break;
				}
				case Status.WIN_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(52, writer);
					break;
				}
				case Status.CLOSE_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(53, writer);
					break;
				}
				case Status.GET_MATCHES_DB_ERROR:
				{
					ProtoWriter.WriteInt32(54, writer);
					break;
				}
				case Status.FIND_MATCH_EXPIRATION_DB_ERROR:
				{
					ProtoWriter.WriteInt32(55, writer);
					break;
				}
				case Status.CREATE_MATCH_EXPIRATION_DB_ERROR:
				{
					ProtoWriter.WriteInt32(56, writer);
					break;
				}
				case Status.DELETE_MATCH_EXPIRATION_DB_ERROR:
				{
					ProtoWriter.WriteInt32(57, writer);
					break;
				}
				case Status.CREATE_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(58, writer);
					break;
				}
				case Status.DELETE_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(59, writer);
					break;
				}
				case Status.BAD_DECK_ARGUMENT:
				{
					ProtoWriter.WriteInt32(60, writer);
					break;
				}
				case Status.BAD_TAG_ARGUMENT:
				{
					ProtoWriter.WriteInt32(61, writer);
					break;
				}
				case Status.FIND_PLAYER_IN_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(62, writer);
					break;
				}
				case Status.SET_PLAYER_IN_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(63, writer);
					break;
				}
				case Status.GET_CURRENT_MATCH_DB_ERROR:
				{
					ProtoWriter.WriteInt32(64, writer);
					break;
				}
				case Status.GET_MATCH_STATE_DB_ERROR:
				{
					ProtoWriter.WriteInt32(65, writer);
					break;
				}
				case Status.SET_MATCH_STATE_DB_ERROR:
				{
					ProtoWriter.WriteInt32(66, writer);
					break;
				}
				case Status.FIND_SEAT_DB_ERROR:
				{
					ProtoWriter.WriteInt32(67, writer);
					break;
				}
				case Status.CREATE_MATCH_SEAT_DB_ERROR:
				{
					ProtoWriter.WriteInt32(68, writer);
					break;
				}
				case Status.SET_MATCH_SEAT_FOR_PING_DB_ERROR:
				{
					ProtoWriter.WriteInt32(69, writer);
					break;
				}
				case Status.UPDATE_MATCH_SEAT_DB_ERROR:
				{
					ProtoWriter.WriteInt32(70, writer);
					break;
				}
				case Status.DELETE_MATCH_SEAT_DB_ERROR:
				{
					ProtoWriter.WriteInt32(71, writer);
					break;
				}
				case Status.MATCH_ID_DB_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(72, writer);
					break;
				}
				case Status.MATCH_STATE_DB_CREATE_ERROR:
				{
					ProtoWriter.WriteInt32(73, writer);
					break;
				}
				case Status.MATCH_STATE_DB_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(74, writer);
					break;
				}
				case Status.PLAYER_COLLECTION_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(75, writer);
					break;
				}
				case Status.PLAYER_COLLECTION_DELETE_ERROR:
				{
					ProtoWriter.WriteInt32(76, writer);
					break;
				}
				case Status.MATCH_NONCE_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(77, writer);
					break;
				}
				case Status.MATCH_RESULT_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(78, writer);
					break;
				}
				case Status.PLAYER_HIGH_SCORE_COLLECTION_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(79, writer);
					break;
				}
				case Status.PLAYER_HIGH_SCORE_COLLECTION_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(80, writer);
					break;
				}
				case Status.RESUME_TOKEN_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(81, writer);
					break;
				}
				case Status.RESUME_TOKEN_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(82, writer);
					break;
				}
				case Status.CURRENCY_CONVERSION_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(83, writer);
					break;
				}
				case Status.CURRENCY_WALLET_DB_ERROR:
				{
					ProtoWriter.WriteInt32(84, writer);
					break;
				}
				case Status.ACCOUNT_ID_DB_ERROR:
				{
					ProtoWriter.WriteInt32(85, writer);
					break;
				}
				case Status.SERVER_HEARTBEAT_DB_ERROR:
				{
					ProtoWriter.WriteInt32(86, writer);
					break;
				}
				case Status.CURRENCY_WALLET_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(87, writer);
					break;
				}
				case Status.CURRENCY_WALLET_CREATE_ERROR:
				{
					ProtoWriter.WriteInt32(88, writer);
					break;
				}
				case Status.PLAYER_ADDONS_COLLECTION_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(89, writer);
					break;
				}
				case Status.PLAYER_ADDONS_COLLECTION_UPDATE_ERROR:
				{
					ProtoWriter.WriteInt32(90, writer);
					break;
				}
				case Status.INSUFFICIENT_CURRENCY_ERROR:
				{
					ProtoWriter.WriteInt32(91, writer);
					break;
				}
				case Status.PLAYER_TOURNEY_STATE_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(92, writer);
					break;
				}
				case Status.PLAYER_TOURNEY_USER_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(93, writer);
					break;
				}
				case Status.SERVER_HEARTBEAT_QUERY_ERROR:
				{
					ProtoWriter.WriteInt32(94, writer);
					break;
				}
				case Status.TAG_DELETION_DB_ERROR:
				{
					ProtoWriter.WriteInt32(95, writer);
					break;
				}
				case Status.DUPLICATE_KEY_ERROR:
				{
					ProtoWriter.WriteInt32(96, writer);
					break;
				}
				case Status.TOO_MANY_BAD_ARGUMENTS:
				{
					ProtoWriter.WriteInt32(97, writer);
					break;
				}
				case Status.AI_UNAVAILABLE:
				{
					ProtoWriter.WriteInt32(98, writer);
					break;
				}
				case Status.ZERO_MATCHES_TO_GENERATE_NEMESIS:
				{
					ProtoWriter.WriteInt32(100, writer);
					break;
				}
				case Status.NOT_ENOUGH_MATCHES_TO_GENERATE_NEMESIS:
				{
					ProtoWriter.WriteInt32(101, writer);
					break;
				}
				// Any Status member without a case throws. The field header has already been
				// written at this point, so the message is not finished.
				default:
				{
					ProtoWriter.ThrowEnumException(writer, status);
					break;
				}
			}
			// Unknown fields kept from an earlier read are re-emitted here, after status.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes a response. Only field 1 is interpreted, and every other field is retained as
		/// extension data.
		/// </summary>
		private static AccountTokenRegisterResponse Read(AccountTokenRegisterResponse obj, ProtoReader reader)
		{
			// This is copied to obj only when field 1 is present. An absent field leaves
			// obj.status untouched.
			Status status = Status.NONE;
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (obj == null)
					{
						AccountTokenRegisterResponse accountTokenRegisterResponse;
						ProtoReader.NoteObject(accountTokenRegisterResponse = new AccountTokenRegisterResponse(), reader);
						obj = accountTokenRegisterResponse;
					}
					// The status is read as a signed 32-bit varint and mapped by explicit cases.
					// Numbers are not cast straight to the enum.
					int num = reader.ReadInt32();
					switch (num)
					{
						case 0:
						{
							status = Status.NONE;
							break;
						}
						case 1:
						{
							status = Status.OK;
							break;
						}
						case 2:
						{
							status = Status.NOT_AUTHORIZED;
							break;
						}
						case 3:
						{
							status = Status.ERROR;
							break;
						}
						case 4:
						{
							status = Status.INTERNAL_ERROR;
							break;
						}
						case 9:
						{
							status = Status.DB_ERROR;
							break;
						}
						case 11:
						{
							status = Status.INVALID_REQUEST;
							break;
						}
						case 12:
						{
							status = Status.EMAIL_EXISTS;
							break;
						}
						case 13:
						{
							status = Status.NOT_FOUND;
							break;
						}
						case 14:
						{
							status = Status.NOT_IMPLEMENTED;
							break;
						}
						case 15:
						{
							status = Status.BUILD_VERSION_MISMATCH;
							break;
						}
						case 16:
						{
							status = Status.REDIS_ERROR;
							break;
						}
						case 17:
						{
							status = Status.BAD_ARGUMENT;
							break;
						}
						case 18:
						{
							status = Status.UNSUPPORTED_PROTOCOL_VERSION;
							break;
						}
						case 19:
						{
							status = Status.LOGIN_EXPIRED;
							break;
						}
						case 20:
						{
							status = Status.LOGIN_NOT_FOUND;
							break;
						}
						case 21:
						{
							status = Status.ACCOUNT_INFO_DB_ERROR;
							break;
						}
						case 22:
						{
							status = Status.DECK_COLLECTION_DB_ERROR;
							break;
						}
						case 23:
						{
							status = Status.MATCH_ID_DB_ERROR;
							break;
						}
						case 24:
						{
							status = Status.MATCH_STATE_DB_ERROR;
							break;
						}
						case 25:
						{
							status = Status.PLAYER_COLLECTION_DB_ERROR;
							break;
						}
						case 26:
						{
							status = Status.FIND_ACTIVE_MATCH_DB_ERROR;
							break;
						}
						case 27:
						{
							status = Status.MATCH_RESULT_DB_ERROR;
							break;
						}
						case 28:
						{
							status = Status.PLAYER_COLLECTION_QUERY_ERROR;
							break;
						}
						case 29:
						{
							status = Status.PARTIALLY_DELETED_USER;
							break;
						}
						case 30:
						{
							status = Status.INCOMPLETE_ACCOUNT;
							break;
						}
						case 31:
						{
							status = Status.ACCOUNT_NOT_SUSPENDED;
							break;
						}
						case 32:
						{
							status = Status.INVALID_DISCORD_CODE;
							break;
						}
						case 33:
						{
							status = Status.DUPLICATE_MATCH;
							break;
						}
						case 34:
						{
							status = Status.INVALID_STATE_PLAYER_IN_MATCH;
							break;
						}
						case 35:
						{
							status = Status.UNKNOWN_RESUME_DECK;
							break;
						}
						case 36:
						{
							status = Status.INVALID_DECK_INDEX;
							break;
						}
						case 37:
						{
							status = Status.BAD_REQUEST;
							break;
						}
						case 38:
						{
							status = Status.BAD_INSTANCE_ID;
							break;
						}
						case 39:
						{
							status = Status.ACCOUNT_NOT_LOCKED;
							break;
						}
						case 40:
						{
							status = Status.UPDATE_ALT_ARGUMENTS_ERROR;
							break;
						}
						case 41:
						{
							status = Status.MATCH_KEY_DB_ERROR;
							break;
						}
						case 42:
						{
							status = Status.ALLOW_MATCH_UPDATE_ERROR;
							break;
						}
						case 43:
						{
							status = Status.SET_IN_MATCH_STATUS_ERROR;
							break;
						}
						case 44:
						{
							status = Status.SET_MATCH_STATUS_ERROR;
							break;
						}
						case 45:
						{
							status = Status.TOO_SOON_UPDATE_ERROR;
							break;
						}
						case 46:
						{
							status = Status.TOO_LATE_UPDATE_ERROR;
							break;
						}
						case 47:
						{
							status = Status.SET_ACTIVE_MATCH_DB_ERROR;
							break;
						}
						case 48:
						{
							status = Status.GET_MATCH_RESULT_DB_ERROR;
							break;
						}
						case 49:
						{
							status = Status.SET_MATCH_RESULT_DB_ERROR;
							break;
						}
						case 50:
						{
							status = Status.EARLY_MATCH_END_DB_ERROR;
							break;
						}
						case 51:
						{
							status = Status.LOSE_MATCH_DB_ERROR;
							break;
						}
						case 52:
						{
							status = Status.WIN_MATCH_DB_ERROR;
							break;
						}
						case 53:
						{
							status = Status.CLOSE_MATCH_DB_ERROR;
							break;
						}
						case 54:
						{
							status = Status.GET_MATCHES_DB_ERROR;
							break;
						}
						case 55:
						{
							status = Status.FIND_MATCH_EXPIRATION_DB_ERROR;
							break;
						}
						case 56:
						{
							status = Status.CREATE_MATCH_EXPIRATION_DB_ERROR;
							break;
						}
						case 57:
						{
							status = Status.DELETE_MATCH_EXPIRATION_DB_ERROR;
							break;
						}
						case 58:
						{
							status = Status.CREATE_MATCH_DB_ERROR;
							break;
						}
						case 59:
						{
							status = Status.DELETE_MATCH_DB_ERROR;
							break;
						}
						case 60:
						{
							status = Status.BAD_DECK_ARGUMENT;
							break;
						}
						case 61:
						{
							status = Status.BAD_TAG_ARGUMENT;
							break;
						}
						case 62:
						{
							status = Status.FIND_PLAYER_IN_MATCH_DB_ERROR;
							break;
						}
						case 63:
						{
							status = Status.SET_PLAYER_IN_MATCH_DB_ERROR;
							break;
						}
						case 64:
						{
							status = Status.GET_CURRENT_MATCH_DB_ERROR;
							break;
						}
						case 65:
						{
							status = Status.GET_MATCH_STATE_DB_ERROR;
							break;
						}
						case 66:
						{
							status = Status.SET_MATCH_STATE_DB_ERROR;
							break;
						}
						case 67:
						{
							status = Status.FIND_SEAT_DB_ERROR;
							break;
						}
						case 68:
						{
							status = Status.CREATE_MATCH_SEAT_DB_ERROR;
							break;
						}
						case 69:
						{
							status = Status.SET_MATCH_SEAT_FOR_PING_DB_ERROR;
							break;
						}
						case 70:
						{
							status = Status.UPDATE_MATCH_SEAT_DB_ERROR;
							break;
						}
						case 71:
						{
							status = Status.DELETE_MATCH_SEAT_DB_ERROR;
							break;
						}
						case 72:
						{
							status = Status.MATCH_ID_DB_UPDATE_ERROR;
							break;
						}
						case 73:
						{
							status = Status.MATCH_STATE_DB_CREATE_ERROR;
							break;
						}
						case 74:
						{
							status = Status.MATCH_STATE_DB_UPDATE_ERROR;
							break;
						}
						case 75:
						{
							status = Status.PLAYER_COLLECTION_UPDATE_ERROR;
							break;
						}
						case 76:
						{
							status = Status.PLAYER_COLLECTION_DELETE_ERROR;
							break;
						}
						case 77:
						{
							status = Status.MATCH_NONCE_QUERY_ERROR;
							break;
						}
						case 78:
						{
							status = Status.MATCH_RESULT_QUERY_ERROR;
							break;
						}
						case 79:
						{
							status = Status.PLAYER_HIGH_SCORE_COLLECTION_QUERY_ERROR;
							break;
						}
						case 80:
						{
							status = Status.PLAYER_HIGH_SCORE_COLLECTION_UPDATE_ERROR;
							break;
						}
						case 81:
						{
							status = Status.RESUME_TOKEN_QUERY_ERROR;
							break;
						}
						case 82:
						{
							status = Status.RESUME_TOKEN_UPDATE_ERROR;
							break;
						}
						case 83:
						{
							status = Status.CURRENCY_CONVERSION_QUERY_ERROR;
							break;
						}
						case 84:
						{
							status = Status.CURRENCY_WALLET_DB_ERROR;
							break;
						}
						case 85:
						{
							status = Status.ACCOUNT_ID_DB_ERROR;
							break;
						}
						case 86:
						{
							status = Status.SERVER_HEARTBEAT_DB_ERROR;
							break;
						}
						case 87:
						{
							status = Status.CURRENCY_WALLET_QUERY_ERROR;
							break;
						}
						case 88:
						{
							status = Status.CURRENCY_WALLET_CREATE_ERROR;
							break;
						}
						case 89:
						{
							status = Status.PLAYER_ADDONS_COLLECTION_QUERY_ERROR;
							break;
						}
						case 90:
						{
							status = Status.PLAYER_ADDONS_COLLECTION_UPDATE_ERROR;
							break;
						}
						case 91:
						{
							status = Status.INSUFFICIENT_CURRENCY_ERROR;
							break;
						}
						case 92:
						{
							status = Status.PLAYER_TOURNEY_STATE_QUERY_ERROR;
							break;
						}
						case 93:
						{
							status = Status.PLAYER_TOURNEY_USER_QUERY_ERROR;
							break;
						}
						case 94:
						{
							status = Status.SERVER_HEARTBEAT_QUERY_ERROR;
							break;
						}
						case 95:
						{
							status = Status.TAG_DELETION_DB_ERROR;
							break;
						}
						case 96:
						{
							status = Status.DUPLICATE_KEY_ERROR;
							break;
						}
						case 97:
						{
							status = Status.TOO_MANY_BAD_ARGUMENTS;
							break;
						}
						case 98:
						{
							status = Status.AI_UNAVAILABLE;
							break;
						}
						case 100:
						{
							status = Status.ZERO_MATCHES_TO_GENERATE_NEMESIS;
							break;
						}
						case 101:
						{
							status = Status.NOT_ENOUGH_MATCHES_TO_GENERATE_NEMESIS;
							break;
						}
						// A code with no case here, such as 5 to 8, 10 or 99, throws instead of
						// falling back to NONE. So a reply carrying a status this build does not
						// list fails to decode entirely. A new status needs a case in both this
						// switch and the Write switch, with the same number.
						default:
						{
							reader.ThrowEnumException(typeof(Status), num);
							break;
						}
					}
					obj.status = status;
				}
				else
				{
					if (obj == null)
					{
						AccountTokenRegisterResponse accountTokenRegisterResponse2;
						ProtoReader.NoteObject(accountTokenRegisterResponse2 = new AccountTokenRegisterResponse(), reader);
						obj = accountTokenRegisterResponse2;
					}
					// Every field number except 1 is kept as extension data so it survives being
					// written back out.
					reader.AppendExtensionData(obj);
				}
			}
			// An empty message still yields an instance, with status left at its constructor
			// value.
			if (obj == null)
			{
				AccountTokenRegisterResponse accountTokenRegisterResponse3;
				ProtoReader.NoteObject(accountTokenRegisterResponse3 = new AccountTokenRegisterResponse(), reader);
				obj = accountTokenRegisterResponse3;
			}
			return obj;
		}

		/// <summary>
		/// Encodes the acknowledgement as field 1 (match_id) plus any retained unknown fields.
		/// </summary>
		private static void Write(AmpAcknowledgeMatchResultRequest obj, ProtoWriter writer)
		{
			// Subclasses are rejected because only the fields declared on this exact type are
			// encoded.
			if (obj.GetType() != typeof(AmpAcknowledgeMatchResultRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AmpAcknowledgeMatchResultRequest), obj.GetType());
			}
			uint match_id = obj.match_id;
			// match_id is written unconditionally, 0 included, as an unsigned varint. For example,
			// 300 becomes the header 0x08 followed by 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(match_id, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
