/*
 * Encodes and decodes two message types with protobuf-net's low-level ProtoWriter and ProtoReader,
 * inside a partial TypeModel subclass. Each Write emits its fields by number and then re-emits any
 * stored extension data. Each Read loops over field headers until header 0, creating the instance
 * lazily and returning it. Status values are translated by two hand-written switches that must
 * stay in step with each other. The nested dataMap is handled by separate Map overloads of Write
 * and Read, called inside a sub-item bracket.
 */
using System;
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;
	
namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
			
			/// <summary>
			/// Emits status as field 1, key as field 2 only when non-null, version as field 3, and
			/// dataMap as field 4 only when non-null, then the extension data. Status and version
			/// are written even when they hold their default values, so a reader always receives
			/// fields 1 and 3.
			/// </summary>
			private static void Write(RepositoryGetDataResponse instance, ProtoWriter dest)
			{
				// Exact type comparison: a derived instance throws instead of being written as the
				// base type, because fields that only the subclass has would otherwise be dropped
				// without notice.
				if (instance.GetType() != typeof(RepositoryGetDataResponse)) ThrowUnexpectedSubtype(typeof(RepositoryGetDataResponse), instance.GetType());
				Status val = instance.status;
				// The header goes out before the value is chosen, so each branch of the following
				// switch must either write exactly one varint or throw.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// Each Status member is mapped to an explicit wire number instead of being cast,
				// so the enum's C# values do not have to match the numbers on the wire. The wire
				// numbers have gaps: no member here uses 5 to 8, 10 or 99. For example,
				// ACCOUNT_ID_IS_INVALID is sent as 9. Any change here must also be made to the
				// matching switch in Read, or values will not round-trip.
				switch (val)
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
				// SUCCESS_NUM_DAYS_TO_EXPIRE is written as 101, which the Read switch maps back to
				// the same member.
				case Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
					ProtoWriter.WriteInt32(101, dest);
					break;
				// A Status value that matches no case, such as an integer cast to the enum,
				// throws. No unmapped number is ever written.
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
				}
				// A null key leaves field 2 out of the message completely. An empty string is
				// still written, as a zero-length field.
				string key = instance.key;
				if (key != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(key, dest);
				}
				// Version is written even when it is 0, unlike key and dataMap, which are left out
				// when null.
				int version = instance.version;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(version, dest);
				
				Map dataMap = instance.dataMap;
				if (dataMap != null)
				{
					// WireType.String marks a length-prefixed payload. StartSubItem and EndSubItem
					// enclose the Map overload's output so that it is framed as one nested
					// message. The token from StartSubItem must go back to the matching
					// EndSubItem, and nested sub-items must be closed in reverse order.
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(dataMap, dest);
					Write(dataMap, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
				// Writes back any unknown fields that Read stored on this instance, so a message
				// that is read and then written again keeps fields this code does not model.
				ProtoWriter.AppendExtensionData(instance, dest);
			}
			/// <summary>
			/// Merges into the instance passed in, or builds a new one when the argument is null.
			/// Fields may arrive in any order and may repeat. For scalar fields the last value read
			/// wins, and header 0 ends the loop.
			/// </summary>
			private static RepositoryGetDataResponse Read(RepositoryGetDataResponse instance, ProtoReader source)
			{
				while (true)
				{
					switch (source.ReadFieldHeader())
					{
					case 1:
						{
							// Every case repeats this lazy creation, so the object exists
							// whichever field is read first. NoteObject registers the new object
							// with the reader before any of its fields are filled in.
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							// Reads the varint and maps it back to a Status member, mirroring the
							// Write switch. For example, 62 becomes REPOSITORY_DATA_NOT_FOUND and
							// 100 becomes INVALID_CLIENT_VERSION.
							int statusValue = source.ReadInt32();
							switch (statusValue)
							{
							case 0:
								instance.status = Status.SUCCESS;
								break;
							case 1:
								instance.status = Status.USER_NAME_IS_TOO_SHORT;
								break;
							case 2:
								instance.status = Status.USER_NAME_IS_TOO_LONG;
								break;
							case 3:
								instance.status = Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
								break;
							case 4:
								instance.status = Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
								break;
							case 9:
								instance.status = Status.ACCOUNT_ID_IS_INVALID;
								break;
							case 11:
								instance.status = Status.OS_VERSION_IS_TOO_SHORT;
								break;
							case 12:
								instance.status = Status.OS_VERSION_IS_TOO_LONG;
								break;
							case 13:
								instance.status = Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
								break;
							case 14:
								instance.status = Status.HW_VERSION_IS_TOO_SHORT;
								break;
							case 15:
								instance.status = Status.HW_VERSION_IS_TOO_LONG;
								break;
							case 16:
								instance.status = Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
								break;
							case 17:
								instance.status = Status.DEVICE_ID_IS_TOO_SHORT;
								break;
							case 18:
								instance.status = Status.DEVICE_ID_IS_TOO_LONG;
								break;
							case 19:
								instance.status = Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
								break;
							case 20:
								instance.status = Status.PRODUCT_NAME_IS_TOO_SHORT;
								break;
							case 21:
								instance.status = Status.PRODUCT_NAME_IS_TOO_LONG;
								break;
							case 22:
								instance.status = Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
								break;
							case 23:
								instance.status = Status.PRODUCT_VERSION_IS_TOO_SHORT;
								break;
							case 24:
								instance.status = Status.PRODUCT_VERSION_IS_TOO_LONG;
								break;
							case 25:
								instance.status = Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
								break;
							case 26:
								instance.status = Status.FACEBOOK_UID_IS_INVALID;
								break;
							case 27:
								instance.status = Status.FACEBOOK_SESSION_KEY_IS_INVALID;
								break;
							case 28:
								instance.status = Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
								break;
							case 29:
								instance.status = Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
								break;
							case 30:
								instance.status = Status.FACEBOOK_API_IS_BORKEN;
								break;
							case 31:
								instance.status = Status.EVENT_IS_INVALID_FOR_PRODUCT;
								break;
							case 32:
								instance.status = Status.EVENT_NAME_IS_TOO_LONG;
								break;
							case 33:
								instance.status = Status.EVENT_DATA_IS_TOO_LARGE;
								break;
							case 34:
								instance.status = Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
								break;
							case 35:
								instance.status = Status.GROUP_ID_IS_INVALID;
								break;
							case 36:
								instance.status = Status.INVITATION_CREATION_HAS_FAILED;
								break;
							case 37:
								instance.status = Status.INVITATION_HAS_BEEN_ANSWERED;
								break;
							case 38:
								instance.status = Status.INVITATION_DOES_NOT_EXIST;
								break;
							case 39:
								instance.status = Status.INVITATION_GUEST_IS_HOST;
								break;
							case 40:
								instance.status = Status.RESOURCE_ID_IS_INVALID;
								break;
							case 41:
								instance.status = Status.RESOURCE_VERSION_IS_INVALID;
								break;
							case 42:
								instance.status = Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
								break;
							case 43:
								instance.status = Status.REQUESTED_BYTE_INDEX_IS_INVALID;
								break;
							case 44:
								instance.status = Status.RATING_ID_IS_INVALID;
								break;
							case 45:
								instance.status = Status.RATING_FILTER_IS_INVALID;
								break;
							case 46:
								instance.status = Status.RATING_LIMIT_IS_INVALID;
								break;
							case 47:
								instance.status = Status.RATING_ORDER_IS_INVALID;
								break;
							case 48:
								instance.status = Status.RATING_KEY_IS_INVALID;
								break;
							case 49:
								instance.status = Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
								break;
							case 50:
								instance.status = Status.RATING_SUBMISSION_IS_CLOSED;
								break;
							case 51:
								instance.status = Status.RATING_VALUE_IS_OUT_OF_RANGE;
								break;
							case 52:
								instance.status = Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
								break;
							case 53:
								instance.status = Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
								break;
							case 54:
								instance.status = Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
								break;
							case 55:
								instance.status = Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
								break;
							case 56:
								instance.status = Status.TWITTER_API_IS_UNAVAILABLE;
								break;
							case 57:
								instance.status = Status.COIN_BALANCE_IS_INSUFFICIENT;
								break;
							case 58:
								instance.status = Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
								break;
							case 59:
								instance.status = Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
								break;
							case 60:
								instance.status = Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
								break;
							case 61:
								instance.status = Status.ACCOUNT_ID_ALREADY_EXISTS;
								break;
							case 62:
								instance.status = Status.REPOSITORY_DATA_NOT_FOUND;
								break;
							case 63:
								instance.status = Status.REPOSITORY_ATTRIBUTES_MISSING;
								break;
							case 64:
								instance.status = Status.REPOSITORY_TYPE_CONFLICT;
								break;
							case 65:
								instance.status = Status.TOURNAMENT_SCHEDULE_ID_INVALID;
								break;
							case 66:
								instance.status = Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
								break;
							case 67:
								instance.status = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
								break;
							case 68:
								instance.status = Status.TOURNAMENT_PLAYER_RECORD_MISSING;
								break;
							case 69:
								instance.status = Status.TOURNAMENT_NOT_ENTER;
								break;
							case 70:
								instance.status = Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
								break;
							case 71:
								instance.status = Status.TOURNAMENT_CONFIG_FIELD_MISSING;
								break;
							case 72:
								instance.status = Status.TOURNAMENT_CONFIG_INVALID_VALUE;
								break;
							case 73:
								instance.status = Status.TOURNAMENT_CONFIG_WRONG_ACTION;
								break;
							case 74:
								instance.status = Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
								break;
							case 75:
								instance.status = Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
								break;
							case 76:
								instance.status = Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
								break;
							case 77:
								instance.status = Status.VALIDATOR_APPLE_REJECTS_JSON;
								break;
							case 78:
								instance.status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
								break;
							case 79:
								instance.status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
								break;
							case 80:
								instance.status = Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
								break;
							case 81:
								instance.status = Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
								break;
							case 82:
								instance.status = Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
								break;
							case 83:
								instance.status = Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
								break;
							case 84:
								instance.status = Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
								break;
							case 85:
								instance.status = Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
								break;
							case 86:
								instance.status = Status.FOREIGN_LOGIN_FAILURE;
								break;
							case 87:
								instance.status = Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
								break;
							case 88:
								instance.status = Status.ACCOUNT_NEW_TOKEN_ADDED;
								break;
							case 89:
								instance.status = Status.NOTIFICATION_INVALID_SCHEDULE;
								break;
							case 90:
								instance.status = Status.AMP_INVALID_MATCH_ID;
								break;
							case 91:
								instance.status = Status.AMP_COIN_ACCOUNT_MISSING;
								break;
							case 92:
								instance.status = Status.AMP_MATCH_RECORD_ALREADY_POSTED;
								break;
							case 93:
								instance.status = Status.AMP_INVALID_MAX_PROGRESS;
								break;
							case 94:
								instance.status = Status.AMP_USER_NAME_MISSING;
								break;
							case 95:
								instance.status = Status.AMP_HAS_NOT_REGISTERED;
								break;
							case 96:
								instance.status = Status.AMP_HIT_ACTIVE_GAME_LIMIT;
								break;
							case 97:
								instance.status = Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
								break;
							case 98:
								instance.status = Status.AMP_PROGRESS_ALREADY_UPDATED;
								break;
							// Wire number 99 has no case, so it falls to the default branch and
							// throws.
							case 100:
								instance.status = Status.INVALID_CLIENT_VERSION;
								break;
							case 101:
								instance.status = Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
								break;
							// Any number without a mapping, such as 5, 10 or a value added by a
							// newer sender, throws here. An undefined value is never stored in
							// status.
							default:
								source.ThrowEnumException(typeof(Status), statusValue);
								break;
							}
							// continue goes back to read the next field header. Only the header-0
							// case leaves the loop.
							continue;
						}
					case 2:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							// The key is assigned only when ReadString returns non-null. When
							// merging into an existing instance, a null result keeps the key that
							// was already there.
							string text = source.ReadString();
							if (text != null)
							{
								instance.key = text;
							}
							continue;
						}
					case 3:
						if (instance == null)
						{
							RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						// If field 3 appears twice, the second value overwrites the first. For
						// example, version 4 followed by version 7 leaves 7.
						instance.version = source.ReadInt32();
						continue;
					
					case 4:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							// The current dataMap is passed to the Map overload of Read, so a
							// repeated field 4 merges into the existing map instead of starting a
							// new one. The field is only assigned when the result is non-null, so
							// a null result never clears an existing map.
							Map existingValue = instance.dataMap;
							// StartSubItem limits reading to the length-prefixed payload, and
							// EndSubItem afterwards moves the reader past it. Without that
							// pairing, the next header would be read from the wrong position.
							SubItemToken token = ProtoReader.StartSubItem(source);
							Map val = Read(existingValue, source);
							ProtoReader.EndSubItem(token, source);
							Map val2 = val;
							if (val2 != null)
							{
								instance.dataMap = val2;
							}
							continue;
						}
					// Any field number other than 0 to 4 is kept as extension data on the instance
					// instead of being discarded. The Write method later re-emits it through
					// AppendExtensionData. The default label appears before case 0, but order does
					// not matter in a C# switch.
					default:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							source.AppendExtensionData(instance);
							continue;
						}
					// Header 0 marks the end of the input or of the current sub-item. The instance
					// is created here if needed, so an empty payload returns a default object
					// instead of null.
					case 0:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							return instance;
						}
					}
				}
			}
			
			/// <summary>
			/// Writes version as field 1 even when it is 0, then any stored extension data. This
			/// request type has no optional fields.
			/// </summary>
			private static void Write(RepositoryGetRawDataRequest instance, ProtoWriter dest)
			{
				// As in the response writer, a derived instance throws instead of being written as
				// this type.
				if (instance.GetType() != typeof(RepositoryGetRawDataRequest)) ThrowUnexpectedSubtype(typeof(RepositoryGetRawDataRequest), instance.GetType());
				int version = instance.version;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(version, dest);
				ProtoWriter.AppendExtensionData(instance, dest);
			}
			/// <summary>
			/// Follows the same loop pattern as the response Read. Field 1 sets version, any other
			/// number is stored as extension data, and header 0 returns the instance, creating it
			/// first if needed.
			/// </summary>
			private static RepositoryGetRawDataRequest Read(RepositoryGetRawDataRequest instance, ProtoReader source)
			{
				while (true)
				{
					switch (source.ReadFieldHeader())
					{
					case 1:
						if (instance == null)
						{
							RepositoryGetRawDataRequest obj = new RepositoryGetRawDataRequest();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						// If field 1 repeats, the last value wins. For example, a stream holding 3
						// and then 5 yields version 5.
						instance.version = source.ReadInt32();
						continue;
					// Unknown fields are kept on the instance, so the request writer can emit them
					// again unchanged.
					default:
						{
							if (instance == null)
							{
								RepositoryGetRawDataRequest obj = new RepositoryGetRawDataRequest();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							source.AppendExtensionData(instance);
							continue;
						}
					// When no header is found before the end, this returns a new request whose
					// version keeps its default value.
					case 0:
						{
							if (instance == null)
							{
								RepositoryGetRawDataRequest obj = new RepositoryGetRawDataRequest();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							return instance;
						}
					}
				}
			}
	}
}
