/*
 * Serializes three request and response messages to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, as overloads on NetMessagesSerializer. Each Write
 * first checks that the object's runtime type is exactly the declared message type. It then emits
 * the set fields under fixed field numbers and finally appends any extension data kept from an
 * earlier read. Each Read loops over field headers, creates the message lazily on the first field
 * (or at the end if there were none), and stores unknown fields as extension data so they survive
 * a later Write. The nested ClientInfo goes through its own Write and Read overloads inside a
 * length-delimited sub-item.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : TypeModel
	{
		/// <summary>
		/// Emits fields 1 to 6 in ascending order, each with the String wire type, and skips any
		/// field whose value is null, so a message with only first_name set produces just one
		/// header and string.
		/// </summary>
		private static void Write(NetMessages.PMCreateAccountRequest pMCreateAccountRequest, ProtoWriter protoWriter)
		{
			// Only the exact type passes; a derived instance goes to ThrowUnexpectedSubtype
			// instead, because this writer would otherwise drop any fields the subtype adds.
			if (object.ReferenceEquals(pMCreateAccountRequest.GetType(), typeof(NetMessages.PMCreateAccountRequest)))
			{
				string first_name = pMCreateAccountRequest.first_name;
				if (first_name != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(first_name, protoWriter);
				}
				string last_name = pMCreateAccountRequest.last_name;
				if (last_name != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
					ProtoWriter.WriteString(last_name, protoWriter);
				}
				string pin = pMCreateAccountRequest.pin;
				if (pin != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
					ProtoWriter.WriteString(pin, protoWriter);
				}
				string dob_month = pMCreateAccountRequest.dob_month;
				if (dob_month != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					ProtoWriter.WriteString(dob_month, protoWriter);
				}
				string dob_day = pMCreateAccountRequest.dob_day;
				if (dob_day != null)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, protoWriter);
					ProtoWriter.WriteString(dob_day, protoWriter);
				}
				// A nested message is length-delimited, so it uses the String wire type like the
				// plain strings above it.
				NetMessages.ClientInfo client_info = pMCreateAccountRequest.client_info;
				if (client_info != null)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, protoWriter);
					// StartSubItem and EndSubItem must bracket the nested Write in this order,
					// with the token from the start handed to the end, so the writer can frame the
					// ClientInfo bytes with their length.
					SubItemToken token = ProtoWriter.StartSubItem(client_info, protoWriter);
					Write(client_info, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
				// Writes back any unknown fields that Read stored in the message, after the known
				// fields.
				ProtoWriter.AppendExtensionData(pMCreateAccountRequest, protoWriter);
				return;
			}
			TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PMCreateAccountRequest), pMCreateAccountRequest.GetType());
		}

		/// <summary>
		/// Either fills the instance passed in or, when it is null, builds a new one, and returns
		/// whichever instance it used; field numbers 1 to 6 mirror the Write overload above.
		/// </summary>
		private static NetMessages.PMCreateAccountRequest Read(NetMessages.PMCreateAccountRequest pMCreateAccountRequest, ProtoReader protoReader)
		{
			int num;
			// ReadFieldHeader returns the next field number and yields zero or less at the end of
			// the message or sub-item, which ends the loop.
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The instance is created on the first field that arrives rather than up
					// front, and NoteObject registers the new object with the reader; the same
					// guard repeats in every branch because any field number may come first.
					if (pMCreateAccountRequest == null) { pMCreateAccountRequest = new NetMessages.PMCreateAccountRequest(); ProtoReader.NoteObject(pMCreateAccountRequest, protoReader); }
					string text = protoReader.ReadString();
					// A value is assigned only when ReadString gives a non-null string, so a field
					// already set on a passed-in instance is not cleared to null.
					if (text != null)
					{
						pMCreateAccountRequest.first_name = text;
					}
					break;
				}
				case 2:
				{
					if (pMCreateAccountRequest == null) { pMCreateAccountRequest = new NetMessages.PMCreateAccountRequest(); ProtoReader.NoteObject(pMCreateAccountRequest, protoReader); }
					string text2 = protoReader.ReadString();
					if (text2 != null)
					{
						pMCreateAccountRequest.last_name = text2;
					}
					break;
				}
				case 3:
				{
					if (pMCreateAccountRequest == null) { pMCreateAccountRequest = new NetMessages.PMCreateAccountRequest(); ProtoReader.NoteObject(pMCreateAccountRequest, protoReader); }
					string text3 = protoReader.ReadString();
					if (text3 != null)
					{
						pMCreateAccountRequest.pin = text3;
					}
					break;
				}
				case 4:
				{
					if (pMCreateAccountRequest == null) { pMCreateAccountRequest = new NetMessages.PMCreateAccountRequest(); ProtoReader.NoteObject(pMCreateAccountRequest, protoReader); }
					string text4 = protoReader.ReadString();
					if (text4 != null)
					{
						pMCreateAccountRequest.dob_month = text4;
					}
					break;
				}
				case 5:
				{
					if (pMCreateAccountRequest == null) { pMCreateAccountRequest = new NetMessages.PMCreateAccountRequest(); ProtoReader.NoteObject(pMCreateAccountRequest, protoReader); }
					string text5 = protoReader.ReadString();
					if (text5 != null)
					{
						pMCreateAccountRequest.dob_day = text5;
					}
					break;
				}
				case 6:
				{
					if (pMCreateAccountRequest == null) { pMCreateAccountRequest = new NetMessages.PMCreateAccountRequest(); ProtoReader.NoteObject(pMCreateAccountRequest, protoReader); }
					// The current client_info, possibly null, is handed to the nested Read so that
					// it can fill that instance or create one.
					NetMessages.ClientInfo client_info = pMCreateAccountRequest.client_info;
					// Reading the nested message inside StartSubItem and EndSubItem limits the
					// inner field loop to the sub-item's bytes; the inner loop then stops at the
					// sub-item's end and not at the end of the outer message.
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					NetMessages.ClientInfo clientInfo = Read(client_info, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					NetMessages.ClientInfo clientInfo2 = clientInfo;
					// The result replaces client_info only when it is non-null, so an existing
					// value is kept otherwise.
					if (clientInfo2 != null)
					{
						pMCreateAccountRequest.client_info = clientInfo2;
					}
					break;
				}
				default:
					// Field numbers other than 1 to 6 are not dropped: AppendExtensionData keeps
					// the raw field on the message, and Write emits it again, so data from a newer
					// sender passes through unchanged.
					if (pMCreateAccountRequest == null) { pMCreateAccountRequest = new NetMessages.PMCreateAccountRequest(); ProtoReader.NoteObject(pMCreateAccountRequest, protoReader); }
					protoReader.AppendExtensionData(pMCreateAccountRequest);
					break;
				}
			}
			// If the stream had no fields at all and no instance was passed in, a new empty
			// message is still created and registered, so callers never receive null from this
			// method.
			if (pMCreateAccountRequest == null) { pMCreateAccountRequest = new NetMessages.PMCreateAccountRequest(); ProtoReader.NoteObject(pMCreateAccountRequest, protoReader); }
			return pMCreateAccountRequest;
		}

		/// <summary>
		/// The message has no known fields, so the output consists only of whatever extension data
		/// the instance carries; with none, nothing is written.
		/// </summary>
		private static void Write(NetMessages.PMGetNameRequest pMGetNameRequest, ProtoWriter protoWriter)
		{
			// The same exact-type rule as the other writers applies: a subtype is rejected, not
			// written as its base.
			if (object.ReferenceEquals(pMGetNameRequest.GetType(), typeof(NetMessages.PMGetNameRequest)))
			{
				ProtoWriter.AppendExtensionData(pMGetNameRequest, protoWriter);
				return;
			}
			TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PMGetNameRequest), pMGetNameRequest.GetType());
		}

		/// <summary>
		/// Every incoming field counts as unknown here, so each one is stored as extension data on
		/// the instance, which is created on the first field.
		/// </summary>
		private static NetMessages.PMGetNameRequest Read(NetMessages.PMGetNameRequest pMGetNameRequest, ProtoReader protoReader)
		{
			// The field header's number is not inspected; AppendExtensionData consumes the field
			// so the loop can advance to the next header.
			while (protoReader.ReadFieldHeader() > 0)
			{
				if (pMGetNameRequest == null) { pMGetNameRequest = new NetMessages.PMGetNameRequest(); ProtoReader.NoteObject(pMGetNameRequest, protoReader); }
				protoReader.AppendExtensionData(pMGetNameRequest);
			}
			// An empty payload with a null argument yields a fresh instance, matching the Read for
			// the account request.
			if (pMGetNameRequest == null) { pMGetNameRequest = new NetMessages.PMGetNameRequest(); ProtoReader.NoteObject(pMGetNameRequest, protoReader); }
			return pMGetNameRequest;
		}

		/// <summary>
		/// Writes status as field 1 with the varint wire type, then name as field 2 only when it is
		/// flagged as specified and non-null, then any extension data.
		/// </summary>
		private static void Write(NetMessages.PMGetNameResponse pMGetNameResponse, ProtoWriter protoWriter)
		{
			if (object.ReferenceEquals(pMGetNameResponse.GetType(), typeof(NetMessages.PMGetNameResponse)))
			{
				// Unlike the optional fields elsewhere in this file, status has no presence check,
				// so field 1 is emitted on every call, even for SUCCESS, which goes out as 0.
				NetMessages.Status status = pMGetNameResponse.status;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				// The integer written for each status comes from this table, not from a cast, so
				// the wire number is fixed here: ACCOUNT_ID_IS_INVALID goes out as 9,
				// INVALID_CLIENT_VERSION as 100, and this table writes no 5 to 8, 10 or 99.
				switch (status)
				{
				// Adding a member to the Status enum requires a case here as well; any value
				// without a case falls to the default branch and throws.
				case NetMessages.Status.SUCCESS:
					ProtoWriter.WriteInt32(0, protoWriter);
					break;
				case NetMessages.Status.USER_NAME_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(1, protoWriter);
					break;
				case NetMessages.Status.USER_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(2, protoWriter);
					break;
				case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(3, protoWriter);
					break;
				case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(4, protoWriter);
					break;
				case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
					ProtoWriter.WriteInt32(9, protoWriter);
					break;
				case NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(11, protoWriter);
					break;
				case NetMessages.Status.OS_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(12, protoWriter);
					break;
				case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(13, protoWriter);
					break;
				case NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(14, protoWriter);
					break;
				case NetMessages.Status.HW_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(15, protoWriter);
					break;
				case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(16, protoWriter);
					break;
				case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(17, protoWriter);
					break;
				case NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
					ProtoWriter.WriteInt32(18, protoWriter);
					break;
				case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(19, protoWriter);
					break;
				case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(20, protoWriter);
					break;
				case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(21, protoWriter);
					break;
				case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(22, protoWriter);
					break;
				case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(23, protoWriter);
					break;
				case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(24, protoWriter);
					break;
				case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(25, protoWriter);
					break;
				case NetMessages.Status.FACEBOOK_UID_IS_INVALID:
					ProtoWriter.WriteInt32(26, protoWriter);
					break;
				case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
					ProtoWriter.WriteInt32(27, protoWriter);
					break;
				case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
					ProtoWriter.WriteInt32(28, protoWriter);
					break;
				case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
					ProtoWriter.WriteInt32(29, protoWriter);
					break;
				case NetMessages.Status.FACEBOOK_API_IS_BORKEN:
					ProtoWriter.WriteInt32(30, protoWriter);
					break;
				case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
					ProtoWriter.WriteInt32(31, protoWriter);
					break;
				case NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(32, protoWriter);
					break;
				case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
					ProtoWriter.WriteInt32(33, protoWriter);
					break;
				case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
					ProtoWriter.WriteInt32(34, protoWriter);
					break;
				case NetMessages.Status.GROUP_ID_IS_INVALID:
					ProtoWriter.WriteInt32(35, protoWriter);
					break;
				case NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
					ProtoWriter.WriteInt32(36, protoWriter);
					break;
				case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
					ProtoWriter.WriteInt32(37, protoWriter);
					break;
				case NetMessages.Status.INVITATION_DOES_NOT_EXIST:
					ProtoWriter.WriteInt32(38, protoWriter);
					break;
				case NetMessages.Status.INVITATION_GUEST_IS_HOST:
					ProtoWriter.WriteInt32(39, protoWriter);
					break;
				case NetMessages.Status.RESOURCE_ID_IS_INVALID:
					ProtoWriter.WriteInt32(40, protoWriter);
					break;
				case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
					ProtoWriter.WriteInt32(41, protoWriter);
					break;
				case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
					ProtoWriter.WriteInt32(42, protoWriter);
					break;
				case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
					ProtoWriter.WriteInt32(43, protoWriter);
					break;
				case NetMessages.Status.RATING_ID_IS_INVALID:
					ProtoWriter.WriteInt32(44, protoWriter);
					break;
				case NetMessages.Status.RATING_FILTER_IS_INVALID:
					ProtoWriter.WriteInt32(45, protoWriter);
					break;
				case NetMessages.Status.RATING_LIMIT_IS_INVALID:
					ProtoWriter.WriteInt32(46, protoWriter);
					break;
				case NetMessages.Status.RATING_ORDER_IS_INVALID:
					ProtoWriter.WriteInt32(47, protoWriter);
					break;
				case NetMessages.Status.RATING_KEY_IS_INVALID:
					ProtoWriter.WriteInt32(48, protoWriter);
					break;
				case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(49, protoWriter);
					break;
				case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
					ProtoWriter.WriteInt32(50, protoWriter);
					break;
				case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
					ProtoWriter.WriteInt32(51, protoWriter);
					break;
				case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
					ProtoWriter.WriteInt32(52, protoWriter);
					break;
				case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
					ProtoWriter.WriteInt32(53, protoWriter);
					break;
				case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
					ProtoWriter.WriteInt32(54, protoWriter);
					break;
				case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
					ProtoWriter.WriteInt32(55, protoWriter);
					break;
				case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
					ProtoWriter.WriteInt32(56, protoWriter);
					break;
				case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
					ProtoWriter.WriteInt32(57, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
					ProtoWriter.WriteInt32(58, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
					ProtoWriter.WriteInt32(59, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
					ProtoWriter.WriteInt32(60, protoWriter);
					break;
				case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
					ProtoWriter.WriteInt32(61, protoWriter);
					break;
				case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
					ProtoWriter.WriteInt32(62, protoWriter);
					break;
				case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
					ProtoWriter.WriteInt32(63, protoWriter);
					break;
				case NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
					ProtoWriter.WriteInt32(64, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
					ProtoWriter.WriteInt32(65, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
					ProtoWriter.WriteInt32(66, protoWriter);
					break;
				case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
					ProtoWriter.WriteInt32(67, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
					ProtoWriter.WriteInt32(68, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_NOT_ENTER:
					ProtoWriter.WriteInt32(69, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
					ProtoWriter.WriteInt32(70, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
					ProtoWriter.WriteInt32(71, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
					ProtoWriter.WriteInt32(72, protoWriter);
					break;
				case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
					ProtoWriter.WriteInt32(73, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(74, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
					ProtoWriter.WriteInt32(75, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
					ProtoWriter.WriteInt32(76, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
					ProtoWriter.WriteInt32(77, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
					ProtoWriter.WriteInt32(78, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
					ProtoWriter.WriteInt32(79, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
					ProtoWriter.WriteInt32(80, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(81, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
					ProtoWriter.WriteInt32(82, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
					ProtoWriter.WriteInt32(83, protoWriter);
					break;
				case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
					ProtoWriter.WriteInt32(84, protoWriter);
					break;
				case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
					ProtoWriter.WriteInt32(85, protoWriter);
					break;
				case NetMessages.Status.FOREIGN_LOGIN_FAILURE:
					ProtoWriter.WriteInt32(86, protoWriter);
					break;
				case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
					ProtoWriter.WriteInt32(87, protoWriter);
					break;
				case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
					ProtoWriter.WriteInt32(88, protoWriter);
					break;
				case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
					ProtoWriter.WriteInt32(89, protoWriter);
					break;
				case NetMessages.Status.AMP_INVALID_MATCH_ID:
					ProtoWriter.WriteInt32(90, protoWriter);
					break;
				case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
					ProtoWriter.WriteInt32(91, protoWriter);
					break;
				case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
					ProtoWriter.WriteInt32(92, protoWriter);
					break;
				case NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
					ProtoWriter.WriteInt32(93, protoWriter);
					break;
				case NetMessages.Status.AMP_USER_NAME_MISSING:
					ProtoWriter.WriteInt32(94, protoWriter);
					break;
				case NetMessages.Status.AMP_HAS_NOT_REGISTERED:
					ProtoWriter.WriteInt32(95, protoWriter);
					break;
				case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
					ProtoWriter.WriteInt32(96, protoWriter);
					break;
				case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
					ProtoWriter.WriteInt32(97, protoWriter);
					break;
				case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
					ProtoWriter.WriteInt32(98, protoWriter);
					break;
				// The numbering jumps from 98 to 100 at this case, and SUCCESS_NUM_DAYS_TO_EXPIRE
				// follows as 101.
				case NetMessages.Status.INVALID_CLIENT_VERSION:
					ProtoWriter.WriteInt32(100, protoWriter);
					break;
				case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
					ProtoWriter.WriteInt32(101, protoWriter);
					break;
				// A status value without a case, such as an integer cast to Status that matches no
				// listed member, raises an enum exception through the writer. The field 1 header
				// has already been written when that happens.
				default:
					ProtoWriter.ThrowEnumException(protoWriter, status);
					break;
				}
				// Both the nameSpecified flag and a non-null name are required; if the flag is set
				// but the name is null, field 2 is still omitted.
				if (pMGetNameResponse.nameSpecified)
				{
					string name = pMGetNameResponse.name;
					if (name != null)
					{
						ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
						ProtoWriter.WriteString(name, protoWriter);
					}
				}
				// Unknown fields stored on the response are written after status and name, as in
				// the other writers.
				ProtoWriter.AppendExtensionData(pMGetNameResponse, protoWriter);
				return;
			}
			// Reached only when the runtime type is not exactly PMGetNameResponse, so a derived
			// response is rejected instead of being partly written.
			TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PMGetNameResponse), pMGetNameResponse.GetType());
		}
	}
}
