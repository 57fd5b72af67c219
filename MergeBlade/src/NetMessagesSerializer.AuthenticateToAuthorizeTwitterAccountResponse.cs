/*
 * Serialises and deserialises several network message types to and from the protobuf wire format,
 * using protobuf-net's ProtoReader and ProtoWriter, as one part of the partial
 * NetMessagesSerializer TypeModel. Each Read method loops over field headers until the reader
 * returns zero. It creates the target object lazily and stores unrecognised fields as extension
 * data. Each Write method first rejects subtypes, then emits known fields by number, and finally
 * appends the stored extension data, so unknown fields can be carried from a read to a later
 * write. The Status enum is translated to and from explicit wire integers by parallel switch
 * tables in the reader and writers, and these tables must be kept identical. The methods share no
 * state beyond the reader or writer passed to them.
 */
using System;
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : TypeModel
	{
		/// <summary>
		/// Deserialises an AnswerInvitationResponse, merging into the given instance when one is
		/// passed and otherwise building a new one. Field 1 carries the status as a varint, and any
		/// other field number is kept as extension data. The result is never null: even an empty
		/// message yields a fresh object.
		/// </summary>
		private static AnswerInvitationResponse Read(AnswerInvitationResponse instance, ProtoReader source)
		{
			// Holds the most recently decoded status. It is only copied into the instance after a
			// field-1 value has been mapped, so a message without field 1 leaves an existing
			// instance's status untouched.
			Status status = default(Status);
			int num;
			// ReadFieldHeader returns the next field number and returns zero at the end of the
			// message, which ends the loop. A repeated field 1 simply overwrites the earlier
			// status, so the last occurrence wins.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// Any field number other than 1 takes this branch, so messages carrying additional
				// fields still decode instead of failing.
				if (num != 1)
				{
					// The object is created lazily on the first field, so a caller-supplied
					// instance is filled in place rather than replaced.
					if (instance == null)
					{
						AnswerInvitationResponse answerInvitationResponse = new AnswerInvitationResponse();
						// NoteObject registers the freshly created object with the reader right
						// after construction, before any data is stored in it. The same pairing
						// recurs at each creation site below, and the two calls should be kept
						// together.
						ProtoReader.NoteObject(answerInvitationResponse, source);
						instance = answerInvitationResponse;
					}
					// Unrecognised fields are not discarded but stored with the instance as
					// extension data, which the writers in this class re-emit through
					// AppendExtensionData.
					source.AppendExtensionData(instance);
				}
				else
				{
					// Field 1 branch: the instance is created here too if this is the first field
					// seen, so the decoded status always has an object to land in.
					if (instance == null)
					{
						AnswerInvitationResponse answerInvitationResponse = new AnswerInvitationResponse();
						ProtoReader.NoteObject(answerInvitationResponse, source);
						instance = answerInvitationResponse;
					}
					// The status is read as a plain 32-bit integer and translated case by case
					// rather than cast, so only the wire numbers listed below are accepted.
					int value = source.ReadInt32();
					// The table has gaps. Wire values 5 through 8, 10 and 99 have no case, nor
					// does any negative value or anything above 101, and all of them fall to the
					// default branch. For example, 9 decodes to ACCOUNT_ID_IS_INVALID and 100 to
					// INVALID_CLIENT_VERSION. Every case here must match the corresponding case in
					// the status writers, or a value written by one side is misread or rejected by
					// the other.
					switch (value)
					{
						case 0:
							status = Status.SUCCESS;
							break;
						case 1:
							status = Status.USER_NAME_IS_TOO_SHORT;
							break;
						case 2:
							status = Status.USER_NAME_IS_TOO_LONG;
							break;
						case 3:
							status = Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
							break;
						case 4:
							status = Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
							break;
						// The numbering jumps from 4 to 9, so values 5 to 8 are not part of the
						// mapping.
						case 9:
							status = Status.ACCOUNT_ID_IS_INVALID;
							break;
						// Value 10 is absent as well, so 11 follows 9 directly.
						case 11:
							status = Status.OS_VERSION_IS_TOO_SHORT;
							break;
						case 12:
							status = Status.OS_VERSION_IS_TOO_LONG;
							break;
						case 13:
							status = Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
							break;
						case 14:
							status = Status.HW_VERSION_IS_TOO_SHORT;
							break;
						case 15:
							status = Status.HW_VERSION_IS_TOO_LONG;
							break;
						case 16:
							status = Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
							break;
						case 17:
							status = Status.DEVICE_ID_IS_TOO_SHORT;
							break;
						case 18:
							status = Status.DEVICE_ID_IS_TOO_LONG;
							break;
						case 19:
							status = Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
							break;
						case 20:
							status = Status.PRODUCT_NAME_IS_TOO_SHORT;
							break;
						case 21:
							status = Status.PRODUCT_NAME_IS_TOO_LONG;
							break;
						case 22:
							status = Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
							break;
						case 23:
							status = Status.PRODUCT_VERSION_IS_TOO_SHORT;
							break;
						case 24:
							status = Status.PRODUCT_VERSION_IS_TOO_LONG;
							break;
						case 25:
							status = Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
							break;
						case 26:
							status = Status.FACEBOOK_UID_IS_INVALID;
							break;
						case 27:
							status = Status.FACEBOOK_SESSION_KEY_IS_INVALID;
							break;
						case 28:
							status = Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
							break;
						case 29:
							status = Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
							break;
						case 30:
							status = Status.FACEBOOK_API_IS_BORKEN;
							break;
						case 31:
							status = Status.EVENT_IS_INVALID_FOR_PRODUCT;
							break;
						case 32:
							status = Status.EVENT_NAME_IS_TOO_LONG;
							break;
						case 33:
							status = Status.EVENT_DATA_IS_TOO_LARGE;
							break;
						case 34:
							status = Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
							break;
						case 35:
							status = Status.GROUP_ID_IS_INVALID;
							break;
						case 36:
							status = Status.INVITATION_CREATION_HAS_FAILED;
							break;
						case 37:
							status = Status.INVITATION_HAS_BEEN_ANSWERED;
							break;
						case 38:
							status = Status.INVITATION_DOES_NOT_EXIST;
							break;
						case 39:
							status = Status.INVITATION_GUEST_IS_HOST;
							break;
						case 40:
							status = Status.RESOURCE_ID_IS_INVALID;
							break;
						case 41:
							status = Status.RESOURCE_VERSION_IS_INVALID;
							break;
						case 42:
							status = Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
							break;
						case 43:
							status = Status.REQUESTED_BYTE_INDEX_IS_INVALID;
							break;
						case 44:
							status = Status.RATING_ID_IS_INVALID;
							break;
						case 45:
							status = Status.RATING_FILTER_IS_INVALID;
							break;
						case 46:
							status = Status.RATING_LIMIT_IS_INVALID;
							break;
						case 47:
							status = Status.RATING_ORDER_IS_INVALID;
							break;
						case 48:
							status = Status.RATING_KEY_IS_INVALID;
							break;
						case 49:
							status = Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
							break;
						case 50:
							status = Status.RATING_SUBMISSION_IS_CLOSED;
							break;
						case 51:
							status = Status.RATING_VALUE_IS_OUT_OF_RANGE;
							break;
						case 52:
							status = Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
							break;
						case 53:
							status = Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
							break;
						case 54:
							status = Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
							break;
						case 55:
							status = Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
							break;
						case 56:
							status = Status.TWITTER_API_IS_UNAVAILABLE;
							break;
						case 57:
							status = Status.COIN_BALANCE_IS_INSUFFICIENT;
							break;
						case 58:
							status = Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
							break;
						case 59:
							status = Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
							break;
						case 60:
							status = Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
							break;
						case 61:
							status = Status.ACCOUNT_ID_ALREADY_EXISTS;
							break;
						case 62:
							status = Status.REPOSITORY_DATA_NOT_FOUND;
							break;
						case 63:
							status = Status.REPOSITORY_ATTRIBUTES_MISSING;
							break;
						case 64:
							status = Status.REPOSITORY_TYPE_CONFLICT;
							break;
						case 65:
							status = Status.TOURNAMENT_SCHEDULE_ID_INVALID;
							break;
						case 66:
							status = Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
							break;
						case 67:
							status = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
							break;
						case 68:
							status = Status.TOURNAMENT_PLAYER_RECORD_MISSING;
							break;
						case 69:
							status = Status.TOURNAMENT_NOT_ENTER;
							break;
						case 70:
							status = Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
							break;
						case 71:
							status = Status.TOURNAMENT_CONFIG_FIELD_MISSING;
							break;
						case 72:
							status = Status.TOURNAMENT_CONFIG_INVALID_VALUE;
							break;
						case 73:
							status = Status.TOURNAMENT_CONFIG_WRONG_ACTION;
							break;
						case 74:
							status = Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
							break;
						case 75:
							status = Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
							break;
						case 76:
							status = Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
							break;
						case 77:
							status = Status.VALIDATOR_APPLE_REJECTS_JSON;
							break;
						case 78:
							status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
							break;
						case 79:
							status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
							break;
						case 80:
							status = Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
							break;
						case 81:
							status = Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
							break;
						case 82:
							status = Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
							break;
						case 83:
							status = Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
							break;
						case 84:
							status = Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
							break;
						case 85:
							status = Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
							break;
						case 86:
							status = Status.FOREIGN_LOGIN_FAILURE;
							break;
						case 87:
							status = Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
							break;
						case 88:
							status = Status.ACCOUNT_NEW_TOKEN_ADDED;
							break;
						case 89:
							status = Status.NOTIFICATION_INVALID_SCHEDULE;
							break;
						case 90:
							status = Status.AMP_INVALID_MATCH_ID;
							break;
						case 91:
							status = Status.AMP_COIN_ACCOUNT_MISSING;
							break;
						case 92:
							status = Status.AMP_MATCH_RECORD_ALREADY_POSTED;
							break;
						case 93:
							status = Status.AMP_INVALID_MAX_PROGRESS;
							break;
						case 94:
							status = Status.AMP_USER_NAME_MISSING;
							break;
						case 95:
							status = Status.AMP_HAS_NOT_REGISTERED;
							break;
						case 96:
							status = Status.AMP_HIT_ACTIVE_GAME_LIMIT;
							break;
						case 97:
							status = Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
							break;
						case 98:
							status = Status.AMP_PROGRESS_ALREADY_UPDATED;
							break;
						// Value 99 is absent, and the numbering resumes at 100.
						case 100:
							status = Status.INVALID_CLIENT_VERSION;
							break;
						case 101:
							status = Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
							break;
						default:
							// ThrowEnumException throws for a wire value outside the table, so the
							// whole read fails instead of storing an unknown status.
							source.ThrowEnumException(typeof(Status), value);
							break;
					}
					// Assigned after the switch, so the instance only changes once a value has
					// been mapped successfully.
					instance.status = status;
				}
			}
			// Reached when the message had no fields at all and no instance was passed in. An
			// empty object is created so the caller never receives null.
			if (instance == null)
			{
				AnswerInvitationResponse answerInvitationResponse = new AnswerInvitationResponse();
				ProtoReader.NoteObject(answerInvitationResponse, source);
				instance = answerInvitationResponse;
			}
			// When the caller supplied an instance, that same object is returned, now holding the
			// merged fields.
			return instance;
		}

		/// <summary>
		/// Writes an Authenticate message: an optional string in field 1, followed by whatever
		/// extension data the instance carries.
		/// </summary>
		private static void Write(Authenticate instance, ProtoWriter dest)
		{
			// An exact type comparison is used, so any subclass of Authenticate is rejected
			// through ThrowUnexpectedSubtype, because this writer only emits the base type's
			// fields.
			if (instance.GetType() != typeof(Authenticate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Authenticate), instance.GetType());
			}
			string text = instance.authentication;
			// A null authentication string produces no field at all, so a reader merging into an
			// existing object keeps that object's value. An empty string, by contrast, is written
			// as a zero-length field.
			if (text != null)
			{
				// Field 1 uses the length-delimited String wire type, and the header must be
				// written before WriteString.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			// Extension data collected by the reader is appended last, after the known field, so
			// unknown fields from an incoming message are carried into the output.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads an Authenticate message using the same lazy-creation and extension-data scheme as
		/// the reader above, where field 1 is the authentication string.
		/// </summary>
		private static Authenticate Read(Authenticate instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// As in the reader above, any field number other than 1 is kept as extension data.
				if (num != 1)
				{
					if (instance == null)
					{
						Authenticate authenticate = new Authenticate();
						ProtoReader.NoteObject(authenticate, source);
						instance = authenticate;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						Authenticate authenticate2 = new Authenticate();
						ProtoReader.NoteObject(authenticate2, source);
						instance = authenticate2;
					}
					// ReadString consumes the length-delimited payload of field 1.
					string text = source.ReadString();
					// Only a non-null string overwrites authentication, so decoding never resets
					// an existing value to null. With repeated field-1 entries, the last one stays
					// in place.
					if (text != null)
					{
						instance.authentication = text;
					}
				}
			}
			// An empty message with no supplied instance still yields a new Authenticate rather
			// than null.
			if (instance == null)
			{
				Authenticate authenticate = new Authenticate();
				ProtoReader.NoteObject(authenticate, source);
				instance = authenticate;
			}
			return instance;
		}

		/// <summary>
		/// AuthorizeFacebookAccountRequest has no known fields in this writer, so writing it
		/// consists of the subtype check followed by re-emitting extension data.
		/// </summary>
		private static void Write(AuthorizeFacebookAccountRequest instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(AuthorizeFacebookAccountRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AuthorizeFacebookAccountRequest), instance.GetType());
			}
			// Whatever the reader stored as extension data is written back here, and that is the
			// entire wire content of this message.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// With no known fields, every field read for this type is routed into extension data. The
		/// loop exists only to collect those fields and to create the object on first use.
		/// </summary>
		private static AuthorizeFacebookAccountRequest Read(AuthorizeFacebookAccountRequest instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					AuthorizeFacebookAccountRequest authorizeFacebookAccountRequest = new AuthorizeFacebookAccountRequest();
					ProtoReader.NoteObject(authorizeFacebookAccountRequest, source);
					instance = authorizeFacebookAccountRequest;
				}
				// No field number is checked here, so each field, whatever its number, becomes
				// extension data.
				source.AppendExtensionData(instance);
			}
			// An empty message produces a fresh object, so the caller always receives a non-null
			// request.
			if (instance == null)
			{
				AuthorizeFacebookAccountRequest authorizeFacebookAccountRequest = new AuthorizeFacebookAccountRequest();
				ProtoReader.NoteObject(authorizeFacebookAccountRequest, source);
				instance = authorizeFacebookAccountRequest;
			}
			return instance;
		}

		/// <summary>
		/// Writes an AuthorizeFacebookAccountResponse: the status in field 1, an optional boolean
		/// in field 2, an optional URL string in field 3, then extension data.
		/// </summary>
		private static void Write(AuthorizeFacebookAccountResponse instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(AuthorizeFacebookAccountResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AuthorizeFacebookAccountResponse), instance.GetType());
			}
			Status status = instance.status;
			// Field 1 is written unconditionally, even when the status is SUCCESS, because there
			// is no Specified flag for it. Its header is emitted before the switch chooses the
			// number.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// This mirrors the reader's table, mapping each listed Status member to one explicit
			// wire integer; for example, FACEBOOK_UID_IS_INVALID becomes 26 and
			// SUCCESS_NUM_DAYS_TO_EXPIRE becomes 101. A new Status member needs a matching case
			// here, in the Twitter response writer and in the reader.
			switch (status)
			{
				case Status.SUCCESS:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case Status.USER_NAME_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case Status.USER_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case Status.ACCOUNT_ID_IS_INVALID:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case Status.OS_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(11, dest);
					break;
				case Status.OS_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(12, dest);
					break;
				case Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(13, dest);
					break;
				case Status.HW_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(14, dest);
					break;
				case Status.HW_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(15, dest);
					break;
				case Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(16, dest);
					break;
				case Status.DEVICE_ID_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(17, dest);
					break;
				case Status.DEVICE_ID_IS_TOO_LONG:
					ProtoWriter.WriteInt32(18, dest);
					break;
				case Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(19, dest);
					break;
				case Status.PRODUCT_NAME_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(20, dest);
					break;
				case Status.PRODUCT_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(21, dest);
					break;
				case Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(22, dest);
					break;
				case Status.PRODUCT_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(23, dest);
					break;
				case Status.PRODUCT_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(24, dest);
					break;
				case Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(25, dest);
					break;
				case Status.FACEBOOK_UID_IS_INVALID:
					ProtoWriter.WriteInt32(26, dest);
					break;
				case Status.FACEBOOK_SESSION_KEY_IS_INVALID:
					ProtoWriter.WriteInt32(27, dest);
					break;
				case Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
					ProtoWriter.WriteInt32(28, dest);
					break;
				case Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
					ProtoWriter.WriteInt32(29, dest);
					break;
				case Status.FACEBOOK_API_IS_BORKEN:
					ProtoWriter.WriteInt32(30, dest);
					break;
				case Status.EVENT_IS_INVALID_FOR_PRODUCT:
					ProtoWriter.WriteInt32(31, dest);
					break;
				case Status.EVENT_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(32, dest);
					break;
				case Status.EVENT_DATA_IS_TOO_LARGE:
					ProtoWriter.WriteInt32(33, dest);
					break;
				case Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
					ProtoWriter.WriteInt32(34, dest);
					break;
				case Status.GROUP_ID_IS_INVALID:
					ProtoWriter.WriteInt32(35, dest);
					break;
				case Status.INVITATION_CREATION_HAS_FAILED:
					ProtoWriter.WriteInt32(36, dest);
					break;
				case Status.INVITATION_HAS_BEEN_ANSWERED:
					ProtoWriter.WriteInt32(37, dest);
					break;
				case Status.INVITATION_DOES_NOT_EXIST:
					ProtoWriter.WriteInt32(38, dest);
					break;
				case Status.INVITATION_GUEST_IS_HOST:
					ProtoWriter.WriteInt32(39, dest);
					break;
				case Status.RESOURCE_ID_IS_INVALID:
					ProtoWriter.WriteInt32(40, dest);
					break;
				case Status.RESOURCE_VERSION_IS_INVALID:
					ProtoWriter.WriteInt32(41, dest);
					break;
				case Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
					ProtoWriter.WriteInt32(42, dest);
					break;
				case Status.REQUESTED_BYTE_INDEX_IS_INVALID:
					ProtoWriter.WriteInt32(43, dest);
					break;
				case Status.RATING_ID_IS_INVALID:
					ProtoWriter.WriteInt32(44, dest);
					break;
				case Status.RATING_FILTER_IS_INVALID:
					ProtoWriter.WriteInt32(45, dest);
					break;
				case Status.RATING_LIMIT_IS_INVALID:
					ProtoWriter.WriteInt32(46, dest);
					break;
				case Status.RATING_ORDER_IS_INVALID:
					ProtoWriter.WriteInt32(47, dest);
					break;
				case Status.RATING_KEY_IS_INVALID:
					ProtoWriter.WriteInt32(48, dest);
					break;
				case Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(49, dest);
					break;
				case Status.RATING_SUBMISSION_IS_CLOSED:
					ProtoWriter.WriteInt32(50, dest);
					break;
				case Status.RATING_VALUE_IS_OUT_OF_RANGE:
					ProtoWriter.WriteInt32(51, dest);
					break;
				case Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
					ProtoWriter.WriteInt32(52, dest);
					break;
				case Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
					ProtoWriter.WriteInt32(53, dest);
					break;
				case Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
					ProtoWriter.WriteInt32(54, dest);
					break;
				case Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
					ProtoWriter.WriteInt32(55, dest);
					break;
				case Status.TWITTER_API_IS_UNAVAILABLE:
					ProtoWriter.WriteInt32(56, dest);
					break;
				case Status.COIN_BALANCE_IS_INSUFFICIENT:
					ProtoWriter.WriteInt32(57, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
					ProtoWriter.WriteInt32(58, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
					ProtoWriter.WriteInt32(59, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
					ProtoWriter.WriteInt32(60, dest);
					break;
				case Status.ACCOUNT_ID_ALREADY_EXISTS:
					ProtoWriter.WriteInt32(61, dest);
					break;
				case Status.REPOSITORY_DATA_NOT_FOUND:
					ProtoWriter.WriteInt32(62, dest);
					break;
				case Status.REPOSITORY_ATTRIBUTES_MISSING:
					ProtoWriter.WriteInt32(63, dest);
					break;
				case Status.REPOSITORY_TYPE_CONFLICT:
					ProtoWriter.WriteInt32(64, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_ID_INVALID:
					ProtoWriter.WriteInt32(65, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
					ProtoWriter.WriteInt32(66, dest);
					break;
				case Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
					ProtoWriter.WriteInt32(67, dest);
					break;
				case Status.TOURNAMENT_PLAYER_RECORD_MISSING:
					ProtoWriter.WriteInt32(68, dest);
					break;
				case Status.TOURNAMENT_NOT_ENTER:
					ProtoWriter.WriteInt32(69, dest);
					break;
				case Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
					ProtoWriter.WriteInt32(70, dest);
					break;
				case Status.TOURNAMENT_CONFIG_FIELD_MISSING:
					ProtoWriter.WriteInt32(71, dest);
					break;
				case Status.TOURNAMENT_CONFIG_INVALID_VALUE:
					ProtoWriter.WriteInt32(72, dest);
					break;
				case Status.TOURNAMENT_CONFIG_WRONG_ACTION:
					ProtoWriter.WriteInt32(73, dest);
					break;
				case Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(74, dest);
					break;
				case Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
					ProtoWriter.WriteInt32(75, dest);
					break;
				case Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
					ProtoWriter.WriteInt32(76, dest);
					break;
				case Status.VALIDATOR_APPLE_REJECTS_JSON:
					ProtoWriter.WriteInt32(77, dest);
					break;
				case Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
					ProtoWriter.WriteInt32(78, dest);
					break;
				case Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
					ProtoWriter.WriteInt32(79, dest);
					break;
				case Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
					ProtoWriter.WriteInt32(80, dest);
					break;
				case Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(81, dest);
					break;
				case Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
					ProtoWriter.WriteInt32(82, dest);
					break;
				case Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
					ProtoWriter.WriteInt32(83, dest);
					break;
				case Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
					ProtoWriter.WriteInt32(84, dest);
					break;
				case Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
					ProtoWriter.WriteInt32(85, dest);
					break;
				case Status.FOREIGN_LOGIN_FAILURE:
					ProtoWriter.WriteInt32(86, dest);
					break;
				case Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
					ProtoWriter.WriteInt32(87, dest);
					break;
				case Status.ACCOUNT_NEW_TOKEN_ADDED:
					ProtoWriter.WriteInt32(88, dest);
					break;
				case Status.NOTIFICATION_INVALID_SCHEDULE:
					ProtoWriter.WriteInt32(89, dest);
					break;
				case Status.AMP_INVALID_MATCH_ID:
					ProtoWriter.WriteInt32(90, dest);
					break;
				case Status.AMP_COIN_ACCOUNT_MISSING:
					ProtoWriter.WriteInt32(91, dest);
					break;
				case Status.AMP_MATCH_RECORD_ALREADY_POSTED:
					ProtoWriter.WriteInt32(92, dest);
					break;
				case Status.AMP_INVALID_MAX_PROGRESS:
					ProtoWriter.WriteInt32(93, dest);
					break;
				case Status.AMP_USER_NAME_MISSING:
					ProtoWriter.WriteInt32(94, dest);
					break;
				case Status.AMP_HAS_NOT_REGISTERED:
					ProtoWriter.WriteInt32(95, dest);
					break;
				case Status.AMP_HIT_ACTIVE_GAME_LIMIT:
					ProtoWriter.WriteInt32(96, dest);
					break;
				case Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
					ProtoWriter.WriteInt32(97, dest);
					break;
				case Status.AMP_PROGRESS_ALREADY_UPDATED:
					ProtoWriter.WriteInt32(98, dest);
					break;
				case Status.INVALID_CLIENT_VERSION:
					ProtoWriter.WriteInt32(100, dest);
					break;
				case Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
					ProtoWriter.WriteInt32(101, dest);
					break;
				default:
					// A status with no case here, such as a value cast from an integer outside the
					// enum, makes ThrowEnumException throw. Nothing after the field-1 header is
					// then written for this message.
					ProtoWriter.ThrowEnumException(dest, status);
					break;
			}
			// Field 2 is written only when its Specified flag is set. A false value is still sent
			// when the flag says so, while an unset flag omits the field completely.
			if (instance.is_authorizedSpecified)
			{
				bool is_authorized = instance.is_authorized;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(is_authorized, dest);
			}
			// Field 3 needs both the Specified flag and a non-null value, so a URL that is flagged
			// but null is left out without error.
			if (instance.oauth_urlSpecified)
			{
				string oauth_url = instance.oauth_url;
				if (oauth_url != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(oauth_url, dest);
				}
			}
			// Extension data is written last, after all known fields.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Same shape as the Facebook request writer: there are no known fields, only the subtype
		/// check and extension data.
		/// </summary>
		private static void Write(AuthorizeTwitterAccountRequest instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(AuthorizeTwitterAccountRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AuthorizeTwitterAccountRequest), instance.GetType());
			}
			// Extension data is the only content this message writes.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Collects every incoming field as extension data, creates the object lazily, and returns
		/// a new object for an empty message.
		/// </summary>
		private static AuthorizeTwitterAccountRequest Read(AuthorizeTwitterAccountRequest instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					AuthorizeTwitterAccountRequest authorizeTwitterAccountRequest = new AuthorizeTwitterAccountRequest();
					ProtoReader.NoteObject(authorizeTwitterAccountRequest, source);
					instance = authorizeTwitterAccountRequest;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				AuthorizeTwitterAccountRequest authorizeTwitterAccountRequest = new AuthorizeTwitterAccountRequest();
				ProtoReader.NoteObject(authorizeTwitterAccountRequest, source);
				instance = authorizeTwitterAccountRequest;
			}
			return instance;
		}

		/// <summary>
		/// Writes an AuthorizeTwitterAccountResponse with the same layout as the Facebook response
		/// writer: status in field 1, optional boolean in field 2, optional string in field 3, then
		/// extension data.
		/// </summary>
		private static void Write(AuthorizeTwitterAccountResponse instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(AuthorizeTwitterAccountResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AuthorizeTwitterAccountResponse), instance.GetType());
			}
			Status status = instance.status;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// This table duplicates the one in the Facebook response writer and must stay in step
			// with it and with the reader's decoding table; for example,
			// TWITTER_API_IS_UNAVAILABLE is written as 56.
			switch (status)
			{
				case Status.SUCCESS:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case Status.USER_NAME_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case Status.USER_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case Status.ACCOUNT_ID_IS_INVALID:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case Status.OS_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(11, dest);
					break;
				case Status.OS_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(12, dest);
					break;
				case Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(13, dest);
					break;
				case Status.HW_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(14, dest);
					break;
				case Status.HW_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(15, dest);
					break;
				case Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(16, dest);
					break;
				case Status.DEVICE_ID_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(17, dest);
					break;
				case Status.DEVICE_ID_IS_TOO_LONG:
					ProtoWriter.WriteInt32(18, dest);
					break;
				case Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(19, dest);
					break;
				case Status.PRODUCT_NAME_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(20, dest);
					break;
				case Status.PRODUCT_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(21, dest);
					break;
				case Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(22, dest);
					break;
				case Status.PRODUCT_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(23, dest);
					break;
				case Status.PRODUCT_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(24, dest);
					break;
				case Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(25, dest);
					break;
				case Status.FACEBOOK_UID_IS_INVALID:
					ProtoWriter.WriteInt32(26, dest);
					break;
				case Status.FACEBOOK_SESSION_KEY_IS_INVALID:
					ProtoWriter.WriteInt32(27, dest);
					break;
				case Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
					ProtoWriter.WriteInt32(28, dest);
					break;
				case Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
					ProtoWriter.WriteInt32(29, dest);
					break;
				case Status.FACEBOOK_API_IS_BORKEN:
					ProtoWriter.WriteInt32(30, dest);
					break;
				case Status.EVENT_IS_INVALID_FOR_PRODUCT:
					ProtoWriter.WriteInt32(31, dest);
					break;
				case Status.EVENT_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(32, dest);
					break;
				case Status.EVENT_DATA_IS_TOO_LARGE:
					ProtoWriter.WriteInt32(33, dest);
					break;
				case Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
					ProtoWriter.WriteInt32(34, dest);
					break;
				case Status.GROUP_ID_IS_INVALID:
					ProtoWriter.WriteInt32(35, dest);
					break;
				case Status.INVITATION_CREATION_HAS_FAILED:
					ProtoWriter.WriteInt32(36, dest);
					break;
				case Status.INVITATION_HAS_BEEN_ANSWERED:
					ProtoWriter.WriteInt32(37, dest);
					break;
				case Status.INVITATION_DOES_NOT_EXIST:
					ProtoWriter.WriteInt32(38, dest);
					break;
				case Status.INVITATION_GUEST_IS_HOST:
					ProtoWriter.WriteInt32(39, dest);
					break;
				case Status.RESOURCE_ID_IS_INVALID:
					ProtoWriter.WriteInt32(40, dest);
					break;
				case Status.RESOURCE_VERSION_IS_INVALID:
					ProtoWriter.WriteInt32(41, dest);
					break;
				case Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
					ProtoWriter.WriteInt32(42, dest);
					break;
				case Status.REQUESTED_BYTE_INDEX_IS_INVALID:
					ProtoWriter.WriteInt32(43, dest);
					break;
				case Status.RATING_ID_IS_INVALID:
					ProtoWriter.WriteInt32(44, dest);
					break;
				case Status.RATING_FILTER_IS_INVALID:
					ProtoWriter.WriteInt32(45, dest);
					break;
				case Status.RATING_LIMIT_IS_INVALID:
					ProtoWriter.WriteInt32(46, dest);
					break;
				case Status.RATING_ORDER_IS_INVALID:
					ProtoWriter.WriteInt32(47, dest);
					break;
				case Status.RATING_KEY_IS_INVALID:
					ProtoWriter.WriteInt32(48, dest);
					break;
				case Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(49, dest);
					break;
				case Status.RATING_SUBMISSION_IS_CLOSED:
					ProtoWriter.WriteInt32(50, dest);
					break;
				case Status.RATING_VALUE_IS_OUT_OF_RANGE:
					ProtoWriter.WriteInt32(51, dest);
					break;
				case Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
					ProtoWriter.WriteInt32(52, dest);
					break;
				case Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
					ProtoWriter.WriteInt32(53, dest);
					break;
				case Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
					ProtoWriter.WriteInt32(54, dest);
					break;
				case Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
					ProtoWriter.WriteInt32(55, dest);
					break;
				case Status.TWITTER_API_IS_UNAVAILABLE:
					ProtoWriter.WriteInt32(56, dest);
					break;
				case Status.COIN_BALANCE_IS_INSUFFICIENT:
					ProtoWriter.WriteInt32(57, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
					ProtoWriter.WriteInt32(58, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
					ProtoWriter.WriteInt32(59, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
					ProtoWriter.WriteInt32(60, dest);
					break;
				case Status.ACCOUNT_ID_ALREADY_EXISTS:
					ProtoWriter.WriteInt32(61, dest);
					break;
				case Status.REPOSITORY_DATA_NOT_FOUND:
					ProtoWriter.WriteInt32(62, dest);
					break;
				case Status.REPOSITORY_ATTRIBUTES_MISSING:
					ProtoWriter.WriteInt32(63, dest);
					break;
				case Status.REPOSITORY_TYPE_CONFLICT:
					ProtoWriter.WriteInt32(64, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_ID_INVALID:
					ProtoWriter.WriteInt32(65, dest);
					break;
				case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
					ProtoWriter.WriteInt32(66, dest);
					break;
				case Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
					ProtoWriter.WriteInt32(67, dest);
					break;
				case Status.TOURNAMENT_PLAYER_RECORD_MISSING:
					ProtoWriter.WriteInt32(68, dest);
					break;
				case Status.TOURNAMENT_NOT_ENTER:
					ProtoWriter.WriteInt32(69, dest);
					break;
				case Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
					ProtoWriter.WriteInt32(70, dest);
					break;
				case Status.TOURNAMENT_CONFIG_FIELD_MISSING:
					ProtoWriter.WriteInt32(71, dest);
					break;
				case Status.TOURNAMENT_CONFIG_INVALID_VALUE:
					ProtoWriter.WriteInt32(72, dest);
					break;
				case Status.TOURNAMENT_CONFIG_WRONG_ACTION:
					ProtoWriter.WriteInt32(73, dest);
					break;
				case Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(74, dest);
					break;
				case Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
					ProtoWriter.WriteInt32(75, dest);
					break;
				case Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
					ProtoWriter.WriteInt32(76, dest);
					break;
				case Status.VALIDATOR_APPLE_REJECTS_JSON:
					ProtoWriter.WriteInt32(77, dest);
					break;
				case Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
					ProtoWriter.WriteInt32(78, dest);
					break;
				case Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
					ProtoWriter.WriteInt32(79, dest);
					break;
				case Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
					ProtoWriter.WriteInt32(80, dest);
					break;
				case Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(81, dest);
					break;
				case Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
					ProtoWriter.WriteInt32(82, dest);
					break;
				case Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
					ProtoWriter.WriteInt32(83, dest);
					break;
				case Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
					ProtoWriter.WriteInt32(84, dest);
					break;
				case Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
					ProtoWriter.WriteInt32(85, dest);
					break;
				case Status.FOREIGN_LOGIN_FAILURE:
					ProtoWriter.WriteInt32(86, dest);
					break;
				case Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
					ProtoWriter.WriteInt32(87, dest);
					break;
				case Status.ACCOUNT_NEW_TOKEN_ADDED:
					ProtoWriter.WriteInt32(88, dest);
					break;
				case Status.NOTIFICATION_INVALID_SCHEDULE:
					ProtoWriter.WriteInt32(89, dest);
					break;
				case Status.AMP_INVALID_MATCH_ID:
					ProtoWriter.WriteInt32(90, dest);
					break;
				case Status.AMP_COIN_ACCOUNT_MISSING:
					ProtoWriter.WriteInt32(91, dest);
					break;
				case Status.AMP_MATCH_RECORD_ALREADY_POSTED:
					ProtoWriter.WriteInt32(92, dest);
					break;
				case Status.AMP_INVALID_MAX_PROGRESS:
					ProtoWriter.WriteInt32(93, dest);
					break;
				case Status.AMP_USER_NAME_MISSING:
					ProtoWriter.WriteInt32(94, dest);
					break;
				case Status.AMP_HAS_NOT_REGISTERED:
					ProtoWriter.WriteInt32(95, dest);
					break;
				case Status.AMP_HIT_ACTIVE_GAME_LIMIT:
					ProtoWriter.WriteInt32(96, dest);
					break;
				case Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
					ProtoWriter.WriteInt32(97, dest);
					break;
				case Status.AMP_PROGRESS_ALREADY_UPDATED:
					ProtoWriter.WriteInt32(98, dest);
					break;
				case Status.INVALID_CLIENT_VERSION:
					ProtoWriter.WriteInt32(100, dest);
					break;
				case Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
					ProtoWriter.WriteInt32(101, dest);
					break;
				default:
					// An unmapped status throws here, after the field-1 header has already been
					// written.
					ProtoWriter.ThrowEnumException(dest, status);
					break;
			}
			// is_authorized is sent only when is_authorizedSpecified is true, so the flag, not the
			// value, decides whether field 2 appears.
			if (instance.is_authorizedSpecified)
			{
				bool is_authorized = instance.is_authorized;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(is_authorized, dest);
			}
			// oauth_url is emitted only if it is both marked as specified and non-null.
			if (instance.oauth_urlSpecified)
			{
				string oauth_url = instance.oauth_url;
				if (oauth_url != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(oauth_url, dest);
				}
			}
			// Appends any extension data kept on the instance, so fields this writer does not know
			// are written back out.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
