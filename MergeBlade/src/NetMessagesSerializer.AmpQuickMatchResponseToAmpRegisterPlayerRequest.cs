/*
 * Encodes and decodes three network messages in the protocol-buffer wire format, as overloaded
 * static Write and Read methods on NetMessagesSerializer, a protobuf-net TypeModel. Each Write
 * rejects subclasses, writes the message's known fields, and then writes back any unknown fields
 * stored on the object. Each Read loops over field headers, creates the target object only when it
 * first needs one, assigns known fields and keeps every other field as extension data. The
 * quick-match response carries one Status value in field 1, translated through an explicit table
 * in each direction, and the ticket carries one unsigned 64-bit value in field 1. The register
 * request has no known fields, and the two status tables must stay exact inverses for a status to
 * survive a round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : TypeModel
	{
		/// <summary>
		/// Writes a quick-match response: field 1 holds the status as a varint, followed by any
		/// fields this object picked up as extension data when it was read.
		/// </summary>
		private static void Write(global::NetMessages.AmpQuickMatchResponse obj, ProtoWriter writer)
		{
			// The type is compared exactly rather than with an is-check, so an instance of a
			// derived class throws here instead of being written with only the base class's
			// fields.
			if (obj.GetType() != typeof(global::NetMessages.AmpQuickMatchResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpQuickMatchResponse), obj.GetType());
			}
			// The status is read once into a local, so the switch and the exception in the default
			// branch both see the same value.
			global::NetMessages.Status status = obj.status;
			// Field 1 is always written, even for SUCCESS. An all-default response therefore still
			// encodes as two bytes, the header byte for field 1 with varint wire type and a single
			// zero byte, rather than as an empty message.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Each Status member is sent as a fixed integer chosen by this table rather than by
			// casting the enum. The only integers this method can put on the wire are 0 to 4, 9,
			// 11 to 98, 100 and 101.
			switch (status)
			{
			// SUCCESS goes out as 0, the smallest value the table uses.
			case global::NetMessages.Status.SUCCESS:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
				ProtoWriter.WriteInt32(4, writer);
				break;
			// The numbering jumps here: 4 is followed by 9 and then 11, so 5 to 8 and 10 are never
			// written by this method.
			case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
				ProtoWriter.WriteInt32(9, writer);
				break;
			case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(11, writer);
				break;
			case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
				ProtoWriter.WriteInt32(12, writer);
				break;
			case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(13, writer);
				break;
			case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(14, writer);
				break;
			case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
				ProtoWriter.WriteInt32(15, writer);
				break;
			case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(16, writer);
				break;
			case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(17, writer);
				break;
			case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
				ProtoWriter.WriteInt32(18, writer);
				break;
			case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(19, writer);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(20, writer);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
				ProtoWriter.WriteInt32(21, writer);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(22, writer);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(23, writer);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
				ProtoWriter.WriteInt32(24, writer);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(25, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
				ProtoWriter.WriteInt32(26, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
				ProtoWriter.WriteInt32(27, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
				ProtoWriter.WriteInt32(28, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
				ProtoWriter.WriteInt32(29, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
				ProtoWriter.WriteInt32(30, writer);
				break;
			case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
				ProtoWriter.WriteInt32(31, writer);
				break;
			case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
				ProtoWriter.WriteInt32(32, writer);
				break;
			case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
				ProtoWriter.WriteInt32(33, writer);
				break;
			case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
				ProtoWriter.WriteInt32(34, writer);
				break;
			case global::NetMessages.Status.GROUP_ID_IS_INVALID:
				ProtoWriter.WriteInt32(35, writer);
				break;
			case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
				ProtoWriter.WriteInt32(36, writer);
				break;
			case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
				ProtoWriter.WriteInt32(37, writer);
				break;
			case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
				ProtoWriter.WriteInt32(38, writer);
				break;
			case global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
				ProtoWriter.WriteInt32(39, writer);
				break;
			case global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
				ProtoWriter.WriteInt32(40, writer);
				break;
			case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
				ProtoWriter.WriteInt32(41, writer);
				break;
			case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
				ProtoWriter.WriteInt32(42, writer);
				break;
			case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
				ProtoWriter.WriteInt32(43, writer);
				break;
			case global::NetMessages.Status.RATING_ID_IS_INVALID:
				ProtoWriter.WriteInt32(44, writer);
				break;
			case global::NetMessages.Status.RATING_FILTER_IS_INVALID:
				ProtoWriter.WriteInt32(45, writer);
				break;
			case global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
				ProtoWriter.WriteInt32(46, writer);
				break;
			case global::NetMessages.Status.RATING_ORDER_IS_INVALID:
				ProtoWriter.WriteInt32(47, writer);
				break;
			case global::NetMessages.Status.RATING_KEY_IS_INVALID:
				ProtoWriter.WriteInt32(48, writer);
				break;
			case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
				ProtoWriter.WriteInt32(49, writer);
				break;
			case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
				ProtoWriter.WriteInt32(50, writer);
				break;
			case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
				ProtoWriter.WriteInt32(51, writer);
				break;
			case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
				ProtoWriter.WriteInt32(52, writer);
				break;
			case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
				ProtoWriter.WriteInt32(53, writer);
				break;
			case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
				ProtoWriter.WriteInt32(54, writer);
				break;
			case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
				ProtoWriter.WriteInt32(55, writer);
				break;
			case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
				ProtoWriter.WriteInt32(56, writer);
				break;
			case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
				ProtoWriter.WriteInt32(57, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
				ProtoWriter.WriteInt32(58, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
				ProtoWriter.WriteInt32(59, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
				ProtoWriter.WriteInt32(60, writer);
				break;
			case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
				ProtoWriter.WriteInt32(61, writer);
				break;
			case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
				ProtoWriter.WriteInt32(62, writer);
				break;
			case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
				ProtoWriter.WriteInt32(63, writer);
				break;
			case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
				ProtoWriter.WriteInt32(64, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
				ProtoWriter.WriteInt32(65, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
				ProtoWriter.WriteInt32(66, writer);
				break;
			case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
				ProtoWriter.WriteInt32(67, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
				ProtoWriter.WriteInt32(68, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
				ProtoWriter.WriteInt32(69, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
				ProtoWriter.WriteInt32(70, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
				ProtoWriter.WriteInt32(71, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
				ProtoWriter.WriteInt32(72, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
				ProtoWriter.WriteInt32(73, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
				ProtoWriter.WriteInt32(74, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
				ProtoWriter.WriteInt32(75, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
				ProtoWriter.WriteInt32(76, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
				ProtoWriter.WriteInt32(77, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
				ProtoWriter.WriteInt32(78, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
				ProtoWriter.WriteInt32(79, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
				ProtoWriter.WriteInt32(80, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
				ProtoWriter.WriteInt32(81, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
				ProtoWriter.WriteInt32(82, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
				ProtoWriter.WriteInt32(83, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
				ProtoWriter.WriteInt32(84, writer);
				break;
			case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
				ProtoWriter.WriteInt32(85, writer);
				break;
			case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE:
				ProtoWriter.WriteInt32(86, writer);
				break;
			case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
				ProtoWriter.WriteInt32(87, writer);
				break;
			case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
				ProtoWriter.WriteInt32(88, writer);
				break;
			case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
				ProtoWriter.WriteInt32(89, writer);
				break;
			case global::NetMessages.Status.AMP_INVALID_MATCH_ID:
				ProtoWriter.WriteInt32(90, writer);
				break;
			case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
				ProtoWriter.WriteInt32(91, writer);
				break;
			case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
				ProtoWriter.WriteInt32(92, writer);
				break;
			case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
				ProtoWriter.WriteInt32(93, writer);
				break;
			case global::NetMessages.Status.AMP_USER_NAME_MISSING:
				ProtoWriter.WriteInt32(94, writer);
				break;
			case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED:
				ProtoWriter.WriteInt32(95, writer);
				break;
			case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
				ProtoWriter.WriteInt32(96, writer);
				break;
			case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
				ProtoWriter.WriteInt32(97, writer);
				break;
			case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
				ProtoWriter.WriteInt32(98, writer);
				break;
			// The table skips 99, so INVALID_CLIENT_VERSION goes out as 100 and
			// SUCCESS_NUM_DAYS_TO_EXPIRE as 101.
			case global::NetMessages.Status.INVALID_CLIENT_VERSION:
				ProtoWriter.WriteInt32(100, writer);
				break;
			case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
				ProtoWriter.WriteInt32(101, writer);
				break;
			// Reached by any Status value that has no case above, for example an out-of-range
			// integer cast to the enum. ThrowEnumException is passed the writer and that value
			// instead of any integer being written.
			default:
				ProtoWriter.ThrowEnumException(writer, status);
				break;
			}
			// Writes back the fields that Read kept as extension data because it did not recognise
			// their numbers. Without this step, unknown fields would be lost in a read-then-write
			// round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes a quick-match response. When obj is null, a new instance is created on demand.
		/// When obj is already set, decoded fields are merged into it, and its status stays
		/// unchanged if field 1 is absent from the input.
		/// </summary>
		private static global::NetMessages.AmpQuickMatchResponse Read(global::NetMessages.AmpQuickMatchResponse obj, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns zero or less when no further field remains in the current
			// message, which ends the loop.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					// The object is built only once a field is actually seen. NoteObject tells the
					// reader about the new instance before any value is assigned to it.
					if (obj == null)
					{
						global::NetMessages.AmpQuickMatchResponse obj2 = new global::NetMessages.AmpQuickMatchResponse();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					// Read as a signed 32-bit varint, matching the WriteInt32 calls in the Write
					// overload above.
					int value = reader.ReadInt32();
					// Inverse of the Write table. For example, a wire value of 57 sets
					// COIN_BALANCE_IS_INSUFFICIENT, the same member that Write sends as 57. If
					// field 1 appears twice, the later value overwrites the earlier one.
					switch (value)
					{
					// 0 decodes to SUCCESS, mirroring the first case of the Write table.
					case 0:
						obj.status = global::NetMessages.Status.SUCCESS;
						break;
					case 1:
						obj.status = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT;
						break;
					case 2:
						obj.status = global::NetMessages.Status.USER_NAME_IS_TOO_LONG;
						break;
					case 3:
						obj.status = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
						break;
					case 4:
						obj.status = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
						break;
					// There is no case for 5 to 8 or for 10, so those wire values fall through to
					// the default branch.
					case 9:
						obj.status = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID;
						break;
					case 11:
						obj.status = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
						break;
					case 12:
						obj.status = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG;
						break;
					case 13:
						obj.status = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
						break;
					case 14:
						obj.status = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
						break;
					case 15:
						obj.status = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG;
						break;
					case 16:
						obj.status = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
						break;
					case 17:
						obj.status = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
						break;
					case 18:
						obj.status = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
						break;
					case 19:
						obj.status = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
						break;
					case 20:
						obj.status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
						break;
					case 21:
						obj.status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
						break;
					case 22:
						obj.status = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
						break;
					case 23:
						obj.status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
						break;
					case 24:
						obj.status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
						break;
					case 25:
						obj.status = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
						break;
					case 26:
						obj.status = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID;
						break;
					case 27:
						obj.status = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
						break;
					case 28:
						obj.status = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
						break;
					case 29:
						obj.status = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
						break;
					case 30:
						obj.status = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN;
						break;
					case 31:
						obj.status = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
						break;
					case 32:
						obj.status = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
						break;
					case 33:
						obj.status = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
						break;
					case 34:
						obj.status = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
						break;
					case 35:
						obj.status = global::NetMessages.Status.GROUP_ID_IS_INVALID;
						break;
					case 36:
						obj.status = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
						break;
					case 37:
						obj.status = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
						break;
					case 38:
						obj.status = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST;
						break;
					case 39:
						obj.status = global::NetMessages.Status.INVITATION_GUEST_IS_HOST;
						break;
					case 40:
						obj.status = global::NetMessages.Status.RESOURCE_ID_IS_INVALID;
						break;
					case 41:
						obj.status = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
						break;
					case 42:
						obj.status = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
						break;
					case 43:
						obj.status = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
						break;
					case 44:
						obj.status = global::NetMessages.Status.RATING_ID_IS_INVALID;
						break;
					case 45:
						obj.status = global::NetMessages.Status.RATING_FILTER_IS_INVALID;
						break;
					case 46:
						obj.status = global::NetMessages.Status.RATING_LIMIT_IS_INVALID;
						break;
					case 47:
						obj.status = global::NetMessages.Status.RATING_ORDER_IS_INVALID;
						break;
					case 48:
						obj.status = global::NetMessages.Status.RATING_KEY_IS_INVALID;
						break;
					case 49:
						obj.status = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
						break;
					case 50:
						obj.status = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
						break;
					case 51:
						obj.status = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
						break;
					case 52:
						obj.status = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
						break;
					case 53:
						obj.status = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
						break;
					case 54:
						obj.status = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
						break;
					case 55:
						obj.status = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
						break;
					case 56:
						obj.status = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
						break;
					case 57:
						obj.status = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
						break;
					case 58:
						obj.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
						break;
					case 59:
						obj.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
						break;
					case 60:
						obj.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
						break;
					case 61:
						obj.status = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
						break;
					case 62:
						obj.status = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
						break;
					case 63:
						obj.status = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
						break;
					case 64:
						obj.status = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
						break;
					case 65:
						obj.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
						break;
					case 66:
						obj.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
						break;
					case 67:
						obj.status = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
						break;
					case 68:
						obj.status = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
						break;
					case 69:
						obj.status = global::NetMessages.Status.TOURNAMENT_NOT_ENTER;
						break;
					case 70:
						obj.status = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
						break;
					case 71:
						obj.status = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
						break;
					case 72:
						obj.status = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
						break;
					case 73:
						obj.status = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
						break;
					case 74:
						obj.status = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
						break;
					case 75:
						obj.status = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
						break;
					case 76:
						obj.status = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
						break;
					case 77:
						obj.status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
						break;
					case 78:
						obj.status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
						break;
					case 79:
						obj.status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
						break;
					case 80:
						obj.status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
						break;
					case 81:
						obj.status = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
						break;
					case 82:
						obj.status = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
						break;
					case 83:
						obj.status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
						break;
					case 84:
						obj.status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
						break;
					case 85:
						obj.status = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
						break;
					case 86:
						obj.status = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE;
						break;
					case 87:
						obj.status = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
						break;
					case 88:
						obj.status = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
						break;
					case 89:
						obj.status = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
						break;
					case 90:
						obj.status = global::NetMessages.Status.AMP_INVALID_MATCH_ID;
						break;
					case 91:
						obj.status = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
						break;
					case 92:
						obj.status = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
						break;
					case 93:
						obj.status = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
						break;
					case 94:
						obj.status = global::NetMessages.Status.AMP_USER_NAME_MISSING;
						break;
					case 95:
						obj.status = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED;
						break;
					case 96:
						obj.status = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
						break;
					case 97:
						obj.status = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
						break;
					case 98:
						obj.status = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
						break;
					// 99 has no case, and 100 and 101 are the last two values this reader accepts.
					case 100:
						obj.status = global::NetMessages.Status.INVALID_CLIENT_VERSION;
						break;
					case 101:
						obj.status = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
						break;
					// Any integer outside the table, for example 10 or 102, is handed to
					// ThrowEnumException along with the Status type, instead of being stored in
					// status.
					default:
						reader.ThrowEnumException(typeof(global::NetMessages.Status), value);
						break;
					}
				}
				else
				{
					// Any field number other than 1 takes this branch. The object is created here
					// too, so a message holding only unknown fields still gets an instance to
					// carry them.
					if (obj == null)
					{
						global::NetMessages.AmpQuickMatchResponse obj3 = new global::NetMessages.AmpQuickMatchResponse();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					// Keeps the unrecognised field on the object as extension data, from which the
					// Write overload emits it again.
					reader.AppendExtensionData(obj);
				}
			}
			// Input with no fields at all still produces a new default instance rather than null,
			// so the caller gets an object back whether or not any field was present.
			if (obj == null)
			{
				global::NetMessages.AmpQuickMatchResponse obj4 = new global::NetMessages.AmpQuickMatchResponse();
				ProtoReader.NoteObject(obj4, reader);
				obj = obj4;
			}
			return obj;
		}

		
		/// <summary>
		/// Writes a quick-match ticket: checkin_time as field 1 with varint wire type, then any
		/// stored unknown fields.
		/// </summary>
		private static void Write(global::NetMessages.AmpQuickMatchTicket obj, ProtoWriter writer)
		{
			// The same exact-type check as in the response writer, so a derived ticket type throws
			// rather than being written partially.
			if (obj.GetType() != typeof(global::NetMessages.AmpQuickMatchTicket))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpQuickMatchTicket), obj.GetType());
			}
			ulong checkin_time = obj.checkin_time;
			// The header is written unconditionally, so checkin_time appears on the wire even when
			// it is 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// WriteUInt64 encodes the value as an unsigned varint. Zero takes one byte, 300 takes
			// two bytes (0xAC then 0x02), and the largest ulong takes ten bytes.
			ProtoWriter.WriteUInt64(checkin_time, writer);
			// Unknown fields kept from an earlier read are written after field 1, so they survive
			// a round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes a ticket using the same lazy-create and merge pattern as the response reader,
		/// with checkin_time as the only known field. An existing obj keeps its checkin_time when
		/// field 1 is missing.
		/// </summary>
		private static global::NetMessages.AmpQuickMatchTicket Read(global::NetMessages.AmpQuickMatchTicket obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					// The ticket is created and registered with NoteObject only when the first
					// field arrives.
					if (obj == null)
					{
						global::NetMessages.AmpQuickMatchTicket obj2 = new global::NetMessages.AmpQuickMatchTicket();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					// Read as unsigned 64-bit to match WriteUInt64. If field 1 is repeated, the
					// last value read is the one that stays.
					ulong checkin_time = reader.ReadUInt64();
					obj.checkin_time = checkin_time;
				}
				else
				{
					// Every field number other than 1 is treated as unknown. The ticket is created
					// here if needed, so the extension data has an object to attach to.
					if (obj == null)
					{
						global::NetMessages.AmpQuickMatchTicket obj3 = new global::NetMessages.AmpQuickMatchTicket();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					// Keeps the unknown field so the ticket writer can emit it again later.
					reader.AppendExtensionData(obj);
				}
			}
			// An empty input yields a new ticket with its checkin_time left at whatever the
			// constructor sets, rather than null.
			if (obj == null)
			{
				global::NetMessages.AmpQuickMatchTicket obj4 = new global::NetMessages.AmpQuickMatchTicket();
				ProtoReader.NoteObject(obj4, reader);
				obj = obj4;
			}
			return obj;
		}

		
		/// <summary>
		/// The register request has no known fields, so what this writes is only the unknown fields
		/// the object carries. An instance with no stored extension data adds no field of its own.
		/// </summary>
		private static void Write(global::NetMessages.AmpRegisterPlayerRequest obj, ProtoWriter writer)
		{
			// Same exact-type check as the other writers: a subclass throws instead of being
			// written.
			if (obj.GetType() != typeof(global::NetMessages.AmpRegisterPlayerRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpRegisterPlayerRequest), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// This loop checks no field number, so every field in the input is stored as extension
		/// data. That means a register request read from bytes and written back reproduces those
		/// fields.
		/// </summary>
		private static global::NetMessages.AmpRegisterPlayerRequest Read(global::NetMessages.AmpRegisterPlayerRequest obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				// The request is created and noted only when the first field header is seen. The
				// reader it was registered with is the same one whose data it then collects.
				if (obj == null)
				{
					global::NetMessages.AmpRegisterPlayerRequest obj2 = new global::NetMessages.AmpRegisterPlayerRequest();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// Each field, whatever its number, is copied onto the request as extension data.
				reader.AppendExtensionData(obj);
			}
			// With no fields in the input, a new request is still created and registered, so the
			// method never returns null.
			if (obj == null)
			{
				global::NetMessages.AmpRegisterPlayerRequest obj3 = new global::NetMessages.AmpRegisterPlayerRequest();
				ProtoReader.NoteObject(obj3, reader);
				obj = obj3;
			}
			return obj;
		}
	}
}
