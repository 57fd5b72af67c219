/*
 * Converts two protobuf messages to and from the protobuf wire format: a ratings-by-id response
 * carrying a status code and a list of ratings, and a request carrying a single resource id. Each
 * message has a Write method that emits fields in order to a ProtoWriter and a Read method that
 * pulls field headers from a ProtoReader until the message ends. The Read methods build the target
 * object lazily on the first field they see, register it with the reader, and fall back to an
 * empty instance so they never return null. Rating elements are delegated to the Rating overloads
 * of Write and Read in the same partial class, wrapped in sub-item tokens. Fields a method does
 * not recognise are kept as extension data on the read side and written back out by
 * AppendExtensionData on the write side.
 */
using NetMessages;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Serialises a response as field 1 (status, varint) followed by zero or more field 2
		/// entries (one length-delimited Rating each), then any preserved unknown fields. The
		/// caller must pass a non-null instance, because a.GetType() is called before anything
		/// else.
		/// </summary>
		private static void Write(GetRatingsByIdResponse a, ProtoWriter b)
		{
			// Only the exact type is accepted; an instance of a derived class throws here before
			// any bytes are written.
			if (a.GetType() != typeof(GetRatingsByIdResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetRatingsByIdResponse), a.GetType());
			}
			// The status header is written unconditionally, so even SUCCESS (0) goes on the wire.
			// For example, SUCCESS yields tag byte 0x08 ((1 << 3) | varint) followed by 0x00.
			Status status = a.status;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Each enum member is mapped to an explicit wire number rather than cast, so the wire
			// value is fixed by this table. The Read method below must hold the exact inverse
			// mapping, or values will not survive a round trip.
			switch (status)
			{
			case Status.SUCCESS:
			{
				ProtoWriter.WriteInt32(0, b);
				break;
			}
			case Status.USER_NAME_IS_TOO_SHORT:
			{
				ProtoWriter.WriteInt32(1, b);
				break;
			}
			case Status.USER_NAME_IS_TOO_LONG:
			{
				ProtoWriter.WriteInt32(2, b);
				break;
			}
			case Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
			{
				ProtoWriter.WriteInt32(3, b);
				break;
			}
			case Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
			{
				ProtoWriter.WriteInt32(4, b);
				break;
			}
			case Status.ACCOUNT_ID_IS_INVALID:
			{
				// The wire numbers are not contiguous: no case writes 5 to 8 or 10, so a peer
				// sending one of those values fails in the Read switch below.
				ProtoWriter.WriteInt32(9, b);
				break;
			}
			case Status.OS_VERSION_IS_TOO_SHORT:
			{
				ProtoWriter.WriteInt32(11, b);
				break;
			}
			case Status.OS_VERSION_IS_TOO_LONG:
			{
				ProtoWriter.WriteInt32(12, b);
				break;
			}
			case Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
			{
				ProtoWriter.WriteInt32(13, b);
				break;
			}
			case Status.HW_VERSION_IS_TOO_SHORT:
			{
				ProtoWriter.WriteInt32(14, b);
				break;
			}
			case Status.HW_VERSION_IS_TOO_LONG:
			{
				ProtoWriter.WriteInt32(15, b);
				break;
			}
			case Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
			{
				ProtoWriter.WriteInt32(16, b);
				break;
			}
			case Status.DEVICE_ID_IS_TOO_SHORT:
			{
				ProtoWriter.WriteInt32(17, b);
				break;
			}
			case Status.DEVICE_ID_IS_TOO_LONG:
			{
				ProtoWriter.WriteInt32(18, b);
				break;
			}
			case Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
			{
				ProtoWriter.WriteInt32(19, b);
				break;
			}
			case Status.PRODUCT_NAME_IS_TOO_SHORT:
			{
				ProtoWriter.WriteInt32(20, b);
				break;
			}
			case Status.PRODUCT_NAME_IS_TOO_LONG:
			{
				ProtoWriter.WriteInt32(21, b);
				break;
			}
			case Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
			{
				ProtoWriter.WriteInt32(22, b);
				break;
			}
			case Status.PRODUCT_VERSION_IS_TOO_SHORT:
			{
				ProtoWriter.WriteInt32(23, b);
				break;
			}
			case Status.PRODUCT_VERSION_IS_TOO_LONG:
			{
				ProtoWriter.WriteInt32(24, b);
				break;
			}
			case Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
			{
				ProtoWriter.WriteInt32(25, b);
				break;
			}
			case Status.FACEBOOK_UID_IS_INVALID:
			{
				ProtoWriter.WriteInt32(26, b);
				break;
			}
			case Status.FACEBOOK_SESSION_KEY_IS_INVALID:
			{
				ProtoWriter.WriteInt32(27, b);
				break;
			}
			case Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
			{
				ProtoWriter.WriteInt32(28, b);
				break;
			}
			case Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
			{
				ProtoWriter.WriteInt32(29, b);
				break;
			}
			case Status.FACEBOOK_API_IS_BORKEN:
			{
				ProtoWriter.WriteInt32(30, b);
				break;
			}
			case Status.EVENT_IS_INVALID_FOR_PRODUCT:
			{
				ProtoWriter.WriteInt32(31, b);
				break;
			}
			case Status.EVENT_NAME_IS_TOO_LONG:
			{
				ProtoWriter.WriteInt32(32, b);
				break;
			}
			case Status.EVENT_DATA_IS_TOO_LARGE:
			{
				ProtoWriter.WriteInt32(33, b);
				break;
			}
			case Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
			{
				ProtoWriter.WriteInt32(34, b);
				break;
			}
			case Status.GROUP_ID_IS_INVALID:
			{
				ProtoWriter.WriteInt32(35, b);
				break;
			}
			case Status.INVITATION_CREATION_HAS_FAILED:
			{
				ProtoWriter.WriteInt32(36, b);
				break;
			}
			case Status.INVITATION_HAS_BEEN_ANSWERED:
			{
				ProtoWriter.WriteInt32(37, b);
				break;
			}
			case Status.INVITATION_DOES_NOT_EXIST:
			{
				ProtoWriter.WriteInt32(38, b);
				break;
			}
			case Status.INVITATION_GUEST_IS_HOST:
			{
				ProtoWriter.WriteInt32(39, b);
				break;
			}
			case Status.RESOURCE_ID_IS_INVALID:
			{
				ProtoWriter.WriteInt32(40, b);
				break;
			}
			case Status.RESOURCE_VERSION_IS_INVALID:
			{
				ProtoWriter.WriteInt32(41, b);
				break;
			}
			case Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
			{
				ProtoWriter.WriteInt32(42, b);
				break;
			}
			case Status.REQUESTED_BYTE_INDEX_IS_INVALID:
			{
				ProtoWriter.WriteInt32(43, b);
				break;
			}
			case Status.RATING_ID_IS_INVALID:
			{
				ProtoWriter.WriteInt32(44, b);
				break;
			}
			case Status.RATING_FILTER_IS_INVALID:
			{
				ProtoWriter.WriteInt32(45, b);
				break;
			}
			case Status.RATING_LIMIT_IS_INVALID:
			{
				ProtoWriter.WriteInt32(46, b);
				break;
			}
			case Status.RATING_ORDER_IS_INVALID:
			{
				ProtoWriter.WriteInt32(47, b);
				break;
			}
			case Status.RATING_KEY_IS_INVALID:
			{
				ProtoWriter.WriteInt32(48, b);
				break;
			}
			case Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
			{
				ProtoWriter.WriteInt32(49, b);
				break;
			}
			case Status.RATING_SUBMISSION_IS_CLOSED:
			{
				ProtoWriter.WriteInt32(50, b);
				break;
			}
			case Status.RATING_VALUE_IS_OUT_OF_RANGE:
			{
				ProtoWriter.WriteInt32(51, b);
				break;
			}
			case Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
			{
				ProtoWriter.WriteInt32(52, b);
				break;
			}
			case Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
			{
				ProtoWriter.WriteInt32(53, b);
				break;
			}
			case Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
			{
				ProtoWriter.WriteInt32(54, b);
				break;
			}
			case Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
			{
				ProtoWriter.WriteInt32(55, b);
				break;
			}
			case Status.TWITTER_API_IS_UNAVAILABLE:
			{
				ProtoWriter.WriteInt32(56, b);
				break;
			}
			case Status.COIN_BALANCE_IS_INSUFFICIENT:
			{
				ProtoWriter.WriteInt32(57, b);
				break;
			}
			case Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
			{
				ProtoWriter.WriteInt32(58, b);
				break;
			}
			case Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
			{
				ProtoWriter.WriteInt32(59, b);
				break;
			}
			case Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
			{
				ProtoWriter.WriteInt32(60, b);
				break;
			}
			case Status.ACCOUNT_ID_ALREADY_EXISTS:
			{
				ProtoWriter.WriteInt32(61, b);
				break;
			}
			case Status.REPOSITORY_DATA_NOT_FOUND:
			{
				ProtoWriter.WriteInt32(62, b);
				break;
			}
			case Status.REPOSITORY_ATTRIBUTES_MISSING:
			{
				ProtoWriter.WriteInt32(63, b);
				break;
			}
			case Status.REPOSITORY_TYPE_CONFLICT:
			{
				ProtoWriter.WriteInt32(64, b);
				break;
			}
			case Status.TOURNAMENT_SCHEDULE_ID_INVALID:
			{
				ProtoWriter.WriteInt32(65, b);
				break;
			}
			case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
			{
				ProtoWriter.WriteInt32(66, b);
				break;
			}
			case Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
			{
				ProtoWriter.WriteInt32(67, b);
				break;
			}
			case Status.TOURNAMENT_PLAYER_RECORD_MISSING:
			{
				ProtoWriter.WriteInt32(68, b);
				break;
			}
			case Status.TOURNAMENT_NOT_ENTER:
			{
				ProtoWriter.WriteInt32(69, b);
				break;
			}
			case Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
			{
				ProtoWriter.WriteInt32(70, b);
				break;
			}
			case Status.TOURNAMENT_CONFIG_FIELD_MISSING:
			{
				ProtoWriter.WriteInt32(71, b);
				break;
			}
			case Status.TOURNAMENT_CONFIG_INVALID_VALUE:
			{
				ProtoWriter.WriteInt32(72, b);
				break;
			}
			case Status.TOURNAMENT_CONFIG_WRONG_ACTION:
			{
				ProtoWriter.WriteInt32(73, b);
				break;
			}
			case Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
			{
				ProtoWriter.WriteInt32(74, b);
				break;
			}
			case Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
			{
				ProtoWriter.WriteInt32(75, b);
				break;
			}
			case Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
			{
				ProtoWriter.WriteInt32(76, b);
				break;
			}
			case Status.VALIDATOR_APPLE_REJECTS_JSON:
			{
				ProtoWriter.WriteInt32(77, b);
				break;
			}
			case Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
			{
				ProtoWriter.WriteInt32(78, b);
				break;
			}
			case Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
			{
				ProtoWriter.WriteInt32(79, b);
				break;
			}
			case Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
			{
				ProtoWriter.WriteInt32(80, b);
				break;
			}
			case Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
			{
				ProtoWriter.WriteInt32(81, b);
				break;
			}
			case Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
			{
				ProtoWriter.WriteInt32(82, b);
				break;
			}
			case Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
			{
				ProtoWriter.WriteInt32(83, b);
				break;
			}
			case Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
			{
				ProtoWriter.WriteInt32(84, b);
				break;
			}
			case Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
			{
				ProtoWriter.WriteInt32(85, b);
				break;
			}
			case Status.FOREIGN_LOGIN_FAILURE:
			{
				ProtoWriter.WriteInt32(86, b);
				break;
			}
			case Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
			{
				ProtoWriter.WriteInt32(87, b);
				break;
			}
			case Status.ACCOUNT_NEW_TOKEN_ADDED:
			{
				ProtoWriter.WriteInt32(88, b);
				break;
			}
			case Status.NOTIFICATION_INVALID_SCHEDULE:
			{
				ProtoWriter.WriteInt32(89, b);
				break;
			}
			case Status.AMP_INVALID_MATCH_ID:
			{
				ProtoWriter.WriteInt32(90, b);
				break;
			}
			case Status.AMP_COIN_ACCOUNT_MISSING:
			{
				ProtoWriter.WriteInt32(91, b);
				break;
			}
			case Status.AMP_MATCH_RECORD_ALREADY_POSTED:
			{
				ProtoWriter.WriteInt32(92, b);
				break;
			}
			case Status.AMP_INVALID_MAX_PROGRESS:
			{
				ProtoWriter.WriteInt32(93, b);
				break;
			}
			case Status.AMP_USER_NAME_MISSING:
			{
				ProtoWriter.WriteInt32(94, b);
				break;
			}
			case Status.AMP_HAS_NOT_REGISTERED:
			{
				ProtoWriter.WriteInt32(95, b);
				break;
			}
			case Status.AMP_HIT_ACTIVE_GAME_LIMIT:
			{
				ProtoWriter.WriteInt32(96, b);
				break;
			}
			case Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
			{
				ProtoWriter.WriteInt32(97, b);
				break;
			}
			case Status.AMP_PROGRESS_ALREADY_UPDATED:
			{
				ProtoWriter.WriteInt32(98, b);
				break;
			}
			case Status.INVALID_CLIENT_VERSION:
			{
				// Wire number 99 is also skipped; INVALID_CLIENT_VERSION is 100 and
				// SUCCESS_NUM_DAYS_TO_EXPIRE is 101.
				ProtoWriter.WriteInt32(100, b);
				break;
			}
			case Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
			{
				ProtoWriter.WriteInt32(101, b);
				break;
			}
			// Any status value outside the cases above reaches this branch, for example an integer
			// cast into Status, and the writer raises an enum exception instead of emitting an
			// unmapped number.
			default:
			{
				ProtoWriter.ThrowEnumException(b, status);
				break;
			}
			}
			// A null list and an empty list give the same bytes, because neither writes any field
			// 2 entries, so the reader cannot tell them apart.
			List<Rating> ratings = a.ratings;
			if (ratings != null)
			{
				// Iterates with the struct List enumerator directly, so the loop uses List's own
				// enumerator type and boxes nothing.
				List<Rating>.Enumerator enumerator = ratings.GetEnumerator();
				while (enumerator.MoveNext())
				{
					Rating current = enumerator.Current;
					// Every element gets its own field 2 header with wire type String
					// (length-delimited), which gives tag byte 0x12. Three ratings therefore
					// produce three separate 0x12 entries rather than one block.
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					// StartSubItem and EndSubItem bracket the nested Rating so the writer can
					// record the length prefix of its bytes. The token must be passed back to
					// EndSubItem for the same element before the next header is written.
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					NetMessagesSerializer.Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			// Writes unknown fields captured by an earlier Read back out after the known ones, so
			// data this code does not model survives a read-then-write cycle.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Deserialises a response, merging into a when it is non-null and otherwise creating a new
		/// instance. It loops over field headers; field 1 sets the status, field 2 appends ratings,
		/// and every other field number is stored as extension data.
		/// </summary>
		private static GetRatingsByIdResponse Read(GetRatingsByIdResponse a, ProtoReader b)
		{
			// Local holder for the decoded status. It is copied to a.status only when field 1
			// actually appears, so a message without field 1 leaves an existing a.status
			// unchanged.
			Status status = 0;
			while (true)
			{
				// A header of zero or less means the end of this message or sub-item, which ends
				// the loop.
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				if (num != 1)
				{
					if (num != 2)
					{
						// Any field number other than 1 or 2 still forces the target to exist,
						// because the unknown bytes are stored on that object.
						if (a == null)
						{
							GetRatingsByIdResponse getRatingsByIdResponse = new GetRatingsByIdResponse();
							// NoteObject registers the freshly created instance with the reader,
							// and it runs before any field data is stored on the object.
							ProtoReader.NoteObject(getRatingsByIdResponse, b);
							a = getRatingsByIdResponse;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							GetRatingsByIdResponse getRatingsByIdResponse2 = new GetRatingsByIdResponse();
							ProtoReader.NoteObject(getRatingsByIdResponse2, b);
							a = getRatingsByIdResponse2;
						}
						// New ratings are appended after any already in a.ratings, so reading into
						// an existing object merges lists instead of replacing them.
						List<Rating> list = a.ratings;
						if (list == null)
						{
							list = new List<Rating>();
						}
						int fieldNumber;
						// After one element is read, TryReadFieldHeader consumes the next header
						// only if it has the same field number. Consecutive field 2 entries are
						// therefore drained in this inner loop without going back to the outer
						// switch.
						do
						{
							List<Rating> list2 = list;
							SubItemToken token = ProtoReader.StartSubItem(b);
							// Passing null makes the Rating reader create a new Rating for each
							// element instead of reusing one.
							Rating b2 = NetMessagesSerializer.Read((Rating)null, b);
							ProtoReader.EndSubItem(token, b);
							list2.Add(b2);
							// Captures the number of the field just handled (2) so the loop
							// condition checks that the following header repeats it.
							fieldNumber = b.FieldNumber;
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (a == null)
					{
						GetRatingsByIdResponse getRatingsByIdResponse3 = new GetRatingsByIdResponse();
						ProtoReader.NoteObject(getRatingsByIdResponse3, b);
						a = getRatingsByIdResponse3;
					}
					// The status arrives as a varint Int32. If field 1 appears more than once,
					// each occurrence overwrites a.status, so the last one wins.
					int value = b.ReadInt32();
					// Exact inverse of the Write table. For example, wire value 44 becomes
					// RATING_ID_IS_INVALID and 101 becomes SUCCESS_NUM_DAYS_TO_EXPIRE.
					switch (value)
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
					// Unmapped numbers such as 5, 10 or 99, or any value above 101, land here.
					// They raise an enum exception naming Status and the received value rather
					// than producing an undefined enum.
					default:
					{
						b.ThrowEnumException(typeof(Status), value);
						break;
					}
					}
					// Assigned after the switch, so the status is stored only when a mapped value
					// was decoded, because the default branch throws first.
					a.status = status;
				}
			}
			// An empty message (no fields at all) never enters any branch that creates a, so an
			// instance is made here. The method never returns null.
			if (a == null)
			{
				GetRatingsByIdResponse getRatingsByIdResponse4 = new GetRatingsByIdResponse();
				ProtoReader.NoteObject(getRatingsByIdResponse4, b);
				a = getRatingsByIdResponse4;
			}
			return a;
		}

		/// <summary>
		/// Serialises a request with the resource id as field 1, wire type String (tag byte 0x0A),
		/// followed by any preserved unknown fields. Like the response writer, it needs a non-null
		/// argument and rejects subclasses.
		/// </summary>
		private static void Write(GetResourceLatestVersionRequest a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetResourceLatestVersionRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetResourceLatestVersionRequest), a.GetType());
			}
			string resource_id = a.resource_id;
			// A null id is omitted entirely, while an empty string is still written as a field
			// with length zero, so the reader sees the two cases differently.
			if (resource_id != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				ProtoWriter.WriteString(resource_id, b);
			}
			// Re-emits any unknown fields captured when this object was last read.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Deserialises a request, merging into a when given, and reads headers until the end of
		/// the message. Field 1 supplies the resource id; all other fields are kept as extension
		/// data.
		/// </summary>
		private static GetResourceLatestVersionRequest Read(GetResourceLatestVersionRequest a, ProtoReader b)
		{
			while (true)
			{
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				// Every field other than 1 is stored as extension data on the target, creating the
				// object first if needed.
				if (num != 1)
				{
					if (a == null)
					{
						GetResourceLatestVersionRequest getResourceLatestVersionRequest = new GetResourceLatestVersionRequest();
						ProtoReader.NoteObject(getResourceLatestVersionRequest, b);
						a = getResourceLatestVersionRequest;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						GetResourceLatestVersionRequest getResourceLatestVersionRequest2 = new GetResourceLatestVersionRequest();
						ProtoReader.NoteObject(getResourceLatestVersionRequest2, b);
						a = getResourceLatestVersionRequest2;
					}
					// A later occurrence of field 1 overwrites an earlier one, so the last
					// resource id on the wire is the one kept.
					string text = b.ReadString();
					// A null result leaves any existing resource_id in place rather than clearing
					// it.
					if (text != null)
					{
						a.resource_id = text;
					}
				}
			}
			// As with the response, a message with no fields still yields a new, registered
			// instance instead of null, with resource_id left at the value the constructor gives
			// it.
			if (a == null)
			{
				GetResourceLatestVersionRequest getResourceLatestVersionRequest3 = new GetResourceLatestVersionRequest();
				ProtoReader.NoteObject(getResourceLatestVersionRequest3, b);
				a = getResourceLatestVersionRequest3;
			}
			return a;
		}
	}
}
