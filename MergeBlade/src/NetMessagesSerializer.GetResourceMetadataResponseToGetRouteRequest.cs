/*
 * Converts GetResourceMetadataResponse and GetRouteRequest objects to and from the protobuf wire
 * format by hand, as members of a partial TypeModel class. Each Write walks the object's fields in
 * field-number order. It emits a tag and a value for each present field, then appends any
 * extension data kept from an earlier read. Read loops over incoming tags and creates the target
 * object the first time a field arrives. It turns enum wire numbers back into enum members and
 * records which optional fields were seen through their Specified flags. Write and Read for the
 * response share the same field numbers, wire types and enum tables, so changing one side without
 * the other breaks round trips.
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
    /// Encodes a response. Status is written as field 1 on every call, fields 2 to 5 only when
    /// their Specified flag is true, then the unknown fields carried over from a read. Fields go
    /// out in ascending field-number order, so the same object always produces the same bytes.
    /// </summary>
    private static void Write(global::NetMessages.GetResourceMetadataResponse obj, ProtoWriter dest)
    {
        // Compares the exact runtime type instead of assignability, so an instance of any subclass
        // throws before a single byte is written. A null obj fails even earlier, on the GetType
        // call.
        if ((object)(((object)obj).GetType()) != (object)(typeof(global::NetMessages.GetResourceMetadataResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetResourceMetadataResponse), ((object)obj).GetType());
        // The switch below and the exception in its default branch both work from this one local
        // value.
        global::NetMessages.Status __status = obj.status;
        // Status has no Specified check, so field 1 is written for every response, SUCCESS
        // included. The tag is (1 << 3) | 0 = 0x08, so a response with ACCOUNT_ID_IS_INVALID
        // starts with the bytes 0x08 0x09.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Each enum member is mapped to an explicit wire number instead of being cast, so the
        // numbers on the wire depend only on this table and on the matching table in Read.
        switch (__status)
        {
            // SUCCESS is 0, which is the single varint byte 0x00. The table then runs 1 to 4,
            // jumps to 9 and continues from 11.
            case Status.SUCCESS: ProtoWriter.WriteInt32((Int32)0, dest); break;
            case Status.USER_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32((Int32)1, dest); break;
            case Status.USER_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((Int32)2, dest); break;
            case Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((Int32)3, dest); break;
            case Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((Int32)4, dest); break;
            // Wire numbers 5 to 8 and 10 have no member in this table and no case in Read, so they
            // can be neither produced nor accepted.
            case Status.ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32((Int32)9, dest); break;
            case Status.OS_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((Int32)11, dest); break;
            case Status.OS_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((Int32)12, dest); break;
            case Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((Int32)13, dest); break;
            case Status.HW_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((Int32)14, dest); break;
            case Status.HW_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((Int32)15, dest); break;
            case Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((Int32)16, dest); break;
            case Status.DEVICE_ID_IS_TOO_SHORT: ProtoWriter.WriteInt32((Int32)17, dest); break;
            case Status.DEVICE_ID_IS_TOO_LONG: ProtoWriter.WriteInt32((Int32)18, dest); break;
            case Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((Int32)19, dest); break;
            case Status.PRODUCT_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32((Int32)20, dest); break;
            case Status.PRODUCT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((Int32)21, dest); break;
            case Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((Int32)22, dest); break;
            case Status.PRODUCT_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((Int32)23, dest); break;
            case Status.PRODUCT_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((Int32)24, dest); break;
            case Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((Int32)25, dest); break;
            case Status.FACEBOOK_UID_IS_INVALID: ProtoWriter.WriteInt32((Int32)26, dest); break;
            case Status.FACEBOOK_SESSION_KEY_IS_INVALID: ProtoWriter.WriteInt32((Int32)27, dest); break;
            case Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: ProtoWriter.WriteInt32((Int32)28, dest); break;
            case Status.FACEBOOK_ACCOUNT_IS_NOT_SET: ProtoWriter.WriteInt32((Int32)29, dest); break;
            case Status.FACEBOOK_API_IS_BORKEN: ProtoWriter.WriteInt32((Int32)30, dest); break;
            case Status.EVENT_IS_INVALID_FOR_PRODUCT: ProtoWriter.WriteInt32((Int32)31, dest); break;
            case Status.EVENT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((Int32)32, dest); break;
            case Status.EVENT_DATA_IS_TOO_LARGE: ProtoWriter.WriteInt32((Int32)33, dest); break;
            case Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: ProtoWriter.WriteInt32((Int32)34, dest); break;
            case Status.GROUP_ID_IS_INVALID: ProtoWriter.WriteInt32((Int32)35, dest); break;
            case Status.INVITATION_CREATION_HAS_FAILED: ProtoWriter.WriteInt32((Int32)36, dest); break;
            case Status.INVITATION_HAS_BEEN_ANSWERED: ProtoWriter.WriteInt32((Int32)37, dest); break;
            case Status.INVITATION_DOES_NOT_EXIST: ProtoWriter.WriteInt32((Int32)38, dest); break;
            case Status.INVITATION_GUEST_IS_HOST: ProtoWriter.WriteInt32((Int32)39, dest); break;
            case Status.RESOURCE_ID_IS_INVALID: ProtoWriter.WriteInt32((Int32)40, dest); break;
            case Status.RESOURCE_VERSION_IS_INVALID: ProtoWriter.WriteInt32((Int32)41, dest); break;
            case Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: ProtoWriter.WriteInt32((Int32)42, dest); break;
            case Status.REQUESTED_BYTE_INDEX_IS_INVALID: ProtoWriter.WriteInt32((Int32)43, dest); break;
            case Status.RATING_ID_IS_INVALID: ProtoWriter.WriteInt32((Int32)44, dest); break;
            case Status.RATING_FILTER_IS_INVALID: ProtoWriter.WriteInt32((Int32)45, dest); break;
            case Status.RATING_LIMIT_IS_INVALID: ProtoWriter.WriteInt32((Int32)46, dest); break;
            case Status.RATING_ORDER_IS_INVALID: ProtoWriter.WriteInt32((Int32)47, dest); break;
            case Status.RATING_KEY_IS_INVALID: ProtoWriter.WriteInt32((Int32)48, dest); break;
            case Status.RATING_COUNTS_ARE_NOT_AVAILABLE: ProtoWriter.WriteInt32((Int32)49, dest); break;
            case Status.RATING_SUBMISSION_IS_CLOSED: ProtoWriter.WriteInt32((Int32)50, dest); break;
            case Status.RATING_VALUE_IS_OUT_OF_RANGE: ProtoWriter.WriteInt32((Int32)51, dest); break;
            case Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: ProtoWriter.WriteInt32((Int32)52, dest); break;
            case Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: ProtoWriter.WriteInt32((Int32)53, dest); break;
            case Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32((Int32)54, dest); break;
            case Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32((Int32)55, dest); break;
            case Status.TWITTER_API_IS_UNAVAILABLE: ProtoWriter.WriteInt32((Int32)56, dest); break;
            case Status.COIN_BALANCE_IS_INSUFFICIENT: ProtoWriter.WriteInt32((Int32)57, dest); break;
            case Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: ProtoWriter.WriteInt32((Int32)58, dest); break;
            case Status.TOURNAMENT_SCHEDULE_NAME_INVALID: ProtoWriter.WriteInt32((Int32)59, dest); break;
            case Status.TOURNAMENT_SCHEDULE_TIME_INVALID: ProtoWriter.WriteInt32((Int32)60, dest); break;
            case Status.ACCOUNT_ID_ALREADY_EXISTS: ProtoWriter.WriteInt32((Int32)61, dest); break;
            case Status.REPOSITORY_DATA_NOT_FOUND: ProtoWriter.WriteInt32((Int32)62, dest); break;
            case Status.REPOSITORY_ATTRIBUTES_MISSING: ProtoWriter.WriteInt32((Int32)63, dest); break;
            case Status.REPOSITORY_TYPE_CONFLICT: ProtoWriter.WriteInt32((Int32)64, dest); break;
            case Status.TOURNAMENT_SCHEDULE_ID_INVALID: ProtoWriter.WriteInt32((Int32)65, dest); break;
            case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: ProtoWriter.WriteInt32((Int32)66, dest); break;
            case Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: ProtoWriter.WriteInt32((Int32)67, dest); break;
            case Status.TOURNAMENT_PLAYER_RECORD_MISSING: ProtoWriter.WriteInt32((Int32)68, dest); break;
            case Status.TOURNAMENT_NOT_ENTER: ProtoWriter.WriteInt32((Int32)69, dest); break;
            case Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: ProtoWriter.WriteInt32((Int32)70, dest); break;
            case Status.TOURNAMENT_CONFIG_FIELD_MISSING: ProtoWriter.WriteInt32((Int32)71, dest); break;
            case Status.TOURNAMENT_CONFIG_INVALID_VALUE: ProtoWriter.WriteInt32((Int32)72, dest); break;
            case Status.TOURNAMENT_CONFIG_WRONG_ACTION: ProtoWriter.WriteInt32((Int32)73, dest); break;
            case Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((Int32)74, dest); break;
            case Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: ProtoWriter.WriteInt32((Int32)75, dest); break;
            case Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: ProtoWriter.WriteInt32((Int32)76, dest); break;
            case Status.VALIDATOR_APPLE_REJECTS_JSON: ProtoWriter.WriteInt32((Int32)77, dest); break;
            case Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: ProtoWriter.WriteInt32((Int32)78, dest); break;
            case Status.VALIDATOR_APPLE_REJECTS_RECEIPT: ProtoWriter.WriteInt32((Int32)79, dest); break;
            case Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: ProtoWriter.WriteInt32((Int32)80, dest); break;
            case Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((Int32)81, dest); break;
            case Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: ProtoWriter.WriteInt32((Int32)82, dest); break;
            case Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: ProtoWriter.WriteInt32((Int32)83, dest); break;
            case Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: ProtoWriter.WriteInt32((Int32)84, dest); break;
            case Status.FOREIGN_CREATE_ACCOUNT_FAILURE: ProtoWriter.WriteInt32((Int32)85, dest); break;
            case Status.FOREIGN_LOGIN_FAILURE: ProtoWriter.WriteInt32((Int32)86, dest); break;
            case Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: ProtoWriter.WriteInt32((Int32)87, dest); break;
            case Status.ACCOUNT_NEW_TOKEN_ADDED: ProtoWriter.WriteInt32((Int32)88, dest); break;
            case Status.NOTIFICATION_INVALID_SCHEDULE: ProtoWriter.WriteInt32((Int32)89, dest); break;
            case Status.AMP_INVALID_MATCH_ID: ProtoWriter.WriteInt32((Int32)90, dest); break;
            case Status.AMP_COIN_ACCOUNT_MISSING: ProtoWriter.WriteInt32((Int32)91, dest); break;
            case Status.AMP_MATCH_RECORD_ALREADY_POSTED: ProtoWriter.WriteInt32((Int32)92, dest); break;
            case Status.AMP_INVALID_MAX_PROGRESS: ProtoWriter.WriteInt32((Int32)93, dest); break;
            case Status.AMP_USER_NAME_MISSING: ProtoWriter.WriteInt32((Int32)94, dest); break;
            case Status.AMP_HAS_NOT_REGISTERED: ProtoWriter.WriteInt32((Int32)95, dest); break;
            case Status.AMP_HIT_ACTIVE_GAME_LIMIT: ProtoWriter.WriteInt32((Int32)96, dest); break;
            case Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32((Int32)97, dest); break;
            case Status.AMP_PROGRESS_ALREADY_UPDATED: ProtoWriter.WriteInt32((Int32)98, dest); break;
            // The table jumps from 98 to 100, so 99 is not mapped in either direction. Both 100
            // and 101 are below 128 and so fit in one varint byte.
            case Status.INVALID_CLIENT_VERSION: ProtoWriter.WriteInt32((Int32)100, dest); break;
            case Status.SUCCESS_NUM_DAYS_TO_EXPIRE: ProtoWriter.WriteInt32((Int32)101, dest); break;
            // A status value missing from the table throws here after the field-1 tag has already
            // been written to dest.
            default: ProtoWriter.ThrowEnumException(dest, __status); break;
        }
        // Optional fields are gated by their Specified flags, not by comparison with a default. A
        // resource_version of 0 is written when the flag is set, and a nonzero value is dropped
        // when the flag is clear.
        if (obj.resource_versionSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // Under protobuf varint rules a version of 300 goes out as the tag 0x10 followed by
            // 0xAC 0x02, and a negative Int32 takes ten bytes.
            ProtoWriter.WriteInt32(obj.resource_version, dest);
        }
        if (obj.sizeSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // Uses the unsigned varint with tag (3 << 3) | 0 = 0x18. Sizes below 128 take one
            // byte, each further 7 bits adds a byte, and uint.MaxValue takes five.
            ProtoWriter.WriteUInt32(obj.size, dest);
        }
        if (obj.crc32Specified)
        {
            // Uses the Fixed32 tag (4 << 3) | 5 = 0x25. The value is always four little-endian
            // bytes whatever its size, and Read picks this up because ReadUInt32 decodes according
            // to the wire type in the header.
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteUInt32(obj.crc32, dest);
        }
        if (obj.authorization_typeSpecified)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            // The type comes from DownloadResourceRequest's nested enum. Only its two members can
            // be encoded, as 0 and 1, each after the tag (5 << 3) | 0 = 0x28.
            switch (obj.authorization_type)
            {
                case NetMessages.DownloadResourceRequest.AuthorizationType.UNKNOWN_AUTHORIZATION_TYPE: ProtoWriter.WriteInt32((Int32)0, dest); break;
                case NetMessages.DownloadResourceRequest.AuthorizationType.READ_WITH_SESSION_TOKEN: ProtoWriter.WriteInt32((Int32)1, dest); break;
                // As with status, an unlisted value throws after tag 5 has already been written.
                default: ProtoWriter.ThrowEnumException(dest, obj.authorization_type); break;
            }
        }
        // Writes back the raw fields that Read stored through AppendExtensionData, placed after
        // all known fields. Field numbers this code does not know therefore survive a
        // read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes into obj when the caller passes one, which merges new fields over its existing
    /// values; otherwise it builds a new instance. If a field number appears more than once, the
    /// last occurrence wins, because each case simply overwrites the property.
    /// </summary>
    private static global::NetMessages.GetResourceMetadataResponse Read(global::NetMessages.GetResourceMetadataResponse obj, ProtoReader source)
    {
        // Holds the field number of the current tag. ReadFieldHeader returns 0 at the end of the
        // message, which ends the loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created only when the first field arrives and is
                        // registered with NoteObject for protobuf-net's reference tracking. Every
                        // case repeats this check because any field number may come first.
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        // The raw integer is read first and mapped explicitly below, so an
                        // unmapped number cannot turn into an undefined enum value.
                        int statusValue = source.ReadInt32();
                        switch (statusValue)
                        {
                            case 0: obj.status = Status.SUCCESS; break;
                            case 1: obj.status = Status.USER_NAME_IS_TOO_SHORT; break;
                            case 2: obj.status = Status.USER_NAME_IS_TOO_LONG; break;
                            case 3: obj.status = Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                            case 4: obj.status = Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                            // Reading 9 gives ACCOUNT_ID_IS_INVALID, while 5 to 8 fall through to
                            // the default branch.
                            case 9: obj.status = Status.ACCOUNT_ID_IS_INVALID; break;
                            case 11: obj.status = Status.OS_VERSION_IS_TOO_SHORT; break;
                            case 12: obj.status = Status.OS_VERSION_IS_TOO_LONG; break;
                            case 13: obj.status = Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                            case 14: obj.status = Status.HW_VERSION_IS_TOO_SHORT; break;
                            case 15: obj.status = Status.HW_VERSION_IS_TOO_LONG; break;
                            case 16: obj.status = Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                            case 17: obj.status = Status.DEVICE_ID_IS_TOO_SHORT; break;
                            case 18: obj.status = Status.DEVICE_ID_IS_TOO_LONG; break;
                            case 19: obj.status = Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                            case 20: obj.status = Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                            case 21: obj.status = Status.PRODUCT_NAME_IS_TOO_LONG; break;
                            case 22: obj.status = Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                            case 23: obj.status = Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                            case 24: obj.status = Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                            case 25: obj.status = Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                            case 26: obj.status = Status.FACEBOOK_UID_IS_INVALID; break;
                            case 27: obj.status = Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                            case 28: obj.status = Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                            case 29: obj.status = Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                            case 30: obj.status = Status.FACEBOOK_API_IS_BORKEN; break;
                            case 31: obj.status = Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                            case 32: obj.status = Status.EVENT_NAME_IS_TOO_LONG; break;
                            case 33: obj.status = Status.EVENT_DATA_IS_TOO_LARGE; break;
                            case 34: obj.status = Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                            case 35: obj.status = Status.GROUP_ID_IS_INVALID; break;
                            case 36: obj.status = Status.INVITATION_CREATION_HAS_FAILED; break;
                            case 37: obj.status = Status.INVITATION_HAS_BEEN_ANSWERED; break;
                            case 38: obj.status = Status.INVITATION_DOES_NOT_EXIST; break;
                            case 39: obj.status = Status.INVITATION_GUEST_IS_HOST; break;
                            case 40: obj.status = Status.RESOURCE_ID_IS_INVALID; break;
                            case 41: obj.status = Status.RESOURCE_VERSION_IS_INVALID; break;
                            case 42: obj.status = Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                            case 43: obj.status = Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                            case 44: obj.status = Status.RATING_ID_IS_INVALID; break;
                            case 45: obj.status = Status.RATING_FILTER_IS_INVALID; break;
                            case 46: obj.status = Status.RATING_LIMIT_IS_INVALID; break;
                            case 47: obj.status = Status.RATING_ORDER_IS_INVALID; break;
                            case 48: obj.status = Status.RATING_KEY_IS_INVALID; break;
                            case 49: obj.status = Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                            case 50: obj.status = Status.RATING_SUBMISSION_IS_CLOSED; break;
                            case 51: obj.status = Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                            case 52: obj.status = Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                            case 53: obj.status = Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                            case 54: obj.status = Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                            case 55: obj.status = Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                            case 56: obj.status = Status.TWITTER_API_IS_UNAVAILABLE; break;
                            case 57: obj.status = Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                            case 58: obj.status = Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                            case 59: obj.status = Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                            case 60: obj.status = Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                            case 61: obj.status = Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                            case 62: obj.status = Status.REPOSITORY_DATA_NOT_FOUND; break;
                            case 63: obj.status = Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                            case 64: obj.status = Status.REPOSITORY_TYPE_CONFLICT; break;
                            case 65: obj.status = Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                            case 66: obj.status = Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                            case 67: obj.status = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                            case 68: obj.status = Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                            case 69: obj.status = Status.TOURNAMENT_NOT_ENTER; break;
                            case 70: obj.status = Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                            case 71: obj.status = Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                            case 72: obj.status = Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                            case 73: obj.status = Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                            case 74: obj.status = Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                            case 75: obj.status = Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                            case 76: obj.status = Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                            case 77: obj.status = Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                            case 78: obj.status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                            case 79: obj.status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                            case 80: obj.status = Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                            case 81: obj.status = Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                            case 82: obj.status = Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                            case 83: obj.status = Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                            case 84: obj.status = Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                            case 85: obj.status = Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                            case 86: obj.status = Status.FOREIGN_LOGIN_FAILURE; break;
                            case 87: obj.status = Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                            case 88: obj.status = Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                            case 89: obj.status = Status.NOTIFICATION_INVALID_SCHEDULE; break;
                            case 90: obj.status = Status.AMP_INVALID_MATCH_ID; break;
                            case 91: obj.status = Status.AMP_COIN_ACCOUNT_MISSING; break;
                            case 92: obj.status = Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                            case 93: obj.status = Status.AMP_INVALID_MAX_PROGRESS; break;
                            case 94: obj.status = Status.AMP_USER_NAME_MISSING; break;
                            case 95: obj.status = Status.AMP_HAS_NOT_REGISTERED; break;
                            case 96: obj.status = Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                            case 97: obj.status = Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                            case 98: obj.status = Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                            // 99 has no case and reaches the default branch, matching its absence
                            // from Write.
                            case 100: obj.status = Status.INVALID_CLIENT_VERSION; break;
                            case 101: obj.status = Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;

                            // Unmapped numbers throw: 5 to 8, 10, 99, any negative value and
                            // anything above 101. The exception leaves the method, so a partly
                            // filled obj is never returned.
                            default:
                                source.ThrowEnumException(typeof(global::NetMessages.Status), statusValue);
                                break;
                        }
                        // Goes back to the while loop for the next tag, instead of reaching the
                        // fallback default branch.
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        // Reads the varint under tag 2; a repeated field 2 replaces the earlier
                        // value.
                        obj.resource_version = source.ReadInt32();
                        // Setting the flag makes Write emit field 2 again; without it, a decoded
                        // version would be lost on re-serialization.
                        obj.resource_versionSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        // Mirrors Write's unsigned varint for field 3, and the flag keeps the size
                        // when the object is written again.
                        obj.size = source.ReadUInt32();
                        obj.sizeSpecified = true;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        // ReadUInt32 decodes by the wire type in the header just read, so the four
                        // Fixed32 bytes that Write emitted for field 4 come back as the same
                        // value.
                        obj.crc32 = source.ReadUInt32();
                        obj.crc32Specified = true;
                        continue;
                    }
                case 5:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        // As with status, the raw number is checked against the table before it is
                        // stored.
                        int authorizationValue = source.ReadInt32();
                        switch (authorizationValue)
                        {
                            case 0: obj.authorization_type = NetMessages.DownloadResourceRequest.AuthorizationType.UNKNOWN_AUTHORIZATION_TYPE; break;
                            case 1: obj.authorization_type = NetMessages.DownloadResourceRequest.AuthorizationType.READ_WITH_SESSION_TOKEN; break;
                            default:
                                // Any value other than 0 or 1 throws, and the Specified flag below
                                // is then never set.
                                source.ThrowEnumException(typeof(NetMessages.DownloadResourceRequest.AuthorizationType), authorizationValue);
                                break;
                        }
                        // Reached only after a successful mapping, because the default branch
                        // throws.
                        obj.authorization_typeSpecified = true;
                        continue;
                    }
                // Any other field number, for example 6, is kept rather than skipped.
                default:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        // The field's raw bytes go into obj's extension data, and Write appends
                        // them again at the end of the message.
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // With empty input ReadFieldHeader returns 0 at once, and this line still gives a new
        // registered object rather than null. An obj passed in by the caller is returned as is.
        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
        return obj;
    }
    /// <summary>
    /// Encodes a GetRouteRequest. Its only known field, client_info, becomes nested message 1,
    /// followed by any extension data.
    /// </summary>
    private static void Write(global::NetMessages.GetRouteRequest obj, ProtoWriter dest)
    {
        // The same exact-type check as in the response writer, so subclasses are rejected before
        // any output.
        if ((object)(((object)obj).GetType()) != (object)(typeof(global::NetMessages.GetRouteRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRouteRequest), ((object)obj).GetType());
        // A null client_info is left out entirely, and a reader then sees no field 1 at all.
        if (obj.client_info != null)
        {
            // WireType.String is protobuf's length-delimited type, used for nested messages as
            // well as text. The tag is (1 << 3) | 2 = 0x0A.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem prepares the length prefix for the nested message. The token it returns
            // must be passed to EndSubItem once, after the nested fields are written, or the
            // prefix is never completed.
            SubItemToken token = ProtoWriter.StartSubItem(obj.client_info, dest);
            // Overload resolution chooses the Write method for client_info's declared type, and
            // its fields land inside the sub-item opened above.
            Write(obj.client_info, dest);
            // Completes the length from the bytes written since StartSubItem. A client_info that
            // encodes to 5 bytes appears as 0x0A 0x05 followed by those 5 bytes.
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data comes after the nested message, so any unknown fields kept from a read
        // end up at the end of the GetRouteRequest output.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
}
