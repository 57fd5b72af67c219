/*
 * Hand-written protobuf encoding and decoding for two message types in a ProtoBuf TypeModel: a
 * response carrying one enum status, and a request carrying one optional nested attribute map.
 * Each Write first rejects any runtime type other than the exact message type, then emits field 1
 * and finally re-emits stored extension data. Each Read loops over field headers until the reader
 * reports the end. It creates the target object lazily when the first field arrives and registers
 * it with NoteObject, then routes unknown field numbers into extension data. The status goes
 * through two explicit switch tables, one per direction, and the request's map goes through the
 * MapAttribute Write and Read overloads inside a paired sub-item start and end.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Merge.Blade {
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel  {
        /// <summary>
        /// Writes the init response as one varint field 1 carrying the status, followed by any
        /// extension data. obj must not be null, because its type is checked first.
        /// </summary>
        static void Write(NetMessages.RepositoryInitDefaultResponse obj, ProtoBuf.ProtoWriter dest){
            // Only the exact type is accepted. A derived class could carry members this fixed
            // layout has no place for, so a subtype throws before anything reaches dest.
            if (obj.GetType() != typeof(NetMessages.RepositoryInitDefaultResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.RepositoryInitDefaultResponse), obj.GetType()); }
            // The status is read from obj once into a local, so the field header and the switch
            // below both work from the same value.
            NetMessages.Status objStatus = obj.status;
            // The header is written whatever the status, Invalid included, so field 1 is always
            // present in the output. With field 1 and varint wire type the tag byte is (1 << 3) |
            // 0 = 8, so if (int)Status.USER_NAME_IS_TOO_SHORT is 1 that status goes out as the two bytes 8 and 1.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Branches on the named member rather than on a number, and each case writes that
            // member's own integer. The byte sent for a member is therefore (int)member, whatever
            // number the reader's table pairs with it. A member whose integer is 62 goes out as
            // the tag 8 followed by the single varint byte 62. Integers of 128 and up need two or
            // more varint bytes.
            switch (objStatus) { 
            // The reader maps wire number 0 to SUCCESS, so SUCCESS survives a round trip only when
            // its integer is 0. In that case the output is the two bytes 8 and 0. A zero is still
            // written because the header above is written unconditionally.
            case NetMessages.Status.SUCCESS: 
                // Each case writes the member's own integer, but the reader maps numbers back
                // through its own table. The two agree only while each member's integer equals the
                // number the reader pairs with it, for example Success with 1 and Fail with 2.
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.SUCCESS, dest);
                break;
            case NetMessages.Status.USER_NAME_IS_TOO_SHORT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.USER_NAME_IS_TOO_SHORT, dest);
                break;
            case NetMessages.Status.USER_NAME_IS_TOO_LONG: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.USER_NAME_IS_TOO_LONG, dest);
                break;
            case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS, dest);
                break;
            case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE, dest);
                break;
            // The reader pairs ACCOUNT_ID_IS_INVALID with wire number 9, so this case round-trips
            // only if (int)ACCOUNT_ID_IS_INVALID is 9. That gives the bytes 8 and 9.
            case NetMessages.Status.ACCOUNT_ID_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ACCOUNT_ID_IS_INVALID, dest);
                break;
            // The reader pairs OS_VERSION_IS_TOO_SHORT with 11, the first of the run of numbers
            // that continues without gaps through the AMP group. A matching integer of 11 gives
            // the bytes 8 and 11.
            case NetMessages.Status.OS_VERSION_IS_TOO_SHORT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.OS_VERSION_IS_TOO_SHORT, dest);
                break;
            case NetMessages.Status.OS_VERSION_IS_TOO_LONG: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.OS_VERSION_IS_TOO_LONG, dest);
                break;
            case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS, dest);
                break;
            case NetMessages.Status.HW_VERSION_IS_TOO_SHORT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.HW_VERSION_IS_TOO_SHORT, dest);
                break;
            case NetMessages.Status.HW_VERSION_IS_TOO_LONG: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.HW_VERSION_IS_TOO_LONG, dest);
                break;
            case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS, dest);
                break;
            case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.DEVICE_ID_IS_TOO_SHORT, dest);
                break;
            case NetMessages.Status.DEVICE_ID_IS_TOO_LONG: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.DEVICE_ID_IS_TOO_LONG, dest);
                break;
            case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS, dest);
                break;
            case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT, dest);
                break;
            case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG, dest);
                break;
            case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS, dest);
                break;
            case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT, dest);
                break;
            case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG, dest);
                break;
            case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS, dest);
                break;
            case NetMessages.Status.FACEBOOK_UID_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FACEBOOK_UID_IS_INVALID, dest);
                break;
            case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID, dest);
                break;
            case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING, dest);
                break;
            case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET, dest);
                break;
            // The reader maps 30 to FACEBOOK_API_IS_BORKEN, so the name must stay spelled exactly
            // as in the reader's case for the two tables to refer to the same member.
            case NetMessages.Status.FACEBOOK_API_IS_BORKEN: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FACEBOOK_API_IS_BORKEN, dest);
                break;
            case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT, dest);
                break;
            case NetMessages.Status.EVENT_NAME_IS_TOO_LONG: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.EVENT_NAME_IS_TOO_LONG, dest);
                break;
            case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.EVENT_DATA_IS_TOO_LARGE, dest);
                break;
            case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER, dest);
                break;
            case NetMessages.Status.GROUP_ID_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.GROUP_ID_IS_INVALID, dest);
                break;
            case NetMessages.Status.INVITATION_CREATION_HAS_FAILED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.INVITATION_CREATION_HAS_FAILED, dest);
                break;
            case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED, dest);
                break;
            case NetMessages.Status.INVITATION_DOES_NOT_EXIST: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.INVITATION_DOES_NOT_EXIST, dest);
                break;
            case NetMessages.Status.INVITATION_GUEST_IS_HOST: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.INVITATION_GUEST_IS_HOST, dest);
                break;
            case NetMessages.Status.RESOURCE_ID_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RESOURCE_ID_IS_INVALID, dest);
                break;
            case NetMessages.Status.RESOURCE_VERSION_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RESOURCE_VERSION_IS_INVALID, dest);
                break;
            case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID, dest);
                break;
            case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID, dest);
                break;
            case NetMessages.Status.RATING_ID_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_ID_IS_INVALID, dest);
                break;
            case NetMessages.Status.RATING_FILTER_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_FILTER_IS_INVALID, dest);
                break;
            case NetMessages.Status.RATING_LIMIT_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_LIMIT_IS_INVALID, dest);
                break;
            case NetMessages.Status.RATING_ORDER_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_ORDER_IS_INVALID, dest);
                break;
            case NetMessages.Status.RATING_KEY_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_KEY_IS_INVALID, dest);
                break;
            case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE, dest);
                break;
            case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_SUBMISSION_IS_CLOSED, dest);
                break;
            case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE, dest);
                break;
            case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE, dest);
                break;
            case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED, dest);
                break;
            case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED, dest);
                break;
            case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED, dest);
                break;
            case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TWITTER_API_IS_UNAVAILABLE, dest);
                break;
            case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT, dest);
                break;
            case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID, dest);
                break;
            case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID, dest);
                break;
            case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID, dest);
                break;
            case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS, dest);
                break;
            // Paired with 62 on the read side, so a matching member integer is encoded as the
            // bytes 8 and 62, as in the trace above the switch.
            case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.REPOSITORY_DATA_NOT_FOUND, dest);
                break;
            case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING, dest);
                break;
            case NetMessages.Status.REPOSITORY_TYPE_CONFLICT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.REPOSITORY_TYPE_CONFLICT, dest);
                break;
            case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID, dest);
                break;
            case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE, dest);
                break;
            // The reader maps 67 to this member. Keeping the integer at 67 lets a response with
            // this status be read back as the same status instead of a different one or an
            // exception.
            case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST, dest);
                break;
            case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING, dest);
                break;
            case NetMessages.Status.TOURNAMENT_NOT_ENTER: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_NOT_ENTER, dest);
                break;
            case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR, dest);
                break;
            case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING, dest);
                break;
            case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE, dest);
                break;
            case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION, dest);
                break;
            case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE, dest);
                break;
            case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE, dest);
                break;
            case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH, dest);
                break;
            case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON, dest);
                break;
            case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA, dest);
                break;
            case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT, dest);
                break;
            case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET, dest);
                break;
            case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE, dest);
                break;
            case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED, dest);
                break;
            case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX, dest);
                break;
            case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION, dest);
                break;
            case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE, dest);
                break;
            case NetMessages.Status.FOREIGN_LOGIN_FAILURE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FOREIGN_LOGIN_FAILURE, dest);
                break;
            case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED, dest);
                break;
            case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED, dest);
                break;
            case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE, dest);
                break;
            case NetMessages.Status.AMP_INVALID_MATCH_ID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_INVALID_MATCH_ID, dest);
                break;
            case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_COIN_ACCOUNT_MISSING, dest);
                break;
            case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED, dest);
                break;
            case NetMessages.Status.AMP_INVALID_MAX_PROGRESS: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_INVALID_MAX_PROGRESS, dest);
                break;
            case NetMessages.Status.AMP_USER_NAME_MISSING: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_USER_NAME_MISSING, dest);
                break;
            case NetMessages.Status.AMP_HAS_NOT_REGISTERED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_HAS_NOT_REGISTERED, dest);
                break;
            case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT, dest);
                break;
            case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID, dest);
                break;
            // The reader's last number in the continuous run is 98 and maps to this member, so
            // this case matches only if its integer is 98.
            case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED, dest);
                break;
            // Paired with 100 on the read side. 100 is below 128, so it still fits one varint
            // byte: 8, 100.
            case NetMessages.Status.INVALID_CLIENT_VERSION: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.INVALID_CLIENT_VERSION, dest);
                break;
            // Paired with 101, the highest wire number the reader accepts. A status whose integer
            // is above 101 would be written here but rejected on read.
            case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE, dest);
                break;
            // Named members all take a case above, so only a Status value outside that set arrives
            // here. The value is boxed as object so the exception can report it.
            default: 
                // Reached for any value that is not one of the listed members, such as an integer
                // cast to Status. The field header is already in dest when this throws, so the
                // output at that point is incomplete.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)objStatus);
                break;
            }
            // Writes back any fields that Read stored as extension data, after the known field, so
            // unknown fields pass through unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads into obj when one is supplied, merging with what it already holds, or builds a new
        /// instance. Field 1 is the status, and every other field number goes to extension data.
        /// </summary>
        static NetMessages.RepositoryInitDefaultResponse Read(NetMessages.RepositoryInitDefaultResponse obj, ProtoBuf.ProtoReader source){
            // Starts at the default Status and is copied to obj only when field 1 is read. A
            // message without field 1 therefore leaves a supplied obj's status unchanged, and a
            // newly created one at the default.
            NetMessages.Status objStatus = default(NetMessages.Status);
            // Holds the field number from each header. The loop condition stops at 0, and any
            // positive number selects a branch of the switch.
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Every field header read is handled by one of the branches below.
            while ((num = source.ReadFieldHeader()) > 0) {
                // Only field number 1 is known here. Field 2, or any other positive number, is not
                // rejected: it takes the default branch and is kept as extension data.
                switch (num) { 
                // The braces give num2 and objStatus2 their own scope, so these locals exist only
                // while field 1 is being decoded.
                case 1: { 
                    // obj is created only when the first field arrives and is registered with the
                    // reader through NoteObject before any value is applied. The same guard is
                    // repeated in every branch because any field may come first, and a caller may
                    // pass null.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositoryInitDefaultResponse()), source); }
                    // Reads the varint payload as a signed 32-bit integer. This wire number is
                    // what the table below converts to a member, so the sending side must use the
                    // same numbering as this table.
                    int num2 = source.ReadInt32();
                    // The wire numbers accepted here are not contiguous. 0 to 4, 9, 11 to 98, 100
                    // and 101 each map to a Status member, while 5 to 8, 10, 99 and anything else,
                    // negatives included, fall through to the default branch and throw. Keep this
                    // table in step with the writer's switch, since a member added to one and not
                    // the other stops that status from round-tripping.
                    switch (num2) { 
                    // Wire 0 selects SUCCESS. Since objStatus already starts at default(Status),
                    // the integer 0 member when one exists, the difference between receiving 0 and
                    // receiving no field 1 is only that the former assigns obj.status.
                    case 0: 
                        objStatus = NetMessages.Status.SUCCESS;
                        break;
                    case 1: 
                        objStatus = NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                        break;
                    case 2: 
                        objStatus = NetMessages.Status.USER_NAME_IS_TOO_LONG;
                        break;
                    case 3: 
                        objStatus = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                        break;
                    case 4: 
                        objStatus = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                        break;
                    // 9 maps to ACCOUNT_ID_IS_INVALID. A sender that writes
                    // (int)ACCOUNT_ID_IS_INVALID produces this same status again only if that
                    // integer is 9.
                    case 9: 
                        objStatus = NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                        break;
                    // From 11 each wire number maps to the next member in the same order as the
                    // writer's cases, so one added or removed member must be changed in both
                    // tables at the same position.
                    case 11: 
                        objStatus = NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                        break;
                    case 12: 
                        objStatus = NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                        break;
                    case 13: 
                        objStatus = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                        break;
                    case 14: 
                        objStatus = NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                        break;
                    case 15: 
                        objStatus = NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                        break;
                    case 16: 
                        objStatus = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                        break;
                    case 17: 
                        objStatus = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                        break;
                    case 18: 
                        objStatus = NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                        break;
                    case 19: 
                        objStatus = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                        break;
                    case 20: 
                        objStatus = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                        break;
                    case 21: 
                        objStatus = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                        break;
                    case 22: 
                        objStatus = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                        break;
                    case 23: 
                        objStatus = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                        break;
                    case 24: 
                        objStatus = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                        break;
                    case 25: 
                        objStatus = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                        break;
                    case 26: 
                        objStatus = NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                        break;
                    case 27: 
                        objStatus = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                        break;
                    case 28: 
                        objStatus = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                        break;
                    case 29: 
                        objStatus = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                        break;
                    case 30: 
                        objStatus = NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                        break;
                    case 31: 
                        objStatus = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                        break;
                    case 32: 
                        objStatus = NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                        break;
                    case 33: 
                        objStatus = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                        break;
                    case 34: 
                        objStatus = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                        break;
                    case 35: 
                        objStatus = NetMessages.Status.GROUP_ID_IS_INVALID;
                        break;
                    case 36: 
                        objStatus = NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                        break;
                    case 37: 
                        objStatus = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                        break;
                    case 38: 
                        objStatus = NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                        break;
                    case 39: 
                        objStatus = NetMessages.Status.INVITATION_GUEST_IS_HOST;
                        break;
                    case 40: 
                        objStatus = NetMessages.Status.RESOURCE_ID_IS_INVALID;
                        break;
                    case 41: 
                        objStatus = NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                        break;
                    case 42: 
                        objStatus = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                        break;
                    case 43: 
                        objStatus = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                        break;
                    case 44: 
                        objStatus = NetMessages.Status.RATING_ID_IS_INVALID;
                        break;
                    case 45: 
                        objStatus = NetMessages.Status.RATING_FILTER_IS_INVALID;
                        break;
                    case 46: 
                        objStatus = NetMessages.Status.RATING_LIMIT_IS_INVALID;
                        break;
                    case 47: 
                        objStatus = NetMessages.Status.RATING_ORDER_IS_INVALID;
                        break;
                    case 48: 
                        objStatus = NetMessages.Status.RATING_KEY_IS_INVALID;
                        break;
                    case 49: 
                        objStatus = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                        break;
                    case 50: 
                        objStatus = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
                        break;
                    case 51: 
                        objStatus = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
                        break;
                    case 52: 
                        objStatus = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                        break;
                    case 53: 
                        objStatus = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                        break;
                    case 54: 
                        objStatus = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                        break;
                    case 55: 
                        objStatus = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                        break;
                    case 56: 
                        objStatus = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
                        break;
                    case 57: 
                        objStatus = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
                        break;
                    case 58: 
                        objStatus = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                        break;
                    case 59: 
                        objStatus = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                        break;
                    case 60: 
                        objStatus = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                        break;
                    case 61: 
                        objStatus = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
                        break;
                    case 62: 
                        // 62 selects REPOSITORY_DATA_NOT_FOUND. The input bytes 8 and 62 decode to
                        // this member and, after the switch, are stored in obj.status.
                        objStatus = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
                        break;
                    case 63: 
                        objStatus = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
                        break;
                    case 64: 
                        objStatus = NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
                        break;
                    case 65: 
                        objStatus = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                        break;
                    case 66: 
                        objStatus = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                        break;
                    case 67: 
                        // 67 selects REPOSITORY_YOU_ALREADY_HAVE_LATEST, the match for the
                        // writer's case of the same name.
                        objStatus = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                        break;
                    case 68: 
                        objStatus = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                        break;
                    case 69: 
                        objStatus = NetMessages.Status.TOURNAMENT_NOT_ENTER;
                        break;
                    case 70: 
                        objStatus = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                        break;
                    case 71: 
                        objStatus = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                        break;
                    case 72: 
                        objStatus = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                        break;
                    case 73: 
                        objStatus = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                        break;
                    case 74: 
                        objStatus = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                        break;
                    case 75: 
                        objStatus = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                        break;
                    case 76: 
                        objStatus = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                        break;
                    case 77: 
                        objStatus = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
                        break;
                    case 78: 
                        objStatus = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                        break;
                    case 79: 
                        objStatus = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                        break;
                    case 80: 
                        objStatus = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                        break;
                    case 81: 
                        objStatus = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                        break;
                    case 82: 
                        objStatus = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                        break;
                    case 83: 
                        objStatus = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                        break;
                    case 84: 
                        objStatus = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                        break;
                    case 85: 
                        objStatus = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                        break;
                    case 86: 
                        objStatus = NetMessages.Status.FOREIGN_LOGIN_FAILURE;
                        break;
                    case 87: 
                        objStatus = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                        break;
                    case 88: 
                        objStatus = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
                        break;
                    case 89: 
                        objStatus = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
                        break;
                    case 90: 
                        objStatus = NetMessages.Status.AMP_INVALID_MATCH_ID;
                        break;
                    case 91: 
                        objStatus = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
                        break;
                    case 92: 
                        objStatus = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                        break;
                    case 93: 
                        objStatus = NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
                        break;
                    case 94: 
                        objStatus = NetMessages.Status.AMP_USER_NAME_MISSING;
                        break;
                    case 95: 
                        objStatus = NetMessages.Status.AMP_HAS_NOT_REGISTERED;
                        break;
                    case 96: 
                        objStatus = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                        break;
                    case 97: 
                        objStatus = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                        break;
                    case 98: 
                        objStatus = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
                        break;
                    // 100 maps to INVALID_CLIENT_VERSION. A received 99 has no case and reaches
                    // the default branch below.
                    case 100: 
                        objStatus = NetMessages.Status.INVALID_CLIENT_VERSION;
                        break;
                    // 101 is the largest accepted wire number. A received 102, or any larger
                    // number, throws instead of being stored.
                    case 101: 
                        objStatus = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                        break;
                    // For example, num2 of 7 or of -1 lands here. The status assignment after the
                    // switch is skipped because the exception leaves the method, so a supplied obj
                    // keeps its earlier status.
                    default: 
                        // An unrecognised number aborts the whole read rather than being stored as
                        // a raw value or moved into extension data, so a status this side has no
                        // case for makes the message unreadable here.
                        source.ThrowEnumException(typeof(NetMessages.Status), num2);
                        break;
                    }
                    // A second local carries the mapped value. Its default assignment is replaced
                    // on the next line, so obj.status always receives what the switch chose.
                    NetMessages.Status objStatus2 = default(NetMessages.Status);
                    objStatus2 = objStatus;
                    // Assigned each time field 1 is read, so if the field appears more than once
                    // the last value wins.
                    obj.status = ((NetMessages.Status)objStatus2);
                    break;
                } 
                // Any field number other than 1 arrives here, including numbers that may mean
                // something to another version of the message layout.
                default: 
                    // Same lazy creation as in field 1, since an unknown field may be the first
                    // one in the message.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositoryInitDefaultResponse()), source); }
                    // Unknown field numbers are kept as extension data instead of being dropped.
                    // Write re-emits them through AppendExtensionData, so fields this model does
                    // not know survive a read-write round trip. The cast requires the message type
                    // to implement IExtensible.
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
            // An empty stream still produces a fresh instance, so this method never returns null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositoryInitDefaultResponse()), source); }
            // obj is either the caller's instance, now updated, or the instance created and
            // registered above. The cast keeps the declared return type and does not change the
            // object.
            return (NetMessages.RepositoryInitDefaultResponse)obj;
        }
        /// <summary>
        /// Writes a set-data request: an optional nested attribute map in field 1, then extension
        /// data. obj must not be null.
        /// </summary>
        static void Write(NetMessages.RepositorySetDataRequest obj, ProtoBuf.ProtoWriter dest){
            // Same exact-type rule as the init response: a subtype throws before any bytes are
            // written.
            if (obj.GetType() != typeof(NetMessages.RepositorySetDataRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.RepositorySetDataRequest), obj.GetType()); }
            // The map reference is read once, so the null test and the nested write use the same
            // object even if the field were replaced meanwhile.
            NetMessages.MapAttribute objMap_attribute = obj.map_attribute;
            // A null map is left out entirely rather than written as an empty sub-item. Reading
            // such a message leaves map_attribute as it was, which is null on a freshly created
            // instance.
            if (null != objMap_attribute) {
                // Field 1 with length-delimited wire type, so the tag byte is (1 << 3) | 2 = 10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must wrap the nested write as a pair so the writer
                // can put the map's byte length ahead of its content. The token returned here has
                // to be handed back to EndSubItem.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)objMap_attribute, dest);
                // Delegates to the MapAttribute overload; everything it writes lands inside the
                // length-prefixed sub-item opened above.
                Write(objMap_attribute, dest);
                // Closes the length-prefixed sub-item with the token from StartSubItem. A map
                // whose own encoding takes 5 bytes goes out as 10, 5 and then those 5 bytes.
                // Anything written for the outer message before this call would be counted inside
                // the map.
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data follows the map field, so unknown fields captured on read are written
            // out again.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads into obj when one is supplied or builds a new one. Field 1 is the nested attribute
        /// map, and every other field number goes to extension data.
        /// </summary>
        static NetMessages.RepositorySetDataRequest Read(NetMessages.RepositorySetDataRequest obj, ProtoBuf.ProtoReader source){
            // Holds each field number read from the request's headers. The loop stops at 0, just
            // as in the status reader.
            int num;
            // A header is read at the top of each pass. Each branch consumes its whole field
            // before the next header, whether by the nested map read or by moving the field into
            // extension data.
            while ((num = source.ReadFieldHeader()) > 0) {
                // Field 1 is the only known number. All others fall to the default branch and are
                // kept, not discarded.
                switch (num) { 
                // The braces scope the map locals and the sub-item token to this branch.
                case 1: { 
                    // Creates and registers the request before the nested read, so the current map
                    // can be taken from obj on the next line, even on a fresh instance.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositorySetDataRequest()), source); }
                    // The current map is passed into the nested Read, so a repeated field 1 merges
                    // into the same instance instead of replacing it. This follows protobuf's rule
                    // for embedded messages.
                    NetMessages.MapAttribute objMap_attribute = obj.map_attribute;
                    // Bounds the nested Read to the sub-item's length prefix. EndSubItem then
                    // returns the reader to the enclosing message, so the two calls must stay
                    // paired around the nested Read.
                    SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the MapAttribute overload with the current map, which is null on a
                    // newly created request. The result becomes the candidate value checked below.
                    NetMessages.MapAttribute local = Read(objMap_attribute, source);
                    // Must run after the nested Read has consumed the map's bytes. The reader then
                    // continues with the request's next field header instead of staying inside the
                    // map's length.
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    // The nested result is copied to a separate local, which the null check then
                    // reads.
                    NetMessages.MapAttribute value = local;
                    // Only a non-null result replaces the field, so an existing map is kept if the
                    // nested Read returns nothing.
                    if (value != null) { obj.map_attribute = value; }
                    break;
                } 
                // Unknown field numbers arrive here, whether they come before or after field 1.
                default: 
                    // Same lazy creation as in field 1, since an unknown field may come before the
                    // map.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositorySetDataRequest()), source); }
                    // Stores the raw field in the request's extension data. The matching Write
                    // emits it after the map, so field order may change on a round trip while the
                    // content stays the same.
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
            // As with the init response, a message with no fields still returns a new, empty
            // request, never null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositorySetDataRequest()), source); }
            // Returns the caller's request with the map merged or replaced, or a newly created and
            // registered one. An empty input gives a request whose map_attribute is null.
            return (NetMessages.RepositorySetDataRequest)obj;
        }
    }
}
