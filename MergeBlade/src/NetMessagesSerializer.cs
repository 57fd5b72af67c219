/*
 * Converts network message objects to and from the protocol buffer wire format by plugging
 * hand-written per-type Write and Read methods into protobuf-net's TypeModel. Each Write method
 * first rejects subclasses, then emits every field as a header followed by a value, and finally
 * replays any unknown fields kept from an earlier read. Each Read method loops over field headers
 * until the reader reports none left. It creates the target object only when the first field
 * arrives or when the message ends, and registers that new object with the reader through
 * NoteObject. Enum fields are mapped to and from wire integers by explicit switches, so both sides
 * must agree on every number.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using NetMessages;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : TypeModel
	{
		/// <summary>
		/// Maps each message type this model handles to the integer key that GetKeyImpl reports; it
		/// is static and shared by every instance, and nothing in this class adds to it, so any
		/// type missing from it is reported as unhandled.
		/// </summary>
		private static readonly Dictionary<Type, int> knownTypes;

		/// <summary>
		/// Answers protobuf-net's question of whether this model knows a type: a hit returns the
		/// stored key, and a miss returns -1, which the library reads as "not handled by this
		/// model".
		/// </summary>
		protected override int GetKeyImpl(Type key)
		{
			int index;
			return knownTypes.TryGetValue(key, out index) ? index : -1;
		}

		/// <summary>
		/// Serialises the request as field 1 (the device token string) and field 2 (the platform
		/// enum), then appends any extension data the object carries; obj must not be null because
		/// GetType is called on it first.
		/// </summary>
		private static void Write(AccountTokenRegisterRequest obj, ProtoWriter writer)
		{
			// Only the exact type is accepted; a derived instance would carry members this writer
			// knows nothing about, so it is rejected instead of being written partly.
			if (obj.GetType() != typeof(AccountTokenRegisterRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AccountTokenRegisterRequest), obj.GetType());
			}
			string device_token = obj.device_token;
			// A null token writes nothing at all for field 1, so the reader on the other side
			// leaves its own device_token at whatever the constructor set; an empty string, by
			// contrast, is still written with a header.
			if (device_token != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(device_token, writer);
			}
			PlatformType platform = obj.platform;
			// The platform header is written without any default check, so even DEFAULT goes on
			// the wire; for IOS the bytes are tag 0x10 (field 2 shifted left 3, wire type 0)
			// followed by varint 1.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Enum values are translated by name to fixed wire numbers rather than cast, so
			// reordering the C# enum cannot change the bytes sent; only DEFAULT maps to 0 and IOS
			// to 1.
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
					// Any platform value outside the two mapped members makes the writer throw, so
					// a newly added enum member fails loudly here until a case is added for it on
					// both write and read.
					ProtoWriter.ThrowEnumException(writer, platform);
					break;
				}
			}
			// Unknown fields that Read stored on this object are emitted again after the known
			// fields, so a message read and then written passes such fields through unchanged.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads fields into obj, or into a new instance when obj is null, and always returns a
		/// non-null object; an empty message produces a freshly constructed request with no fields
		/// set.
		/// </summary>
		private static AccountTokenRegisterRequest Read(AccountTokenRegisterRequest obj, ProtoReader reader)
		{
			// Holds the last decoded platform; it is only assigned to obj after a field-2 value
			// has been decoded, so a message without field 2 leaves obj.platform as the
			// constructor set it.
			PlatformType platform = PlatformType.DEFAULT;
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
			// loop; fields may arrive in any order and may repeat, and a repeated field simply
			// overwrites the earlier value.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					// The object is created lazily inside whichever branch handles the first
					// field, so a caller-supplied instance is filled in place and no allocation
					// happens until data actually arrives.
					if (obj == null)
					{
						AccountTokenRegisterRequest accountTokenRegisterRequest;
						// NoteObject tells the reader about the new instance right after
						// construction, so the reader can associate this object with the data
						// being read before any field is assigned to it.
						ProtoReader.NoteObject(accountTokenRegisterRequest = new AccountTokenRegisterRequest(), reader);
						obj = accountTokenRegisterRequest;
					}
					string text = reader.ReadString();
					// Only a non-null string replaces device_token, so a null result from the
					// reader never clears a value already on a caller-supplied object.
					if (text != null)
					{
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
					int num = reader.ReadInt32();
					// The wire number is matched explicitly: 0 becomes DEFAULT and 1 becomes IOS,
					// the reverse of the Write mapping above.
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
							// An unmapped number such as 2 throws an enum exception from the
							// reader, so a peer sending a newer platform value makes the whole
							// read fail, not just this field.
							reader.ThrowEnumException(typeof(PlatformType), num);
							break;
						}
					}
					obj.platform = platform;
				}
				else
				{
					// Any field number other than 1 or 2 is neither decoded nor dropped; it is
					// kept as extension data on obj so Write can send it out again later.
					if (obj == null)
					{
						AccountTokenRegisterRequest accountTokenRegisterRequest3;
						ProtoReader.NoteObject(accountTokenRegisterRequest3 = new AccountTokenRegisterRequest(), reader);
						obj = accountTokenRegisterRequest3;
					}
					reader.AppendExtensionData(obj);
				}
			}
			// Reached when the loop saw no fields at all, such as with a zero-length payload; the
			// instance is still created and noted so callers never receive null.
			if (obj == null)
			{
				AccountTokenRegisterRequest accountTokenRegisterRequest4;
				ProtoReader.NoteObject(accountTokenRegisterRequest4 = new AccountTokenRegisterRequest(), reader);
				obj = accountTokenRegisterRequest4;
			}
			return obj;
		}

		/// <summary>
		/// Serialises the response as a single field 1 carrying the status enum, then appends any
		/// stored extension data; obj must not be null.
		/// </summary>
		private static void Write(AccountTokenRegisterResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(AccountTokenRegisterResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AccountTokenRegisterResponse), obj.GetType());
			}
			Status status = obj.status;
			// The status header is always written, even for SUCCESS, so an all-success response
			// still costs two bytes on the wire: tag 0x08 and value 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Each status is mapped by name to its wire number; the numbers are not contiguous,
			// with 5 to 8, 10 and 99 absent, so the wire value is not a position in the list and
			// must be looked up here.
			switch (status)
			{
				case Status.SUCCESS:
				{
					ProtoWriter.WriteInt32(0, writer);
					break;
				}
				case Status.USER_NAME_IS_TOO_SHORT:
				{
					ProtoWriter.WriteInt32(1, writer);
					break;
				}
				case Status.USER_NAME_IS_TOO_LONG:
				{
					ProtoWriter.WriteInt32(2, writer);
					break;
				}
				case Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
				{
					ProtoWriter.WriteInt32(3, writer);
					break;
				}
				case Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
				{
					ProtoWriter.WriteInt32(4, writer);
					break;
				}
				case Status.ACCOUNT_ID_IS_INVALID:
				{
					// ACCOUNT_ID_IS_INVALID is sent as 9, not 5: after the name statuses at 1 to 4
					// the mapping jumps, and the bytes on the wire for this case are 0x08 then
					// 0x09.
					ProtoWriter.WriteInt32(9, writer);
					break;
				}
				case Status.OS_VERSION_IS_TOO_SHORT:
				{
					ProtoWriter.WriteInt32(11, writer);
					break;
				}
				case Status.OS_VERSION_IS_TOO_LONG:
				{
					ProtoWriter.WriteInt32(12, writer);
					break;
				}
				case Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
				{
					ProtoWriter.WriteInt32(13, writer);
					break;
				}
				case Status.HW_VERSION_IS_TOO_SHORT:
				{
					ProtoWriter.WriteInt32(14, writer);
					break;
				}
				case Status.HW_VERSION_IS_TOO_LONG:
				{
					ProtoWriter.WriteInt32(15, writer);
					break;
				}
				case Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
				{
					ProtoWriter.WriteInt32(16, writer);
					break;
				}
				case Status.DEVICE_ID_IS_TOO_SHORT:
				{
					ProtoWriter.WriteInt32(17, writer);
					break;
				}
				case Status.DEVICE_ID_IS_TOO_LONG:
				{
					ProtoWriter.WriteInt32(18, writer);
					break;
				}
				case Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
				{
					ProtoWriter.WriteInt32(19, writer);
					break;
				}
				case Status.PRODUCT_NAME_IS_TOO_SHORT:
				{
					ProtoWriter.WriteInt32(20, writer);
					break;
				}
				case Status.PRODUCT_NAME_IS_TOO_LONG:
				{
					ProtoWriter.WriteInt32(21, writer);
					break;
				}
				case Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
				{
					ProtoWriter.WriteInt32(22, writer);
					break;
				}
				case Status.PRODUCT_VERSION_IS_TOO_SHORT:
				{
					ProtoWriter.WriteInt32(23, writer);
					break;
				}
				case Status.PRODUCT_VERSION_IS_TOO_LONG:
				{
					ProtoWriter.WriteInt32(24, writer);
					break;
				}
				case Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
				{
					ProtoWriter.WriteInt32(25, writer);
					break;
				}
				case Status.FACEBOOK_UID_IS_INVALID:
				{
					ProtoWriter.WriteInt32(26, writer);
					break;
				}
				case Status.FACEBOOK_SESSION_KEY_IS_INVALID:
				{
					ProtoWriter.WriteInt32(27, writer);
					break;
				}
				case Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
				{
					ProtoWriter.WriteInt32(28, writer);
					break;
				}
				case Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
				{
					ProtoWriter.WriteInt32(29, writer);
					break;
				}
				case Status.FACEBOOK_API_IS_BORKEN:
				{
					ProtoWriter.WriteInt32(30, writer);
					break;
				}
				case Status.EVENT_IS_INVALID_FOR_PRODUCT:
				{
					ProtoWriter.WriteInt32(31, writer);
					break;
				}
				case Status.EVENT_NAME_IS_TOO_LONG:
				{
					ProtoWriter.WriteInt32(32, writer);
					break;
				}
				case Status.EVENT_DATA_IS_TOO_LARGE:
				{
					ProtoWriter.WriteInt32(33, writer);
					break;
				}
				case Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
				{
					ProtoWriter.WriteInt32(34, writer);
					break;
				}
				case Status.GROUP_ID_IS_INVALID:
				{
					ProtoWriter.WriteInt32(35, writer);
					break;
				}
				case Status.INVITATION_CREATION_HAS_FAILED:
				{
					ProtoWriter.WriteInt32(36, writer);
					break;
				}
				case Status.INVITATION_HAS_BEEN_ANSWERED:
				{
					ProtoWriter.WriteInt32(37, writer);
					break;
				}
				case Status.INVITATION_DOES_NOT_EXIST:
				{
					ProtoWriter.WriteInt32(38, writer);
					break;
				}
				case Status.INVITATION_GUEST_IS_HOST:
				{
					ProtoWriter.WriteInt32(39, writer);
					break;
				}
				case Status.RESOURCE_ID_IS_INVALID:
				{
					ProtoWriter.WriteInt32(40, writer);
					break;
				}
				case Status.RESOURCE_VERSION_IS_INVALID:
				{
					ProtoWriter.WriteInt32(41, writer);
					break;
				}
				case Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
				{
					ProtoWriter.WriteInt32(42, writer);
					break;
				}
				case Status.REQUESTED_BYTE_INDEX_IS_INVALID:
				{
					ProtoWriter.WriteInt32(43, writer);
					break;
				}
				case Status.RATING_ID_IS_INVALID:
				{
					ProtoWriter.WriteInt32(44, writer);
					break;
				}
				case Status.RATING_FILTER_IS_INVALID:
				{
					ProtoWriter.WriteInt32(45, writer);
					break;
				}
				case Status.RATING_LIMIT_IS_INVALID:
				{
					ProtoWriter.WriteInt32(46, writer);
					break;
				}
				case Status.RATING_ORDER_IS_INVALID:
				{
					ProtoWriter.WriteInt32(47, writer);
					break;
				}
				case Status.RATING_KEY_IS_INVALID:
				{
					ProtoWriter.WriteInt32(48, writer);
					break;
				}
				case Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
				{
					ProtoWriter.WriteInt32(49, writer);
					break;
				}
				case Status.RATING_SUBMISSION_IS_CLOSED:
				{
					ProtoWriter.WriteInt32(50, writer);
					break;
				}
				case Status.RATING_VALUE_IS_OUT_OF_RANGE:
				{
					ProtoWriter.WriteInt32(51, writer);
					break;
				}
				case Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
				{
					ProtoWriter.WriteInt32(52, writer);
					break;
				}
				case Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
				{
					ProtoWriter.WriteInt32(53, writer);
					break;
				}
				case Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
				{
					ProtoWriter.WriteInt32(54, writer);
					break;
				}
				case Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
				{
					ProtoWriter.WriteInt32(55, writer);
					break;
				}
				case Status.TWITTER_API_IS_UNAVAILABLE:
				{
					ProtoWriter.WriteInt32(56, writer);
					break;
				}
				case Status.COIN_BALANCE_IS_INSUFFICIENT:
				{
					ProtoWriter.WriteInt32(57, writer);
					break;
				}
				case Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
				{
					ProtoWriter.WriteInt32(58, writer);
					break;
				}
				case Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
				{
					ProtoWriter.WriteInt32(59, writer);
					break;
				}
				case Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
				{
					ProtoWriter.WriteInt32(60, writer);
					break;
				}
				case Status.ACCOUNT_ID_ALREADY_EXISTS:
				{
					ProtoWriter.WriteInt32(61, writer);
					break;
				}
				case Status.REPOSITORY_DATA_NOT_FOUND:
				{
					ProtoWriter.WriteInt32(62, writer);
					break;
				}
				case Status.REPOSITORY_ATTRIBUTES_MISSING:
				{
					ProtoWriter.WriteInt32(63, writer);
					break;
				}
				case Status.REPOSITORY_TYPE_CONFLICT:
				{
					ProtoWriter.WriteInt32(64, writer);
					break;
				}
				case Status.TOURNAMENT_SCHEDULE_ID_INVALID:
				{
					ProtoWriter.WriteInt32(65, writer);
					break;
				}
				case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
				{
					ProtoWriter.WriteInt32(66, writer);
					break;
				}
				case Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
				{
					ProtoWriter.WriteInt32(67, writer);
					break;
				}
				case Status.TOURNAMENT_PLAYER_RECORD_MISSING:
				{
					ProtoWriter.WriteInt32(68, writer);
					break;
				}
				case Status.TOURNAMENT_NOT_ENTER:
				{
					ProtoWriter.WriteInt32(69, writer);
					break;
				}
				case Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
				{
					ProtoWriter.WriteInt32(70, writer);
					break;
				}
				case Status.TOURNAMENT_CONFIG_FIELD_MISSING:
				{
					ProtoWriter.WriteInt32(71, writer);
					break;
				}
				case Status.TOURNAMENT_CONFIG_INVALID_VALUE:
				{
					ProtoWriter.WriteInt32(72, writer);
					break;
				}
				case Status.TOURNAMENT_CONFIG_WRONG_ACTION:
				{
					ProtoWriter.WriteInt32(73, writer);
					break;
				}
				case Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
				{
					ProtoWriter.WriteInt32(74, writer);
					break;
				}
				case Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
				{
					ProtoWriter.WriteInt32(75, writer);
					break;
				}
				case Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
				{
					ProtoWriter.WriteInt32(76, writer);
					break;
				}
				case Status.VALIDATOR_APPLE_REJECTS_JSON:
				{
					ProtoWriter.WriteInt32(77, writer);
					break;
				}
				case Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
				{
					ProtoWriter.WriteInt32(78, writer);
					break;
				}
				case Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
				{
					ProtoWriter.WriteInt32(79, writer);
					break;
				}
				case Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
				{
					ProtoWriter.WriteInt32(80, writer);
					break;
				}
				case Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
				{
					ProtoWriter.WriteInt32(81, writer);
					break;
				}
				case Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
				{
					ProtoWriter.WriteInt32(82, writer);
					break;
				}
				case Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
				{
					ProtoWriter.WriteInt32(83, writer);
					break;
				}
				case Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
				{
					ProtoWriter.WriteInt32(84, writer);
					break;
				}
				case Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
				{
					ProtoWriter.WriteInt32(85, writer);
					break;
				}
				case Status.FOREIGN_LOGIN_FAILURE:
				{
					ProtoWriter.WriteInt32(86, writer);
					break;
				}
				case Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
				{
					ProtoWriter.WriteInt32(87, writer);
					break;
				}
				case Status.ACCOUNT_NEW_TOKEN_ADDED:
				{
					ProtoWriter.WriteInt32(88, writer);
					break;
				}
				case Status.NOTIFICATION_INVALID_SCHEDULE:
				{
					ProtoWriter.WriteInt32(89, writer);
					break;
				}
				case Status.AMP_INVALID_MATCH_ID:
				{
					ProtoWriter.WriteInt32(90, writer);
					break;
				}
				case Status.AMP_COIN_ACCOUNT_MISSING:
				{
					ProtoWriter.WriteInt32(91, writer);
					break;
				}
				case Status.AMP_MATCH_RECORD_ALREADY_POSTED:
				{
					ProtoWriter.WriteInt32(92, writer);
					break;
				}
				case Status.AMP_INVALID_MAX_PROGRESS:
				{
					ProtoWriter.WriteInt32(93, writer);
					break;
				}
				case Status.AMP_USER_NAME_MISSING:
				{
					ProtoWriter.WriteInt32(94, writer);
					break;
				}
				case Status.AMP_HAS_NOT_REGISTERED:
				{
					ProtoWriter.WriteInt32(95, writer);
					break;
				}
				case Status.AMP_HIT_ACTIVE_GAME_LIMIT:
				{
					ProtoWriter.WriteInt32(96, writer);
					break;
				}
				case Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
				{
					ProtoWriter.WriteInt32(97, writer);
					break;
				}
				case Status.AMP_PROGRESS_ALREADY_UPDATED:
				{
					ProtoWriter.WriteInt32(98, writer);
					break;
				}
				case Status.INVALID_CLIENT_VERSION:
				{
					// INVALID_CLIENT_VERSION jumps from 98 to 100; any new status given wire
					// number 99 needs a case here and a matching case in the Read switch below.
					ProtoWriter.WriteInt32(100, writer);
					break;
				}
				case Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
				{
					ProtoWriter.WriteInt32(101, writer);
					break;
				}
				default:
				{
					// A status member with no case above reaches this branch and the writer throws
					// rather than sending a guessed number.
					ProtoWriter.ThrowEnumException(writer, status);
					break;
				}
			}
			// Unknown fields picked up while reading a response are written back after status,
			// keeping them across a read-then-write cycle.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Fills obj, or a new instance when obj is null, from the reader, storing unknown fields
		/// as extension data; the result is never null.
		/// </summary>
		private static AccountTokenRegisterResponse Read(AccountTokenRegisterResponse obj, ProtoReader reader)
		{
			// Keeps the last decoded status; it is written to obj only inside the field-1 branch,
			// so a message with no field 1 leaves obj.status as the constructor set it.
			Status status = Status.SUCCESS;
			int fieldNumber;
			// Loops until ReadFieldHeader returns 0; if field 1 repeats, the last value decoded is
			// the one left on obj.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					// The instance is created and noted with the reader on the first field, so a
					// caller-supplied obj is filled in place and a null obj stays unallocated
					// until data arrives.
					if (obj == null)
					{
						AccountTokenRegisterResponse accountTokenRegisterResponse;
						ProtoReader.NoteObject(accountTokenRegisterResponse = new AccountTokenRegisterResponse(), reader);
						obj = accountTokenRegisterResponse;
					}
					int num = reader.ReadInt32();
					// This switch must be the exact inverse of the Write mapping; a number the
					// writer never produces here would be rejected, and any mismatch between the
					// two silently changes which status a peer sees.
					switch (num)
					{
						case 0:
						{
							status = Status.SUCCESS;
							break;
						}
						case 1:
						{
							status = Status.USER_NAME_IS_TOO_SHORT;
							break;
						}
						case 2:
						{
							status = Status.USER_NAME_IS_TOO_LONG;
							break;
						}
						case 3:
						{
							status = Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
							break;
						}
						case 4:
						{
							status = Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
							break;
						}
						// Wire value 9 decodes to ACCOUNT_ID_IS_INVALID; values 5 to 8 have no
						// case and fall to the default branch, which throws.
						case 9:
						{
							status = Status.ACCOUNT_ID_IS_INVALID;
							break;
						}
						case 11:
						{
							status = Status.OS_VERSION_IS_TOO_SHORT;
							break;
						}
						case 12:
						{
							status = Status.OS_VERSION_IS_TOO_LONG;
							break;
						}
						case 13:
						{
							status = Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
							break;
						}
						case 14:
						{
							status = Status.HW_VERSION_IS_TOO_SHORT;
							break;
						}
						case 15:
						{
							status = Status.HW_VERSION_IS_TOO_LONG;
							break;
						}
						case 16:
						{
							status = Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
							break;
						}
						case 17:
						{
							status = Status.DEVICE_ID_IS_TOO_SHORT;
							break;
						}
						case 18:
						{
							status = Status.DEVICE_ID_IS_TOO_LONG;
							break;
						}
						case 19:
						{
							status = Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
							break;
						}
						case 20:
						{
							status = Status.PRODUCT_NAME_IS_TOO_SHORT;
							break;
						}
						case 21:
						{
							status = Status.PRODUCT_NAME_IS_TOO_LONG;
							break;
						}
						case 22:
						{
							status = Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
							break;
						}
						case 23:
						{
							status = Status.PRODUCT_VERSION_IS_TOO_SHORT;
							break;
						}
						case 24:
						{
							status = Status.PRODUCT_VERSION_IS_TOO_LONG;
							break;
						}
						case 25:
						{
							status = Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
							break;
						}
						case 26:
						{
							status = Status.FACEBOOK_UID_IS_INVALID;
							break;
						}
						case 27:
						{
							status = Status.FACEBOOK_SESSION_KEY_IS_INVALID;
							break;
						}
						case 28:
						{
							status = Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
							break;
						}
						case 29:
						{
							status = Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
							break;
						}
						case 30:
						{
							status = Status.FACEBOOK_API_IS_BORKEN;
							break;
						}
						case 31:
						{
							status = Status.EVENT_IS_INVALID_FOR_PRODUCT;
							break;
						}
						case 32:
						{
							status = Status.EVENT_NAME_IS_TOO_LONG;
							break;
						}
						case 33:
						{
							status = Status.EVENT_DATA_IS_TOO_LARGE;
							break;
						}
						case 34:
						{
							status = Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
							break;
						}
						case 35:
						{
							status = Status.GROUP_ID_IS_INVALID;
							break;
						}
						case 36:
						{
							status = Status.INVITATION_CREATION_HAS_FAILED;
							break;
						}
						case 37:
						{
							status = Status.INVITATION_HAS_BEEN_ANSWERED;
							break;
						}
						case 38:
						{
							status = Status.INVITATION_DOES_NOT_EXIST;
							break;
						}
						case 39:
						{
							status = Status.INVITATION_GUEST_IS_HOST;
							break;
						}
						case 40:
						{
							status = Status.RESOURCE_ID_IS_INVALID;
							break;
						}
						case 41:
						{
							status = Status.RESOURCE_VERSION_IS_INVALID;
							break;
						}
						case 42:
						{
							status = Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
							break;
						}
						case 43:
						{
							status = Status.REQUESTED_BYTE_INDEX_IS_INVALID;
							break;
						}
						case 44:
						{
							status = Status.RATING_ID_IS_INVALID;
							break;
						}
						case 45:
						{
							status = Status.RATING_FILTER_IS_INVALID;
							break;
						}
						case 46:
						{
							status = Status.RATING_LIMIT_IS_INVALID;
							break;
						}
						case 47:
						{
							status = Status.RATING_ORDER_IS_INVALID;
							break;
						}
						case 48:
						{
							status = Status.RATING_KEY_IS_INVALID;
							break;
						}
						case 49:
						{
							status = Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
							break;
						}
						case 50:
						{
							status = Status.RATING_SUBMISSION_IS_CLOSED;
							break;
						}
						case 51:
						{
							status = Status.RATING_VALUE_IS_OUT_OF_RANGE;
							break;
						}
						case 52:
						{
							status = Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
							break;
						}
						case 53:
						{
							status = Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
							break;
						}
						case 54:
						{
							status = Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
							break;
						}
						case 55:
						{
							status = Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
							break;
						}
						case 56:
						{
							status = Status.TWITTER_API_IS_UNAVAILABLE;
							break;
						}
						case 57:
						{
							status = Status.COIN_BALANCE_IS_INSUFFICIENT;
							break;
						}
						case 58:
						{
							status = Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
							break;
						}
						case 59:
						{
							status = Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
							break;
						}
						case 60:
						{
							status = Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
							break;
						}
						case 61:
						{
							status = Status.ACCOUNT_ID_ALREADY_EXISTS;
							break;
						}
						case 62:
						{
							status = Status.REPOSITORY_DATA_NOT_FOUND;
							break;
						}
						case 63:
						{
							status = Status.REPOSITORY_ATTRIBUTES_MISSING;
							break;
						}
						case 64:
						{
							status = Status.REPOSITORY_TYPE_CONFLICT;
							break;
						}
						case 65:
						{
							status = Status.TOURNAMENT_SCHEDULE_ID_INVALID;
							break;
						}
						case 66:
						{
							status = Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
							break;
						}
						case 67:
						{
							status = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
							break;
						}
						case 68:
						{
							status = Status.TOURNAMENT_PLAYER_RECORD_MISSING;
							break;
						}
						case 69:
						{
							status = Status.TOURNAMENT_NOT_ENTER;
							break;
						}
						case 70:
						{
							status = Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
							break;
						}
						case 71:
						{
							status = Status.TOURNAMENT_CONFIG_FIELD_MISSING;
							break;
						}
						case 72:
						{
							status = Status.TOURNAMENT_CONFIG_INVALID_VALUE;
							break;
						}
						case 73:
						{
							status = Status.TOURNAMENT_CONFIG_WRONG_ACTION;
							break;
						}
						case 74:
						{
							status = Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
							break;
						}
						case 75:
						{
							status = Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
							break;
						}
						case 76:
						{
							status = Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
							break;
						}
						case 77:
						{
							status = Status.VALIDATOR_APPLE_REJECTS_JSON;
							break;
						}
						case 78:
						{
							status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
							break;
						}
						case 79:
						{
							status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
							break;
						}
						case 80:
						{
							status = Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
							break;
						}
						case 81:
						{
							status = Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
							break;
						}
						case 82:
						{
							status = Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
							break;
						}
						case 83:
						{
							status = Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
							break;
						}
						case 84:
						{
							status = Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
							break;
						}
						case 85:
						{
							status = Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
							break;
						}
						case 86:
						{
							status = Status.FOREIGN_LOGIN_FAILURE;
							break;
						}
						case 87:
						{
							status = Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
							break;
						}
						case 88:
						{
							status = Status.ACCOUNT_NEW_TOKEN_ADDED;
							break;
						}
						case 89:
						{
							status = Status.NOTIFICATION_INVALID_SCHEDULE;
							break;
						}
						case 90:
						{
							status = Status.AMP_INVALID_MATCH_ID;
							break;
						}
						case 91:
						{
							status = Status.AMP_COIN_ACCOUNT_MISSING;
							break;
						}
						case 92:
						{
							status = Status.AMP_MATCH_RECORD_ALREADY_POSTED;
							break;
						}
						case 93:
						{
							status = Status.AMP_INVALID_MAX_PROGRESS;
							break;
						}
						case 94:
						{
							status = Status.AMP_USER_NAME_MISSING;
							break;
						}
						case 95:
						{
							status = Status.AMP_HAS_NOT_REGISTERED;
							break;
						}
						case 96:
						{
							status = Status.AMP_HIT_ACTIVE_GAME_LIMIT;
							break;
						}
						case 97:
						{
							status = Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
							break;
						}
						case 98:
						{
							status = Status.AMP_PROGRESS_ALREADY_UPDATED;
							break;
						}
						// Value 100 decodes to INVALID_CLIENT_VERSION; value 99 has no case, so a
						// peer sending 99 makes the read throw.
						case 100:
						{
							status = Status.INVALID_CLIENT_VERSION;
							break;
						}
						case 101:
						{
							status = Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
							break;
						}
						default:
						{
							// An unmapped number aborts the whole read with an enum exception, so
							// a peer that adds statuses causes older readers to fail instead of
							// receiving a fallback status.
							reader.ThrowEnumException(typeof(Status), num);
							break;
						}
					}
					// The decoded status is stored only after the switch succeeds, so a throwing
					// default leaves obj.status untouched.
					obj.status = status;
				}
				else
				{
					// Every field other than 1 is kept as extension data on obj, to be emitted
					// again by Write.
					if (obj == null)
					{
						AccountTokenRegisterResponse accountTokenRegisterResponse2;
						ProtoReader.NoteObject(accountTokenRegisterResponse2 = new AccountTokenRegisterResponse(), reader);
						obj = accountTokenRegisterResponse2;
					}
					reader.AppendExtensionData(obj);
				}
			}
			// An empty message still yields a constructed and noted instance, so callers always
			// get an object back.
			if (obj == null)
			{
				AccountTokenRegisterResponse accountTokenRegisterResponse3;
				ProtoReader.NoteObject(accountTokenRegisterResponse3 = new AccountTokenRegisterResponse(), reader);
				obj = accountTokenRegisterResponse3;
			}
			return obj;
		}

		/// <summary>
		/// Serialises the request as one field holding match_id as an unsigned varint, then appends
		/// stored extension data; obj must not be null.
		/// </summary>
		private static void Write(AmpAcknowledgeMatchResultRequest obj, ProtoWriter writer)
		{
			// Derived types are rejected so that no subclass members are dropped without notice.
			if (obj.GetType() != typeof(AmpAcknowledgeMatchResultRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AmpAcknowledgeMatchResultRequest), obj.GetType());
			}
			uint match_id = obj.match_id;
			// match_id is written even when it is 0, with no default skip; for match_id 300 the
			// bytes are tag 0x08 followed by the varint 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(match_id, writer);
			// Replays any unknown fields kept on the object, after the known field, as in the
			// other writers.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
