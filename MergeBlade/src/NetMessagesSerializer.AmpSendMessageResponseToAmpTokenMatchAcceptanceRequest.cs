/*
 * Converts two message types to and from protocol buffer bytes with protobuf-net's ProtoWriter and
 * ProtoReader, as part of the NetMessagesSerializer type model. Each Write method checks for the
 * exact type, emits its known fields in field-number order, and then appends any unknown-field
 * data kept on the object. Each Read method loops over field headers, creating its target only
 * when the first field arrives, and merges into an existing instance when one is passed in. The
 * response carries a Status translated case by case to fixed wire integers, plus an optional
 * nested conversation. The request carries an optional nested Uuid token and an optional byte
 * payload controlled by a specified flag; nested messages go through other Write and Read
 * overloads of this partial class, between StartSubItem and EndSubItem calls.
 */
namespace Merge.Blade {
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes field 1 on every call, with no presence check, so every serialized response
        /// carries a status even when it holds the enum default. Field 2 and any extension data
        /// follow only when they are present. Callers must pass a non-null value, because
        /// value.GetType() is the first thing evaluated.
        /// </summary>
        private static void Write(NetMessages.AmpSendMessageResponse value, ProtoBuf.ProtoWriter writer) {
            // An instance of a derived type goes to ThrowUnexpectedSubtype instead of being
            // written with only the fields this method knows about.
            if (value.GetType() != typeof(NetMessages.AmpSendMessageResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpSendMessageResponse), value.GetType());
            }
            // Copied to a local so the switch and the ThrowEnumException call in its default
            // branch both use the same value.
            NetMessages.Status status = value.status;
            // The header is emitted before the switch checks the value. For field 1 with the
            // Variant wire type, the header is the single tag byte 0x08, and exactly one varint
            // from the switch must follow it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Each member maps to an explicit wire number rather than being cast, so the bytes on
            // the wire do not depend on the enum's underlying C# values. A new Status member needs
            // a case here and a matching case in Read, or Write rejects the member and Read
            // rejects the number. For example, AMP_INVALID_MATCH_ID writes 90, which takes one
            // varint byte because it is below 128.
            switch (status) {
            // Zero is still written explicitly for SUCCESS, because field 1 has no presence check
            // and is emitted whatever the status.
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
            // Wire numbers 5 through 8 have no member in this table, so ACCOUNT_ID_IS_INVALID
            // jumps to 9. Read has no case for those numbers either.
            case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            // Wire number 10 is also skipped; the sequence resumes at 11 and runs without gaps up
            // to 98.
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
            // Numbering jumps from 98 to 100, so 99 has no mapping in either direction.
            case NetMessages.Status.INVALID_CLIENT_VERSION:
                ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            // 101 is the largest number this method can emit, so every status here, like every
            // field header, fits in one byte.
            case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
                ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            // A Status value with no case above ends up here, including an integer cast to Status
            // that matches no member. ThrowEnumException reports it against the writer after the
            // field 1 header has already been written.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
                break;
            }
            // Field 2 is optional. A null conversation adds no bytes, so a Read of this message
            // leaves the target's conversation as it was.
            NetMessages.AmpConversation conversation = value.conversation;
            if (conversation != null) {
                // String is protobuf's length-delimited wire type, which nested messages use; the
                // tag byte for field 2 is 0x12.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must be paired around the nested Write so that field
                // 2's length prefix covers exactly the conversation's bytes. The returned token is
                // what links the two calls.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(conversation, writer);
                Write(conversation, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Re-emits fields that an earlier Read did not recognise and stored on the object, so
            // a message that is read and then written keeps those fields. They are placed after
            // the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads one response, either filling the passed instance or, when value is null, creating
        /// a new one; the check at the end means the result is never null. Fields may come in any
        /// order and more than once: a later status overwrites an earlier one, while a later
        /// conversation is merged into the one already read.
        /// </summary>
        private static NetMessages.AmpSendMessageResponse Read(NetMessages.AmpSendMessageResponse value, ProtoBuf.ProtoReader reader) {
            // Holds the decoded status until it is stored. It is assigned to value only inside the
            // field 1 branch, so a message without field 1 leaves value.status as the existing or
            // newly constructed instance had it.
            NetMessages.Status status = default(NetMessages.Status);
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Every branch ends in continue, which goes on to the next header.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1:
                    // The instance is created only when a field arrives, and NoteObject registers
                    // it with the reader before any field is filled. Every branch repeats this
                    // check because any field may come first.
                    if (value == null) {
                        NetMessages.AmpSendMessageResponse created = new NetMessages.AmpSendMessageResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The raw varint is decoded to an int and then matched against the same table
                    // Write uses. So wire 9 becomes ACCOUNT_ID_IS_INVALID whatever number that
                    // member holds in C#.
                    int rawStatus = reader.ReadInt32();
                    switch (rawStatus) {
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
                    // Wire numbers 5 to 8 fall through to the default branch, as does 10 just
                    // below.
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
                    // 99 has no case and is rejected like any other unmapped number.
                    case 100:
                        status = NetMessages.Status.INVALID_CLIENT_VERSION;
                        break;
                    case 101:
                        status = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                        break;
                    // An unknown number, such as 7 or 150, is reported through ThrowEnumException
                    // with the enum type and the raw number, instead of being stored as an unnamed
                    // Status value.
                    default:
                        reader.ThrowEnumException(typeof(NetMessages.Status), rawStatus);
                        break;
                    }
                    // Stored after the switch, so a repeated field 1 simply overwrites. If field 1
                    // arrives with 1 and then with 90, the final status is AMP_INVALID_MATCH_ID.
                    value.status = status;
                    continue;
                case 2:
                    if (value == null) {
                        NetMessages.AmpSendMessageResponse created = new NetMessages.AmpSendMessageResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The existing conversation is passed to the nested Read so that a second
                    // field 2 merges into the first instead of replacing it.
                    NetMessages.AmpConversation existingConversation = value.conversation;
                    // StartSubItem reads the length prefix and limits the reader to the nested
                    // bytes, so the nested Read's header loop stops at the end of the
                    // conversation. EndSubItem restores the outer limit and must follow the nested
                    // Read even when the conversation is empty.
                    ProtoBuf.SubItemToken conversationToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.AmpConversation readConversation = Read(existingConversation, reader);
                    ProtoBuf.ProtoReader.EndSubItem(conversationToken, reader);
                    // Only a non-null result replaces value.conversation; otherwise the reference
                    // already held is kept.
                    if (readConversation != null) {
                        value.conversation = readConversation;
                    }
                    continue;
                // Any field number other than 1 or 2 lands here and is kept rather than dropped.
                default:
                    if (value == null) {
                        NetMessages.AmpSendMessageResponse created = new NetMessages.AmpSendMessageResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // AppendExtensionData copies the unknown field's bytes onto value so the Write
                    // above can emit them again. This is how fields unknown to this reader survive
                    // a round trip.
                    reader.AppendExtensionData(value);
                    continue;
                }
            }
            // A message with no fields at all still yields a newly constructed, registered
            // instance rather than null, so callers need no null check on the result.
            if (value == null) {
                NetMessages.AmpSendMessageResponse created = new NetMessages.AmpSendMessageResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes the token as field 1 only when it is non-null, and the byte payload as field 2
        /// only when client_dataSpecified is set and the array is non-null, then any extension
        /// data. A request with neither field produces only its extension data, which may be
        /// nothing.
        /// </summary>
        private static void Write(NetMessages.AmpTokenMatchAcceptanceRequest value, ProtoBuf.ProtoWriter writer) {
            // A derived instance is rejected here for the same reason as in the response writer.
            if (value.GetType() != typeof(NetMessages.AmpTokenMatchAcceptanceRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchAcceptanceRequest), value.GetType());
            }
            // The token travels as a nested message, not as raw bytes, so it uses the same
            // StartSubItem and EndSubItem pairing as the conversation above.
            NetMessages.Uuid token = value.token;
            if (token != null) {
                // For field 1 with the length-delimited wire type, the tag is the single byte
                // 0x0A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken subItem = ProtoBuf.ProtoWriter.StartSubItem(token, writer);
                Write(token, writer);
                ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
            // The specified flag, not the array alone, decides whether field 2 is written: a
            // non-null array with the flag cleared is skipped. An empty array with the flag set
            // writes the header and a zero length, which Read turns back into a set flag.
            if (value.client_dataSpecified) {
                byte[] clientData = value.client_data;
                // A set flag with a null array writes nothing, so the field is silently absent
                // rather than encoded as empty.
                if (clientData != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // WriteBytes writes a varint length followed by the bytes. For example, a
                    // 300-byte array gets a two-byte length prefix, because 300 needs two varint
                    // bytes.
                    ProtoBuf.ProtoWriter.WriteBytes(clientData, writer);
                }
            }
            // Re-emits unknown fields captured by an earlier Read, after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Uses the same create-on-first-field and merge pattern as the response reader. The token
        /// is merged through the nested Uuid Read, and repeated field 2 occurrences are joined by
        /// AppendBytes rather than replaced.
        /// </summary>
        private static NetMessages.AmpTokenMatchAcceptanceRequest Read(NetMessages.AmpTokenMatchAcceptanceRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            // Ends when ReadFieldHeader returns 0 at the end of this message's bytes or of the
            // enclosing sub-item.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1:
                    if (value == null) {
                        NetMessages.AmpTokenMatchAcceptanceRequest created = new NetMessages.AmpTokenMatchAcceptanceRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The existing token is passed in so that a repeated field 1 merges into one
                    // Uuid instead of replacing it.
                    NetMessages.Uuid existingToken = value.token;
                    // StartSubItem and EndSubItem bound the nested read to the token's length
                    // prefix and must stay paired around it.
                    ProtoBuf.SubItemToken subItem = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.Uuid readToken = Read(existingToken, reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                    // A null result leaves the current token reference in place.
                    if (readToken != null) {
                        value.token = readToken;
                    }
                    continue;
                case 2:
                    if (value == null) {
                        NetMessages.AmpTokenMatchAcceptanceRequest created = new NetMessages.AmpTokenMatchAcceptanceRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // AppendBytes adds the field's bytes to whatever client_data already holds. If
                    // value arrives with a 3-byte array and the field carries 2 bytes, client_data
                    // becomes 5 bytes; when client_data starts as null, the result is just the
                    // field's bytes.
                    byte[] clientData = ProtoBuf.ProtoReader.AppendBytes(value.client_data, reader);
                    if (clientData != null) {
                        value.client_data = clientData;
                    }
                    // The flag is set whenever field 2 appears, even with a zero-length payload,
                    // so Write emits the field again when this object is serialized.
                    value.client_dataSpecified = true;
                    continue;
                // Unknown field numbers are stored as extension data on the instance, as in the
                // response reader.
                default:
                    if (value == null) {
                        NetMessages.AmpTokenMatchAcceptanceRequest created = new NetMessages.AmpTokenMatchAcceptanceRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    continue;
                }
            }
            // A request with no fields still returns a new instance. Its token stays as
            // constructed, and this method never sets client_dataSpecified for it.
            if (value == null) {
                NetMessages.AmpTokenMatchAcceptanceRequest created = new NetMessages.AmpTokenMatchAcceptanceRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
    }
}
