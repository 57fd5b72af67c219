/*
 * Converts three message types to and from the protocol buffer wire format through protobuf-net's
 * ProtoReader and ProtoWriter: a request carrying an unsigned match_id, a response carrying a
 * Status code, and a conversation holding a repeated list of nested AmpMessage items. Every reader
 * loops over field headers until the stream reports no more. It creates the target object the
 * first time it needs one and registers it with the reader through NoteObject. Fields it does not
 * recognise go into the message's extension data, and it returns an empty instance when the input
 * has no fields, so a Read here never returns null. Every writer first rejects any subtype of the
 * declared type, then writes the known fields, then writes back any stored extension data so
 * unknown fields survive a read and write round trip.
 */
using System;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Reads an AmpAcknowledgeMatchResultRequest from the reader's current message, merging
		/// into the instance passed in or creating one if it is null. The loop runs until
		/// ReadFieldHeader returns zero or less, which means the end of this message or sub-item.
		/// Only field 1 is understood. It is read as an unsigned 32-bit varint into match_id, and a
		/// later field 1 overwrites an earlier one, so the last value in the stream wins.
		/// </summary>
		private static global::NetMessages.AmpAcknowledgeMatchResultRequest Read(global::NetMessages.AmpAcknowledgeMatchResultRequest message, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// Any field number other than 1 is kept opaquely rather than dropped, so a field
				// added by a newer peer is not lost if this message is written out again.
				if (field != 1)
				{
					// The object is created only once a field is actually present, so a caller
					// that passes an existing message gets that message back with only the fields
					// found in the stream changed. NoteObject registers the new instance with the
					// reader as the object now being built.
					if (message == null) {
						var tmp = new global::NetMessages.AmpAcknowledgeMatchResultRequest ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp, reader);
						message = tmp;
					}
					// AppendExtensionData consumes the current field's payload from the reader and
					// stores it on the message. The next ReadFieldHeader therefore starts at the
					// following field.
					reader.AppendExtensionData(message);
				}
				else
				{
					// Same lazy creation as in the other branch. Either branch may be the first
					// one reached, depending on which field appears first in the stream.
					if (message == null) {
						var tmp1 = new global::NetMessages.AmpAcknowledgeMatchResultRequest ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp1, reader);
						message = tmp1;
					}
					// Field 1 is decoded as an unsigned varint. For example, bytes 08 2A give
					// field 1 with wire type varint and value 42, so match_id becomes 42.
					uint num = reader.ReadUInt32();
					message.match_id = num;
				}
			}
			// An empty payload, with no fields at all, still produces a fresh default instance
			// instead of null. Callers can use the result without a null check.
			if (message == null) {
				var tmp2 = new global::NetMessages.AmpAcknowledgeMatchResultRequest ();
				global::ProtoBuf.ProtoReader.NoteObject (tmp2, reader);
				message = tmp2;
			}
			return message;
		}

		/// <summary>
		/// Writes an AmpAcknowledgeMatchResultResponse as a single field 1 varint holding the
		/// Status code, followed by any extension data. A null message fails at the GetType call
		/// with a NullReferenceException before anything is written.
		/// </summary>
		private static void Write(global::NetMessages.AmpAcknowledgeMatchResultResponse message, global::ProtoBuf.ProtoWriter writer)
		{
			// The exact runtime type must match. A subclass instance is refused through
			// ThrowUnexpectedSubtype, because this method only knows the base type's fields and
			// would otherwise silently drop the subclass's data.
			if (message.GetType() != typeof(global::NetMessages.AmpAcknowledgeMatchResultResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpAcknowledgeMatchResultResponse), message.GetType());
			}
			// The status is written on every call, even when it is SUCCESS and encodes as 0, so
			// the field is always present on the wire. The header uses wire type Variant because
			// the enum travels as a plain integer.
			global::NetMessages.Status status = message.status;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			// Each Status member maps to a wire number written out explicitly here, so the
			// encoding does not rely on the enum's underlying integer values. The numbers skip 5
			// to 8, 10 and 99. For example, AMP_INVALID_MATCH_ID is written as 90 and
			// INVALID_CLIENT_VERSION as 100. Any change to this table must be mirrored in the Read
			// switch below, or values will not round-trip.
			switch (status)
			{
			case global::NetMessages.Status.SUCCESS:
				// SUCCESS is encoded as 0. The response reader also starts from SUCCESS as the
				// value of its local before any field is read.
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
				global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
				global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
				global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
				break;
			case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
				global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
				global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
				global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
				global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
				global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
				break;
			case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
				global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
				global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
				global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
				global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			case global::NetMessages.Status.GROUP_ID_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
				global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
				break;
			case global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
				global::ProtoBuf.ProtoWriter.WriteInt32(39, writer);
				break;
			case global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			case global::NetMessages.Status.RATING_ID_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			case global::NetMessages.Status.RATING_FILTER_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			case global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			case global::NetMessages.Status.RATING_ORDER_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			case global::NetMessages.Status.RATING_KEY_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
				global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
				global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
				break;
			case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
				break;
			case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
				break;
			case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
				global::ProtoBuf.ProtoWriter.WriteInt32(61, writer);
				break;
			case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
				global::ProtoBuf.ProtoWriter.WriteInt32(62, writer);
				break;
			case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
				global::ProtoBuf.ProtoWriter.WriteInt32(63, writer);
				break;
			case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
				global::ProtoBuf.ProtoWriter.WriteInt32(64, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(65, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
				global::ProtoBuf.ProtoWriter.WriteInt32(66, writer);
				break;
			case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
				global::ProtoBuf.ProtoWriter.WriteInt32(67, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
				global::ProtoBuf.ProtoWriter.WriteInt32(68, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
				global::ProtoBuf.ProtoWriter.WriteInt32(69, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
				global::ProtoBuf.ProtoWriter.WriteInt32(71, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
				global::ProtoBuf.ProtoWriter.WriteInt32(72, writer);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
				global::ProtoBuf.ProtoWriter.WriteInt32(73, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(74, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(75, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
				global::ProtoBuf.ProtoWriter.WriteInt32(76, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
				global::ProtoBuf.ProtoWriter.WriteInt32(77, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
				global::ProtoBuf.ProtoWriter.WriteInt32(78, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
				global::ProtoBuf.ProtoWriter.WriteInt32(79, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
				global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(81, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
				global::ProtoBuf.ProtoWriter.WriteInt32(82, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
				global::ProtoBuf.ProtoWriter.WriteInt32(83, writer);
				break;
			case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
				global::ProtoBuf.ProtoWriter.WriteInt32(84, writer);
				break;
			case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
				global::ProtoBuf.ProtoWriter.WriteInt32(85, writer);
				break;
			case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE:
				global::ProtoBuf.ProtoWriter.WriteInt32(86, writer);
				break;
			case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
				global::ProtoBuf.ProtoWriter.WriteInt32(87, writer);
				break;
			case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
				global::ProtoBuf.ProtoWriter.WriteInt32(88, writer);
				break;
			case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
				global::ProtoBuf.ProtoWriter.WriteInt32(89, writer);
				break;
			case global::NetMessages.Status.AMP_INVALID_MATCH_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
				break;
			case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
				global::ProtoBuf.ProtoWriter.WriteInt32(91, writer);
				break;
			case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(92, writer);
				break;
			case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
				global::ProtoBuf.ProtoWriter.WriteInt32(93, writer);
				break;
			case global::NetMessages.Status.AMP_USER_NAME_MISSING:
				global::ProtoBuf.ProtoWriter.WriteInt32(94, writer);
				break;
			case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED:
				global::ProtoBuf.ProtoWriter.WriteInt32(95, writer);
				break;
			case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(96, writer);
				break;
			case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(97, writer);
				break;
			case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
				global::ProtoBuf.ProtoWriter.WriteInt32(98, writer);
				break;
			case global::NetMessages.Status.INVALID_CLIENT_VERSION:
				global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
				break;
			case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
				global::ProtoBuf.ProtoWriter.WriteInt32(101, writer);
				break;
			default:
				// A Status value that has no case above, such as an integer cast to Status, is
				// handed to ThrowEnumException instead of being written as an arbitrary number.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
				break;
			}
			// Extension data collected when the message was read is written after the known field,
			// so unrecognised fields are passed through unchanged.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads an AmpAcknowledgeMatchResultResponse, decoding field 1 from a wire integer back
		/// into a Status through the table that mirrors Write. Unknown fields are stored as
		/// extension data, and the instance passed in is reused when it is not null.
		/// </summary>
		private static global::NetMessages.AmpAcknowledgeMatchResultResponse Read(global::NetMessages.AmpAcknowledgeMatchResultResponse message, global::ProtoBuf.ProtoReader reader)
		{
			// The local starts at SUCCESS, but it is copied to message.status only after field 1
			// has been decoded. A stream without field 1 therefore leaves status as the instance
			// already held it.
			global::NetMessages.Status status = global::NetMessages.Status.SUCCESS;
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (message == null) {
						var tmp = new global::NetMessages.AmpAcknowledgeMatchResultResponse ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp, reader);
						message = tmp;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null) {
						var tmp1 = new global::NetMessages.AmpAcknowledgeMatchResultResponse ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp1, reader);
						message = tmp1;
					}
					// The wire value is read as a signed 32-bit varint and switched on explicitly.
					// For example, 92 becomes AMP_MATCH_RECORD_ALREADY_POSTED and 101 becomes
					// SUCCESS_NUM_DAYS_TO_EXPIRE.
					int value = reader.ReadInt32();
					switch (value)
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
					default:
						// A number with no matching member, such as 5 or 99, raises an enum
						// exception from the reader, so decoding fails instead of storing an
						// undefined Status.
						reader.ThrowEnumException(typeof(global::NetMessages.Status), value);
						break;
					}
					// Assigned on every occurrence of field 1. If the field repeats, the last
					// decoded value is what remains.
					message.status = status;
				}
			}
			// As with the request, input with no fields yields a new default instance rather than
			// null.
			if (message == null) {
				var tmp2 = new global::NetMessages.AmpAcknowledgeMatchResultResponse ();
				global::ProtoBuf.ProtoReader.NoteObject (tmp2, reader);
				message = tmp2;
			}
			return message;
		}

		/// <summary>
		/// Writes an AmpConversation as one length-delimited field 1 entry per AmpMessage in
		/// messages, in list order, followed by extension data. A null list and an empty list both
		/// produce no field 1 entries at all.
		/// </summary>
		private static void Write(global::NetMessages.AmpConversation message, global::ProtoBuf.ProtoWriter writer)
		{
			// The same exact-type rule applies as for the response: a subclass of AmpConversation
			// is refused so that its extra data is not dropped without notice.
			if (message.GetType() != typeof(global::NetMessages.AmpConversation))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpConversation), message.GetType());
			}
			System.Collections.Generic.List<global::NetMessages.AmpMessage> messages = message.messages;
			if (messages != null)
			{
				foreach (global::NetMessages.AmpMessage tmp in messages)
				{
					// WireType.String marks the entry as length-delimited, the protocol buffer
					// encoding for an embedded message. Repeated entries each carry their own
					// header.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// StartSubItem opens a nested message scope for the element, and EndSubItem
					// closes it so the writer can fill in the byte length of what was written in
					// between. The element's own fields are written by the AmpMessage overload of
					// Write in this class. The three calls must stay in this order, or the length
					// prefix will not cover the element's bytes.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
					global::Merge.Blade.NetMessagesSerializer.Write(tmp, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Unknown fields from an earlier read are written after all list entries.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads an AmpConversation, collecting every field 1 entry as a nested AmpMessage. Other
		/// fields go to extension data, and the instance passed in is reused when it is not null.
		/// </summary>
		private static global::NetMessages.AmpConversation Read(global::NetMessages.AmpConversation message, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (message == null) {
						var tmp = new global::NetMessages.AmpConversation ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp, reader);
						message = tmp;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null) {
						var tmp1 = new global::NetMessages.AmpConversation ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp1, reader);
						message = tmp1;
					}
					// Starts from whatever list the message already holds, so reading into an
					// existing message adds the decoded items after the ones already present.
					System.Collections.Generic.List<global::NetMessages.AmpMessage> list = message.messages;
					if (list == null)
					{
						list = new System.Collections.Generic.List<global::NetMessages.AmpMessage>();
					}
					// The current field number is kept so the inner loop can take consecutive
					// entries of the same repeated field without going back to the outer loop.
					// TryReadFieldHeader(num) consumes the next header only if it has this number.
					// Otherwise it leaves that header for the outer ReadFieldHeader. For example,
					// fields 1, 1, 1, 3 give three items in one pass of this loop, and field 3 is
					// then stored as extension data.
					int num = reader.FieldNumber;
					do
					{
						// StartSubItem reads the length prefix and limits the reader to the nested
						// message's bytes. The AmpMessage overload of Read is then given null, so
						// each element becomes a fresh object. EndSubItem moves the reader past
						// the nested message and restores the outer limit before the next header
						// is read.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::NetMessages.AmpMessage item = global::Merge.Blade.NetMessagesSerializer.Read((global::NetMessages.AmpMessage)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(num));
				}
			}
			// A conversation with no fields at all still comes back as an instance rather than
			// null.
			if (message == null) {
				var tmp2 = new global::NetMessages.AmpConversation ();
				global::ProtoBuf.ProtoReader.NoteObject (tmp2, reader);
				message = tmp2;
			}
			return message;
		}
	}
}
