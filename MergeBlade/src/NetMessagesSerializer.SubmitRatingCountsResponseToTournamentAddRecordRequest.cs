/*
 * Converts three network messages to and from the protocol buffer wire format through the ProtoBuf
 * writer and reader primitives: a rating-counts submission response carrying one status, a
 * submitted count holding an id plus a repeated list of rating counts, and a tournament add-record
 * request that only has a writer here. Each Write rejects subclasses, emits its known fields in
 * ascending field number, then appends any retained extension data. Each Read pulls field headers
 * until the current message or sub-message ends and creates its target object the first time it
 * needs one. Fields it does not recognise go into extension data, so the matching Write can send
 * them out again.
 */
using System;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Serializes the response as a single varint field 1 that holds the wire number of its
		/// status, followed by extension data. Every listed status is written, including SUCCESS,
		/// so even the default value reaches the stream: SUCCESS becomes the two bytes 0x08 0x00,
		/// tag (1 &lt;&lt; 3 | 0) and then value 0.
		/// </summary>
		private static void Write(NetMessages.SubmitRatingCountsResponse obj, ProtoBuf.ProtoWriter writer)
		{
			// The exact-type comparison turns away derived instances, because this routine only
			// knows the base layout and would silently drop any extra members a subclass carries.
			if (obj.GetType() != typeof(NetMessages.SubmitRatingCountsResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.SubmitRatingCountsResponse), obj.GetType());
			}

			var status = obj.status;

			// The header goes out before the value is chosen, so by the time the default branch
			// raises its enum exception the tag has already been written.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

			// Each status maps to an explicit constant rather than a cast, so the wire number does
			// not depend on the enum's own numeric values. The numbers skip 5 to 8, 10 and 99:
			// ACCOUNT_ID_IS_INVALID goes out as 9 and INVALID_CLIENT_VERSION as 100. The table in
			// Read must stay its exact inverse, and changing any number breaks every peer that
			// decodes these messages.
			switch (status)
			{
				case NetMessages.Status.SUCCESS:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;

				case NetMessages.Status.USER_NAME_IS_TOO_SHORT:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;

				case NetMessages.Status.USER_NAME_IS_TOO_LONG:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;

				case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;

				case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;

				case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(9, writer);
					break;

				case NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
					ProtoBuf.ProtoWriter.WriteInt32(11, writer);
					break;

				case NetMessages.Status.OS_VERSION_IS_TOO_LONG:
					ProtoBuf.ProtoWriter.WriteInt32(12, writer);
					break;

				case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoBuf.ProtoWriter.WriteInt32(13, writer);
					break;

				case NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
					ProtoBuf.ProtoWriter.WriteInt32(14, writer);
					break;

				case NetMessages.Status.HW_VERSION_IS_TOO_LONG:
					ProtoBuf.ProtoWriter.WriteInt32(15, writer);
					break;

				case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoBuf.ProtoWriter.WriteInt32(16, writer);
					break;

				case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
					ProtoBuf.ProtoWriter.WriteInt32(17, writer);
					break;

				case NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
					ProtoBuf.ProtoWriter.WriteInt32(18, writer);
					break;

				case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
					ProtoBuf.ProtoWriter.WriteInt32(19, writer);
					break;

				case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
					ProtoBuf.ProtoWriter.WriteInt32(20, writer);
					break;

				case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
					ProtoBuf.ProtoWriter.WriteInt32(21, writer);
					break;

				case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoBuf.ProtoWriter.WriteInt32(22, writer);
					break;

				case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
					ProtoBuf.ProtoWriter.WriteInt32(23, writer);
					break;

				case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
					ProtoBuf.ProtoWriter.WriteInt32(24, writer);
					break;

				case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoBuf.ProtoWriter.WriteInt32(25, writer);
					break;

				case NetMessages.Status.FACEBOOK_UID_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(26, writer);
					break;

				case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(27, writer);
					break;

				case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
					ProtoBuf.ProtoWriter.WriteInt32(28, writer);
					break;

				case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
					ProtoBuf.ProtoWriter.WriteInt32(29, writer);
					break;

				case NetMessages.Status.FACEBOOK_API_IS_BORKEN:
					ProtoBuf.ProtoWriter.WriteInt32(30, writer);
					break;

				case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
					ProtoBuf.ProtoWriter.WriteInt32(31, writer);
					break;

				case NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
					ProtoBuf.ProtoWriter.WriteInt32(32, writer);
					break;

				case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
					ProtoBuf.ProtoWriter.WriteInt32(33, writer);
					break;

				case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
					ProtoBuf.ProtoWriter.WriteInt32(34, writer);
					break;

				case NetMessages.Status.GROUP_ID_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(35, writer);
					break;

				case NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
					ProtoBuf.ProtoWriter.WriteInt32(36, writer);
					break;

				case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
					ProtoBuf.ProtoWriter.WriteInt32(37, writer);
					break;

				case NetMessages.Status.INVITATION_DOES_NOT_EXIST:
					ProtoBuf.ProtoWriter.WriteInt32(38, writer);
					break;

				case NetMessages.Status.INVITATION_GUEST_IS_HOST:
					ProtoBuf.ProtoWriter.WriteInt32(39, writer);
					break;

				case NetMessages.Status.RESOURCE_ID_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(40, writer);
					break;

				case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(41, writer);
					break;

				case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(42, writer);
					break;

				case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(43, writer);
					break;

				case NetMessages.Status.RATING_ID_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(44, writer);
					break;

				case NetMessages.Status.RATING_FILTER_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(45, writer);
					break;

				case NetMessages.Status.RATING_LIMIT_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(46, writer);
					break;

				case NetMessages.Status.RATING_ORDER_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(47, writer);
					break;

				case NetMessages.Status.RATING_KEY_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(48, writer);
					break;

				case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
					ProtoBuf.ProtoWriter.WriteInt32(49, writer);
					break;

				case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
					ProtoBuf.ProtoWriter.WriteInt32(50, writer);
					break;

				case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
					ProtoBuf.ProtoWriter.WriteInt32(51, writer);
					break;

				case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
					ProtoBuf.ProtoWriter.WriteInt32(52, writer);
					break;

				case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
					ProtoBuf.ProtoWriter.WriteInt32(53, writer);
					break;

				case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
					ProtoBuf.ProtoWriter.WriteInt32(54, writer);
					break;

				case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
					ProtoBuf.ProtoWriter.WriteInt32(55, writer);
					break;

				case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
					ProtoBuf.ProtoWriter.WriteInt32(56, writer);
					break;

				case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
					ProtoBuf.ProtoWriter.WriteInt32(57, writer);
					break;

				case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(58, writer);
					break;

				case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(59, writer);
					break;

				case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(60, writer);
					break;

				case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
					ProtoBuf.ProtoWriter.WriteInt32(61, writer);
					break;

				case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
					ProtoBuf.ProtoWriter.WriteInt32(62, writer);
					break;

				case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
					ProtoBuf.ProtoWriter.WriteInt32(63, writer);
					break;

				case NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
					ProtoBuf.ProtoWriter.WriteInt32(64, writer);
					break;

				case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(65, writer);
					break;

				case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
					ProtoBuf.ProtoWriter.WriteInt32(66, writer);
					break;

				case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
					ProtoBuf.ProtoWriter.WriteInt32(67, writer);
					break;

				case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
					ProtoBuf.ProtoWriter.WriteInt32(68, writer);
					break;

				case NetMessages.Status.TOURNAMENT_NOT_ENTER:
					ProtoBuf.ProtoWriter.WriteInt32(69, writer);
					break;

				case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32(70, writer);
					break;

				case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
					ProtoBuf.ProtoWriter.WriteInt32(71, writer);
					break;

				case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
					ProtoBuf.ProtoWriter.WriteInt32(72, writer);
					break;

				case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
					ProtoBuf.ProtoWriter.WriteInt32(73, writer);
					break;

				case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
					ProtoBuf.ProtoWriter.WriteInt32(74, writer);
					break;

				case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
					ProtoBuf.ProtoWriter.WriteInt32(75, writer);
					break;

				case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
					ProtoBuf.ProtoWriter.WriteInt32(76, writer);
					break;

				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
					ProtoBuf.ProtoWriter.WriteInt32(77, writer);
					break;

				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
					ProtoBuf.ProtoWriter.WriteInt32(78, writer);
					break;

				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
					ProtoBuf.ProtoWriter.WriteInt32(79, writer);
					break;

				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
					ProtoBuf.ProtoWriter.WriteInt32(80, writer);
					break;

				case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
					ProtoBuf.ProtoWriter.WriteInt32(81, writer);
					break;

				case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
					ProtoBuf.ProtoWriter.WriteInt32(82, writer);
					break;

				case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
					ProtoBuf.ProtoWriter.WriteInt32(83, writer);
					break;

				case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
					ProtoBuf.ProtoWriter.WriteInt32(84, writer);
					break;

				case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
					ProtoBuf.ProtoWriter.WriteInt32(85, writer);
					break;

				case NetMessages.Status.FOREIGN_LOGIN_FAILURE:
					ProtoBuf.ProtoWriter.WriteInt32(86, writer);
					break;

				case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
					ProtoBuf.ProtoWriter.WriteInt32(87, writer);
					break;

				case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
					ProtoBuf.ProtoWriter.WriteInt32(88, writer);
					break;

				case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
					ProtoBuf.ProtoWriter.WriteInt32(89, writer);
					break;

				case NetMessages.Status.AMP_INVALID_MATCH_ID:
					ProtoBuf.ProtoWriter.WriteInt32(90, writer);
					break;

				case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
					ProtoBuf.ProtoWriter.WriteInt32(91, writer);
					break;

				case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
					ProtoBuf.ProtoWriter.WriteInt32(92, writer);
					break;

				case NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
					ProtoBuf.ProtoWriter.WriteInt32(93, writer);
					break;

				case NetMessages.Status.AMP_USER_NAME_MISSING:
					ProtoBuf.ProtoWriter.WriteInt32(94, writer);
					break;

				case NetMessages.Status.AMP_HAS_NOT_REGISTERED:
					ProtoBuf.ProtoWriter.WriteInt32(95, writer);
					break;

				case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
					ProtoBuf.ProtoWriter.WriteInt32(96, writer);
					break;

				case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32(97, writer);
					break;

				case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
					ProtoBuf.ProtoWriter.WriteInt32(98, writer);
					break;

				case NetMessages.Status.INVALID_CLIENT_VERSION:
					ProtoBuf.ProtoWriter.WriteInt32(100, writer);
					break;

				case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
					ProtoBuf.ProtoWriter.WriteInt32(101, writer);
					break;

				// Any Status value without a case above, such as a newly added member or a value
				// cast from an arbitrary integer, raises an enum exception instead of writing a
				// guessed number.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
					break;
			}

			// Extension data comes after the known field, so fields captured by Read but not
			// understood by this code are re-emitted unchanged.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Obj may be null; the instance is then created only when a field is first met, or at the
		/// end for an empty message, so the result is never null. The status local starts at the
		/// enum default and is copied to obj only when field 1 arrives, so a message without field
		/// 1 leaves obj.status as the constructor or the incoming object had it. For example, bytes
		/// 0x08 0x09 yield ACCOUNT_ID_IS_INVALID.
		/// </summary>
		private static NetMessages.SubmitRatingCountsResponse Read(NetMessages.SubmitRatingCountsResponse obj, ProtoBuf.ProtoReader reader)
		{
			NetMessages.Status status = default(NetMessages.Status);
			int num;
			// ReadFieldHeader returns zero at the end of the message, or at the end of the
			// enclosing sub-item when this is called nested, which ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Every field number other than 1 is kept as extension data rather than skipped,
				// and this needs an object to attach it to, hence the creation just before.
				if (num != 1)
				{
					if (obj == null)
					{
						NetMessages.SubmitRatingCountsResponse tmp;
						// The new instance is registered with the reader through NoteObject before
						// any content is stored into it.
						ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmitRatingCountsResponse(), reader);
						obj = tmp;
					}

					reader.AppendExtensionData(obj);
					continue;
				}

				if (obj == null)
				{
					NetMessages.SubmitRatingCountsResponse tmp;
					ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmitRatingCountsResponse(), reader);
					obj = tmp;
				}

				int value;

				// The varint is read as a 32-bit integer and mapped back through the inverse of
				// Write's table.
				switch (value = reader.ReadInt32())
				{
					case 0:
						status = NetMessages.Status.SUCCESS;
						break;

					case 1:
						status = NetMessages.Status.USER_NAME_IS_TOO_SHORT;
						break;

					case 2:
						status = NetMessages.Status.USER_NAME_IS_TOO_LONG;
						break;

					case 3:
						status = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
						break;

					case 4:
						status = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
						break;

					case 9:
						status = NetMessages.Status.ACCOUNT_ID_IS_INVALID;
						break;

					case 11:
						status = NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
						break;

					case 12:
						status = NetMessages.Status.OS_VERSION_IS_TOO_LONG;
						break;

					case 13:
						status = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
						break;

					case 14:
						status = NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
						break;

					case 15:
						status = NetMessages.Status.HW_VERSION_IS_TOO_LONG;
						break;

					case 16:
						status = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
						break;

					case 17:
						status = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
						break;

					case 18:
						status = NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
						break;

					case 19:
						status = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
						break;

					case 20:
						status = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
						break;

					case 21:
						status = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
						break;

					case 22:
						status = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
						break;

					case 23:
						status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
						break;

					case 24:
						status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
						break;

					case 25:
						status = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
						break;

					case 26:
						status = NetMessages.Status.FACEBOOK_UID_IS_INVALID;
						break;

					case 27:
						status = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
						break;

					case 28:
						status = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
						break;

					case 29:
						status = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
						break;

					case 30:
						status = NetMessages.Status.FACEBOOK_API_IS_BORKEN;
						break;

					case 31:
						status = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
						break;

					case 32:
						status = NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
						break;

					case 33:
						status = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
						break;

					case 34:
						status = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
						break;

					case 35:
						status = NetMessages.Status.GROUP_ID_IS_INVALID;
						break;

					case 36:
						status = NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
						break;

					case 37:
						status = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
						break;

					case 38:
						status = NetMessages.Status.INVITATION_DOES_NOT_EXIST;
						break;

					case 39:
						status = NetMessages.Status.INVITATION_GUEST_IS_HOST;
						break;

					case 40:
						status = NetMessages.Status.RESOURCE_ID_IS_INVALID;
						break;

					case 41:
						status = NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
						break;

					case 42:
						status = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
						break;

					case 43:
						status = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
						break;

					case 44:
						status = NetMessages.Status.RATING_ID_IS_INVALID;
						break;

					case 45:
						status = NetMessages.Status.RATING_FILTER_IS_INVALID;
						break;

					case 46:
						status = NetMessages.Status.RATING_LIMIT_IS_INVALID;
						break;

					case 47:
						status = NetMessages.Status.RATING_ORDER_IS_INVALID;
						break;

					case 48:
						status = NetMessages.Status.RATING_KEY_IS_INVALID;
						break;

					case 49:
						status = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
						break;

					case 50:
						status = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
						break;

					case 51:
						status = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
						break;

					case 52:
						status = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
						break;

					case 53:
						status = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
						break;

					case 54:
						status = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
						break;

					case 55:
						status = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
						break;

					case 56:
						status = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
						break;

					case 57:
						status = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
						break;

					case 58:
						status = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
						break;

					case 59:
						status = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
						break;

					case 60:
						status = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
						break;

					case 61:
						status = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
						break;

					case 62:
						status = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
						break;

					case 63:
						status = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
						break;

					case 64:
						status = NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
						break;

					case 65:
						status = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
						break;

					case 66:
						status = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
						break;

					case 67:
						status = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
						break;

					case 68:
						status = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
						break;

					case 69:
						status = NetMessages.Status.TOURNAMENT_NOT_ENTER;
						break;

					case 70:
						status = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
						break;

					case 71:
						status = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
						break;

					case 72:
						status = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
						break;

					case 73:
						status = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
						break;

					case 74:
						status = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
						break;

					case 75:
						status = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
						break;

					case 76:
						status = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
						break;

					case 77:
						status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
						break;

					case 78:
						status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
						break;

					case 79:
						status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
						break;

					case 80:
						status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
						break;

					case 81:
						status = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
						break;

					case 82:
						status = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
						break;

					case 83:
						status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
						break;

					case 84:
						status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
						break;

					case 85:
						status = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
						break;

					case 86:
						status = NetMessages.Status.FOREIGN_LOGIN_FAILURE;
						break;

					case 87:
						status = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
						break;

					case 88:
						status = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
						break;

					case 89:
						status = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
						break;

					case 90:
						status = NetMessages.Status.AMP_INVALID_MATCH_ID;
						break;

					case 91:
						status = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
						break;

					case 92:
						status = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
						break;

					case 93:
						status = NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
						break;

					case 94:
						status = NetMessages.Status.AMP_USER_NAME_MISSING;
						break;

					case 95:
						status = NetMessages.Status.AMP_HAS_NOT_REGISTERED;
						break;

					case 96:
						status = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
						break;

					case 97:
						status = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
						break;

					case 98:
						status = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
						break;

					case 100:
						status = NetMessages.Status.INVALID_CLIENT_VERSION;
						break;

					case 101:
						status = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
						break;

					// A number with no case, for example 5, 10 or 99, raises an enum exception and
					// aborts the read rather than being stored or kept as unknown data.
					default:
						reader.ThrowEnumException(typeof(NetMessages.Status), value);
						break;
				}

				// The assignment runs for each occurrence of field 1, so when the field repeats,
				// the last value read wins.
				obj.status = status;
			}

			// Reached with obj still null only when the message had no fields at all, e.g. a
			// zero-length sub-item.
			if (obj == null)
			{
				NetMessages.SubmitRatingCountsResponse tmp;
				ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmitRatingCountsResponse(), reader);
				obj = tmp;
			}

			return obj;
		}

		/// <summary>
		/// Writes id as varint field 1 unconditionally, zero included, then each rating count as
		/// its own length-delimited field 2, then extension data. A null list and an empty list
		/// both produce no field 2 entries, so a reader cannot tell them apart.
		/// </summary>
		private static void Write(NetMessages.SubmittedCount obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact SubmittedCount type is accepted, as in the response writer above.
			if (obj.GetType() != typeof(NetMessages.SubmittedCount))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.SubmittedCount), obj.GetType());
			}

			var id = obj.id;

			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

			// Tag byte is 0x08, so id 3 is written as 0x08 0x03.
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);

			var rcounts = obj.rcounts;

			if (rcounts != null)
			{
				var items = rcounts;

				// List order is preserved on the wire, and Read appends items in the order it
				// meets them.
				foreach (var item in items)
				{
					// Each element gets its own header with wire type String, meaning
					// length-prefixed; the repeated field is not packed into a single blob.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);

					// StartSubItem opens the length-delimited region for the nested message and
					// returns a token. The same token must go to EndSubItem after the nested write
					// so the length can be settled. Tokens nest, so they have to be closed in
					// reverse order.
					var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);

					// Overload resolution on the element type sends this to the RatingCount writer
					// defined elsewhere in this partial class.
					Write(item, writer);

					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}

			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads id from field 1 and rating counts from field 2 and keeps everything else as
		/// extension data. Like the response reader, it creates obj on first need and returns a
		/// fresh instance for an empty message.
		/// </summary>
		private static NetMessages.SubmittedCount Read(NetMessages.SubmittedCount obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Fields are dispatched by number through nested ifs: 1 is id, 2 is the repeated
				// rating counts, and anything else is treated as extension data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							NetMessages.SubmittedCount tmp;
							ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmittedCount(), reader);
							obj = tmp;
						}

						reader.AppendExtensionData(obj);
						continue;
					}

					if (obj == null)
					{
						NetMessages.SubmittedCount tmp;
						ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmittedCount(), reader);
						obj = tmp;
					}

					var list = obj.rcounts;

					if (list == null)
					{
						list = new System.Collections.Generic.List<NetMessages.RatingCount>();
					}

					// The current field number is captured so the do-while can keep consuming
					// consecutive field-2 entries. TryReadFieldHeader only consumes the next
					// header when it matches that number. With a stream of fields 2, 2, 1, two
					// items are read here, then the loop stops and the outer ReadFieldHeader picks
					// up field 1.
					int field = reader.FieldNumber;

					do
					{
						var target = list;

						// StartSubItem reads the length prefix and bounds the reader to that
						// nested message. The nested Read therefore sees its field headers run out
						// at the element's end, and EndSubItem moves back to the enclosing
						// message.
						var token = ProtoBuf.ProtoReader.StartSubItem(reader);

						// Passing a typed null picks the RatingCount overload and has it build a
						// new element instance instead of merging into an existing one.
						var item = Read((NetMessages.RatingCount)null, reader);

						ProtoBuf.ProtoReader.EndSubItem(token, reader);

						target.Add(item);
					}
					while (reader.TryReadFieldHeader(field));

					// Skips the id handling below, since the header that ended the do-while has
					// not been consumed and will be read by the outer loop.
					continue;
				}

				if (obj == null)
				{
					NetMessages.SubmittedCount tmp;
					ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmittedCount(), reader);
					obj = tmp;
				}

				// Read as a plain 32-bit varint, matching WriteInt32 in Write; a repeated field 1
				// leaves the last value in id.
				var value = reader.ReadInt32();

				obj.id = value;
			}

			// Only an input with no fields reaches this with obj still null.
			if (obj == null)
			{
				NetMessages.SubmittedCount tmp;
				ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmittedCount(), reader);
				obj = tmp;
			}

			return obj;
		}

		/// <summary>
		/// Writes tournament_id as varint field 1 (tag 0x08), quantitative as a four-byte
		/// little-endian IEEE single in field 2 (tag 0x15), and serialized as length-prefixed bytes
		/// in field 3 (tag 0x1A), in that order, then extension data. Fields 1 and 2 are always
		/// written, zero included: an id of 5 starts the message with 0x08 0x05.
		/// </summary>
		private static void Write(NetMessages.TournamentAddRecordRequest obj, ProtoBuf.ProtoWriter writer)
		{
			// A derived request type is turned away here, in the same way as in the other writers.
			if (obj.GetType() != typeof(NetMessages.TournamentAddRecordRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentAddRecordRequest), obj.GetType());
			}

			var tournament_id = obj.tournament_id;

			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

			// WriteUInt32 encodes the unsigned id as a varint, so values above int.MaxValue stay
			// positive and take five bytes.
			ProtoBuf.ProtoWriter.WriteUInt32(tournament_id, writer);

			var quantitative = obj.quantitative;

			// The Fixed32 wire type must match WriteSingle, which always writes exactly four bytes
			// regardless of the value.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);

			ProtoBuf.ProtoWriter.WriteSingle(quantitative, writer);

			var serialized = obj.serialized;

			// Only a null array skips field 3; an empty array is still written as tag 0x1A
			// followed by length 0, which a reader can tell apart from an absent field.
			if (serialized != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);

				ProtoBuf.ProtoWriter.WriteBytes(serialized, writer);
			}

			// Retained unknown fields follow field 3, so a request decoded elsewhere and re-sent
			// keeps them.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
