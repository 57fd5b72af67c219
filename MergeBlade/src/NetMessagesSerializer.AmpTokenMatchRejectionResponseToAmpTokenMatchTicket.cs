/*
 * Converts three NetMessages types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. It reads AmpTokenMatchRejectionRequest, writes and reads
 * AmpTokenMatchRejectionResponse, and writes AmpTokenMatchTicket. Each Read loops over field
 * headers until the reader reports zero, dispatches on the field number, creates the message only
 * if the caller passed null, and stores any field it does not recognise as extension data. Each
 * Write rejects subclasses, emits its known fields in ascending field-number order, then appends
 * stored extension data, so unknown fields survive a read-then-write round trip. Nested Uuid
 * values go through the Uuid overloads of Read and Write, wrapped in paired sub-item calls that
 * handle the length prefix.
 */
namespace Merge.Blade
{
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using NetMessages;

public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes an AmpTokenMatchRejectionRequest, merging into message when one is passed and
    /// creating a new one otherwise. Field 1 is the token, an embedded Uuid, and every other field
    /// number is kept as extension data. The instance is created either on the first field or after
    /// the loop, so the method never returns null. An empty input yields a new instance with no
    /// fields set.
    /// </summary>
    private static NetMessages.AmpTokenMatchRejectionRequest Read(NetMessages.AmpTokenMatchRejectionRequest message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, and a value of zero or less ends the loop
        // at the end of the message or sub-item. Fields may arrive in any order and may repeat.
        // Each occurrence is handled in turn, so a later token occurrence merges into the instance
        // produced by an earlier one.
        while((field = reader.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                    if (message == null)
                    {
                        // NoteObject registers the new instance with the reader. The instance is
                        // created only when a field actually arrives, so a message supplied by the
                        // caller is updated in place rather than replaced.
                        ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionRequest(), reader);
                    }
                    // The existing token, possibly null, is handed to the Uuid reader. Its data is
                    // then merged into that same object instead of being discarded when the field
                    // repeats or the caller pre-filled the message.
                    NetMessages.Uuid current = message.token;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The matching EndSubItem must follow the nested read; otherwise the
                    // outer loop would treat the rest of the Uuid's bytes as fields of the
                    // request.
                    SubItemToken subItem = ProtoReader.StartSubItem(reader);
                    NetMessages.Uuid token;
                    token = Read(current, reader);
                    ProtoReader.EndSubItem(subItem, reader);
                    NetMessages.Uuid token1;
                    token1 = token;
                    // The assignment is skipped when the nested read returns null, so an existing
                    // token is never overwritten with null.
                    if (token1 != null)
                    {
                        message.token = token1;
                    }
                    break;
                default:
                    if (message == null)
                    {
                        ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionRequest(), reader);
                    }
                    // AppendExtensionData needs a non-null target, which is why the instance is
                    // created just above. The unknown field is copied into the message's
                    // IExtensible store so that Write can emit it again later.
                    reader.AppendExtensionData((IExtensible)message);
                    break;
            }
        // Reached when the input held no fields at all and the caller passed null. Creating the
        // instance here guarantees the caller always gets an object back.
        if (message == null)
        {
            ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionRequest(), reader);
        }
        return message;
    }

    /// <summary>
    /// Encodes an AmpTokenMatchRejectionResponse as a single varint field 1 holding the status,
    /// followed by any extension data. The status is written even when it is SUCCESS, whose wire
    /// value is 0, so the field is always present in the output.
    /// </summary>
    private static void Write(NetMessages.AmpTokenMatchRejectionResponse message, ProtoWriter writer)
    {
        // The exact type comparison means an instance of any subclass is refused through
        // ThrowUnexpectedSubtype instead of being written as the base type.
        if (message.GetType() != typeof(NetMessages.AmpTokenMatchRejectionResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchRejectionResponse), message.GetType());
        NetMessages.Status statusValue = message.status;
        // The Variant wire type is used because the status travels as a plain integer, not as a
        // length-prefixed value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        NetMessages.Status value;
        // Each Status member is mapped explicitly to its wire number, so the numbers on the wire
        // do not depend on the enum's underlying values. The numbering has gaps: 5 to 8, 10 and 99
        // are never written. For example, Status.AMP_INVALID_MATCH_ID is written as 90 and
        // Status.INVALID_CLIENT_VERSION as 100.
        switch(value = statusValue)
        {
            case Status.SUCCESS: ProtoWriter.WriteInt32(0, writer); break;
            case Status.USER_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32(1, writer); break;
            case Status.USER_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32(2, writer); break;
            case Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(3, writer); break;
            case Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32(4, writer); break;
            // Wire number 9 follows 4 here. Encoded responses decode to the same member only while
            // these numbers stay unchanged on both the Write and Read sides, so a change to one
            // table must be mirrored in the other.
            case Status.ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32(9, writer); break;
            case Status.OS_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32(11, writer); break;
            case Status.OS_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32(12, writer); break;
            case Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(13, writer); break;
            case Status.HW_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32(14, writer); break;
            case Status.HW_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32(15, writer); break;
            case Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(16, writer); break;
            case Status.DEVICE_ID_IS_TOO_SHORT: ProtoWriter.WriteInt32(17, writer); break;
            case Status.DEVICE_ID_IS_TOO_LONG: ProtoWriter.WriteInt32(18, writer); break;
            case Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(19, writer); break;
            case Status.PRODUCT_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32(20, writer); break;
            case Status.PRODUCT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32(21, writer); break;
            case Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(22, writer); break;
            case Status.PRODUCT_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32(23, writer); break;
            case Status.PRODUCT_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32(24, writer); break;
            case Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(25, writer); break;
            case Status.FACEBOOK_UID_IS_INVALID: ProtoWriter.WriteInt32(26, writer); break;
            case Status.FACEBOOK_SESSION_KEY_IS_INVALID: ProtoWriter.WriteInt32(27, writer); break;
            case Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: ProtoWriter.WriteInt32(28, writer); break;
            case Status.FACEBOOK_ACCOUNT_IS_NOT_SET: ProtoWriter.WriteInt32(29, writer); break;
            case Status.FACEBOOK_API_IS_BORKEN: ProtoWriter.WriteInt32(30, writer); break;
            case Status.EVENT_IS_INVALID_FOR_PRODUCT: ProtoWriter.WriteInt32(31, writer); break;
            case Status.EVENT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32(32, writer); break;
            case Status.EVENT_DATA_IS_TOO_LARGE: ProtoWriter.WriteInt32(33, writer); break;
            case Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: ProtoWriter.WriteInt32(34, writer); break;
            case Status.GROUP_ID_IS_INVALID: ProtoWriter.WriteInt32(35, writer); break;
            case Status.INVITATION_CREATION_HAS_FAILED: ProtoWriter.WriteInt32(36, writer); break;
            case Status.INVITATION_HAS_BEEN_ANSWERED: ProtoWriter.WriteInt32(37, writer); break;
            case Status.INVITATION_DOES_NOT_EXIST: ProtoWriter.WriteInt32(38, writer); break;
            case Status.INVITATION_GUEST_IS_HOST: ProtoWriter.WriteInt32(39, writer); break;
            case Status.RESOURCE_ID_IS_INVALID: ProtoWriter.WriteInt32(40, writer); break;
            case Status.RESOURCE_VERSION_IS_INVALID: ProtoWriter.WriteInt32(41, writer); break;
            case Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: ProtoWriter.WriteInt32(42, writer); break;
            case Status.REQUESTED_BYTE_INDEX_IS_INVALID: ProtoWriter.WriteInt32(43, writer); break;
            case Status.RATING_ID_IS_INVALID: ProtoWriter.WriteInt32(44, writer); break;
            case Status.RATING_FILTER_IS_INVALID: ProtoWriter.WriteInt32(45, writer); break;
            case Status.RATING_LIMIT_IS_INVALID: ProtoWriter.WriteInt32(46, writer); break;
            case Status.RATING_ORDER_IS_INVALID: ProtoWriter.WriteInt32(47, writer); break;
            case Status.RATING_KEY_IS_INVALID: ProtoWriter.WriteInt32(48, writer); break;
            case Status.RATING_COUNTS_ARE_NOT_AVAILABLE: ProtoWriter.WriteInt32(49, writer); break;
            case Status.RATING_SUBMISSION_IS_CLOSED: ProtoWriter.WriteInt32(50, writer); break;
            case Status.RATING_VALUE_IS_OUT_OF_RANGE: ProtoWriter.WriteInt32(51, writer); break;
            case Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: ProtoWriter.WriteInt32(52, writer); break;
            case Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: ProtoWriter.WriteInt32(53, writer); break;
            case Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32(54, writer); break;
            case Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32(55, writer); break;
            case Status.TWITTER_API_IS_UNAVAILABLE: ProtoWriter.WriteInt32(56, writer); break;
            case Status.COIN_BALANCE_IS_INSUFFICIENT: ProtoWriter.WriteInt32(57, writer); break;
            case Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: ProtoWriter.WriteInt32(58, writer); break;
            case Status.TOURNAMENT_SCHEDULE_NAME_INVALID: ProtoWriter.WriteInt32(59, writer); break;
            case Status.TOURNAMENT_SCHEDULE_TIME_INVALID: ProtoWriter.WriteInt32(60, writer); break;
            case Status.ACCOUNT_ID_ALREADY_EXISTS: ProtoWriter.WriteInt32(61, writer); break;
            case Status.REPOSITORY_DATA_NOT_FOUND: ProtoWriter.WriteInt32(62, writer); break;
            case Status.REPOSITORY_ATTRIBUTES_MISSING: ProtoWriter.WriteInt32(63, writer); break;
            case Status.REPOSITORY_TYPE_CONFLICT: ProtoWriter.WriteInt32(64, writer); break;
            case Status.TOURNAMENT_SCHEDULE_ID_INVALID: ProtoWriter.WriteInt32(65, writer); break;
            case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: ProtoWriter.WriteInt32(66, writer); break;
            case Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: ProtoWriter.WriteInt32(67, writer); break;
            case Status.TOURNAMENT_PLAYER_RECORD_MISSING: ProtoWriter.WriteInt32(68, writer); break;
            case Status.TOURNAMENT_NOT_ENTER: ProtoWriter.WriteInt32(69, writer); break;
            case Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: ProtoWriter.WriteInt32(70, writer); break;
            case Status.TOURNAMENT_CONFIG_FIELD_MISSING: ProtoWriter.WriteInt32(71, writer); break;
            case Status.TOURNAMENT_CONFIG_INVALID_VALUE: ProtoWriter.WriteInt32(72, writer); break;
            case Status.TOURNAMENT_CONFIG_WRONG_ACTION: ProtoWriter.WriteInt32(73, writer); break;
            case Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32(74, writer); break;
            case Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: ProtoWriter.WriteInt32(75, writer); break;
            case Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: ProtoWriter.WriteInt32(76, writer); break;
            case Status.VALIDATOR_APPLE_REJECTS_JSON: ProtoWriter.WriteInt32(77, writer); break;
            case Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: ProtoWriter.WriteInt32(78, writer); break;
            case Status.VALIDATOR_APPLE_REJECTS_RECEIPT: ProtoWriter.WriteInt32(79, writer); break;
            case Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: ProtoWriter.WriteInt32(80, writer); break;
            case Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32(81, writer); break;
            case Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: ProtoWriter.WriteInt32(82, writer); break;
            case Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: ProtoWriter.WriteInt32(83, writer); break;
            case Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: ProtoWriter.WriteInt32(84, writer); break;
            case Status.FOREIGN_CREATE_ACCOUNT_FAILURE: ProtoWriter.WriteInt32(85, writer); break;
            case Status.FOREIGN_LOGIN_FAILURE: ProtoWriter.WriteInt32(86, writer); break;
            case Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: ProtoWriter.WriteInt32(87, writer); break;
            case Status.ACCOUNT_NEW_TOKEN_ADDED: ProtoWriter.WriteInt32(88, writer); break;
            case Status.NOTIFICATION_INVALID_SCHEDULE: ProtoWriter.WriteInt32(89, writer); break;
            case Status.AMP_INVALID_MATCH_ID: ProtoWriter.WriteInt32(90, writer); break;
            case Status.AMP_COIN_ACCOUNT_MISSING: ProtoWriter.WriteInt32(91, writer); break;
            case Status.AMP_MATCH_RECORD_ALREADY_POSTED: ProtoWriter.WriteInt32(92, writer); break;
            case Status.AMP_INVALID_MAX_PROGRESS: ProtoWriter.WriteInt32(93, writer); break;
            case Status.AMP_USER_NAME_MISSING: ProtoWriter.WriteInt32(94, writer); break;
            case Status.AMP_HAS_NOT_REGISTERED: ProtoWriter.WriteInt32(95, writer); break;
            case Status.AMP_HIT_ACTIVE_GAME_LIMIT: ProtoWriter.WriteInt32(96, writer); break;
            case Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32(97, writer); break;
            case Status.AMP_PROGRESS_ALREADY_UPDATED: ProtoWriter.WriteInt32(98, writer); break;
            case Status.INVALID_CLIENT_VERSION: ProtoWriter.WriteInt32(100, writer); break;
            case Status.SUCCESS_NUM_DAYS_TO_EXPIRE: ProtoWriter.WriteInt32(101, writer); break;
            // Any Status value with no case here, such as an arbitrary integer cast to the enum,
            // reaches ThrowEnumException, which raises an error. The field 1 header has already
            // been written by this point.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
        // Extension data captured by the Read overload is appended after the status field, which
        // keeps unknown fields across a round trip.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Decodes an AmpTokenMatchRejectionResponse. Field 1 is read as an Int32 and translated back
    /// to a Status using the inverse of the table in Write; other field numbers go to extension
    /// data. As with the request reader, the result is never null. message.status is assigned only
    /// when field 1 is present; otherwise it keeps whatever value the instance already had.
    /// </summary>
    private static NetMessages.AmpTokenMatchRejectionResponse Read(NetMessages.AmpTokenMatchRejectionResponse message, ProtoReader reader)
    {
        // Holds the translated status between the inner switch and the assignment. It is declared
        // outside the loop, but each occurrence of field 1 overwrites it, so the last occurrence
        // in the stream wins.
        Status statusValue = default(Status);
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
            switch(field)
            {
                // When field 1 is present, the instance is created before the status is read. An
                // enum conversion that fails therefore happens after the message has already been
                // created and noted.
                case 1:
                    if (message == null)
                    {
                        ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionResponse(), reader);
                    }
                    // The local field is reused to hold the raw enum number. This does not disturb
                    // the loop, because the while condition reads a fresh field header before the
                    // next comparison.
                    switch(field = reader.ReadInt32())
                    {
                        // These wire numbers match the ones Write emits, so anything written by
                        // the Write overload reads back as the same member. For example, 0 becomes
                        // SUCCESS, 90 becomes AMP_INVALID_MATCH_ID and 101 becomes
                        // SUCCESS_NUM_DAYS_TO_EXPIRE.
                        case 0:
                            statusValue = Status.SUCCESS; break;
                        case 1:
                            statusValue = Status.USER_NAME_IS_TOO_SHORT; break;
                        case 2:
                            statusValue = Status.USER_NAME_IS_TOO_LONG; break;
                        case 3:
                            statusValue = Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                        case 4:
                            statusValue = Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                        case 9:
                            statusValue = Status.ACCOUNT_ID_IS_INVALID; break;
                        case 11:
                            statusValue = Status.OS_VERSION_IS_TOO_SHORT; break;
                        case 12:
                            statusValue = Status.OS_VERSION_IS_TOO_LONG; break;
                        case 13:
                            statusValue = Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 14:
                            statusValue = Status.HW_VERSION_IS_TOO_SHORT; break;
                        case 15:
                            statusValue = Status.HW_VERSION_IS_TOO_LONG; break;
                        case 16:
                            statusValue = Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 17:
                            statusValue = Status.DEVICE_ID_IS_TOO_SHORT; break;
                        case 18:
                            statusValue = Status.DEVICE_ID_IS_TOO_LONG; break;
                        case 19:
                            statusValue = Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                        case 20:
                            statusValue = Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                        case 21:
                            statusValue = Status.PRODUCT_NAME_IS_TOO_LONG; break;
                        case 22:
                            statusValue = Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                        case 23:
                            statusValue = Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                        case 24:
                            statusValue = Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                        case 25:
                            statusValue = Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 26:
                            statusValue = Status.FACEBOOK_UID_IS_INVALID; break;
                        case 27:
                            statusValue = Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                        case 28:
                            statusValue = Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                        case 29:
                            statusValue = Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                        case 30:
                            statusValue = Status.FACEBOOK_API_IS_BORKEN; break;
                        case 31:
                            statusValue = Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                        case 32:
                            statusValue = Status.EVENT_NAME_IS_TOO_LONG; break;
                        case 33:
                            statusValue = Status.EVENT_DATA_IS_TOO_LARGE; break;
                        case 34:
                            statusValue = Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                        case 35:
                            statusValue = Status.GROUP_ID_IS_INVALID; break;
                        case 36:
                            statusValue = Status.INVITATION_CREATION_HAS_FAILED; break;
                        case 37:
                            statusValue = Status.INVITATION_HAS_BEEN_ANSWERED; break;
                        case 38:
                            statusValue = Status.INVITATION_DOES_NOT_EXIST; break;
                        case 39:
                            statusValue = Status.INVITATION_GUEST_IS_HOST; break;
                        case 40:
                            statusValue = Status.RESOURCE_ID_IS_INVALID; break;
                        case 41:
                            statusValue = Status.RESOURCE_VERSION_IS_INVALID; break;
                        case 42:
                            statusValue = Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                        case 43:
                            statusValue = Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                        case 44:
                            statusValue = Status.RATING_ID_IS_INVALID; break;
                        case 45:
                            statusValue = Status.RATING_FILTER_IS_INVALID; break;
                        case 46:
                            statusValue = Status.RATING_LIMIT_IS_INVALID; break;
                        case 47:
                            statusValue = Status.RATING_ORDER_IS_INVALID; break;
                        case 48:
                            statusValue = Status.RATING_KEY_IS_INVALID; break;
                        case 49:
                            statusValue = Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                        case 50:
                            statusValue = Status.RATING_SUBMISSION_IS_CLOSED; break;
                        case 51:
                            statusValue = Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                        case 52:
                            statusValue = Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                        case 53:
                            statusValue = Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                        case 54:
                            statusValue = Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                        case 55:
                            statusValue = Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                        case 56:
                            statusValue = Status.TWITTER_API_IS_UNAVAILABLE; break;
                        case 57:
                            statusValue = Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                        case 58:
                            statusValue = Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                        case 59:
                            statusValue = Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                        case 60:
                            statusValue = Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                        case 61:
                            statusValue = Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                        case 62:
                            statusValue = Status.REPOSITORY_DATA_NOT_FOUND; break;
                        case 63:
                            statusValue = Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                        case 64:
                            statusValue = Status.REPOSITORY_TYPE_CONFLICT; break;
                        case 65:
                            statusValue = Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                        case 66:
                            statusValue = Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                        case 67:
                            statusValue = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                        case 68:
                            statusValue = Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                        case 69:
                            statusValue = Status.TOURNAMENT_NOT_ENTER; break;
                        case 70:
                            statusValue = Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                        case 71:
                            statusValue = Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                        case 72:
                            statusValue = Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                        case 73:
                            statusValue = Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                        case 74:
                            statusValue = Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                        case 75:
                            statusValue = Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                        case 76:
                            statusValue = Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                        case 77:
                            statusValue = Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                        case 78:
                            statusValue = Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                        case 79:
                            statusValue = Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                        case 80:
                            statusValue = Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                        case 81:
                            statusValue = Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                        case 82:
                            statusValue = Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                        case 83:
                            statusValue = Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                        case 84:
                            statusValue = Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                        case 85:
                            statusValue = Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                        case 86:
                            statusValue = Status.FOREIGN_LOGIN_FAILURE; break;
                        case 87:
                            statusValue = Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                        case 88:
                            statusValue = Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                        case 89:
                            statusValue = Status.NOTIFICATION_INVALID_SCHEDULE; break;
                        case 90:
                            statusValue = Status.AMP_INVALID_MATCH_ID; break;
                        case 91:
                            statusValue = Status.AMP_COIN_ACCOUNT_MISSING; break;
                        case 92:
                            statusValue = Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                        case 93:
                            statusValue = Status.AMP_INVALID_MAX_PROGRESS; break;
                        case 94:
                            statusValue = Status.AMP_USER_NAME_MISSING; break;
                        case 95:
                            statusValue = Status.AMP_HAS_NOT_REGISTERED; break;
                        case 96:
                            statusValue = Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                        case 97:
                            statusValue = Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                        case 98:
                            statusValue = Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                        case 100:
                            statusValue = Status.INVALID_CLIENT_VERSION; break;
                        case 101:
                            statusValue = Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
                        // Numbers outside the table, such as 5, 10, 99 or a negative value, go to
                        // ThrowEnumException along with the Status type and the offending number.
                        // An unknown status is reported rather than mapped to a default member.
                        default:
                            reader.ThrowEnumException(typeof(NetMessages.Status), field); break;
                    }
                    NetMessages.Status status;
                    status = statusValue;
                    message.status = status;
                    break;
                default:
                    if (message == null)
                    {
                        ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionResponse(), reader);
                    }
                    // As in the request reader, unknown fields are kept on the instance so the
                    // response can be re-encoded with them.
                    reader.AppendExtensionData((IExtensible)message);
                    break;
            }
        if (message == null)
        {
            ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionResponse(), reader);
        }
        return message;
    }
    
    /// <summary>
    /// Encodes an AmpTokenMatchTicket. Field 1 is the token as an embedded Uuid, field 2 the
    /// optional client_data bytes and field 3 checkin_time as an unsigned varint, with extension
    /// data last.
    /// </summary>
    private static void Write(NetMessages.AmpTokenMatchTicket message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(NetMessages.AmpTokenMatchTicket)) TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchTicket), message.GetType());
        // A null token leaves field 1 out entirely rather than writing an empty sub-message, so a
        // reader sees no token field at all.
        NetMessages.Uuid token = message.token;
        if (token != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem reserves room for the length prefix, and EndSubItem fills it in once
            // the nested Uuid Write has finished. The two calls must stay paired around the nested
            // write, or the output's framing breaks.
            SubItemToken subItem = ProtoWriter.StartSubItem(token, writer);
            Write(token, writer);
            ProtoWriter.EndSubItem(subItem, writer);
        }
        // client_data is emitted only when the client_dataSpecified flag is true and the array is
        // non-null; if either condition fails, field 2 is omitted. A non-null empty array with the
        // flag set is still written, as a field of length zero.
        if (message.client_dataSpecified)
        {
            Byte[] client_data;
            if ((client_data = message.client_data) != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteBytes(client_data, writer);
            }
        }
        // checkin_time has no presence check, so it is written on every call, including when it is
        // 0. For example, a value of 300 is encoded after the field 3 header as the two varint
        // bytes 0xAC 0x02: the low seven bits with the continuation bit set, then the remaining 2.
        UInt64 checkinTime = message.checkin_time;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(checkinTime, writer);
        // Stored unknown fields go last, after the three known fields, which matches the order
        // used by the other Write overload.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
}
}
