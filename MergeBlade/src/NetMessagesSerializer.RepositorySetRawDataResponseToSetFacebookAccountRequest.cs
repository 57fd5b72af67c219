/*
 * Converts three message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, inside the partial serializer class that derives from TypeModel.
 * Each Write method first checks the runtime type, then emits fields in ascending field-number
 * order, and finishes by appending any stored extension data. Each Read method loops over field
 * headers, creates the target object on first need, assigns each recognised field, and keeps
 * unrecognised fields as extension data. The Status enum goes through an explicit switch in both
 * directions, so only the listed numbers ever cross the wire.
 */
namespace Merge.Blade {
using NetMessages;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class NetMessagesSerializer : TypeModel
        {
            /// <summary>
            /// Serializes RepositorySetRawDataResponse as field 1 (status, varint) then field 2
            /// (version, varint), followed by any extension data the object carries. Both fields
            /// are written unconditionally, so a SUCCESS status (0) or a version of 0 still appears
            /// in the output rather than being skipped as a default.
            /// </summary>
            private static void Write(RepositorySetRawDataResponse obj, ProtoWriter writer)
            {
                // The comparison is on the exact runtime type, not assignability, so a derived
                // instance goes to ThrowUnexpectedSubtype instead of being written with only this
                // type's fields.
                if(obj.GetType() != typeof(RepositorySetRawDataResponse))
                    ThrowUnexpectedSubtype(typeof(RepositorySetRawDataResponse), obj.GetType());
                // The status is copied into a local once so the header and the switch below both
                // work from a single read of the field.
                Status __status = obj.status;
                // The header is written before the switch, so if the default branch raises an enum
                // exception, a field-1 header has already gone to the writer with no value after
                // it.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch(__status)
                {
                    // Each case writes a fixed literal rather than casting the enum, so the number
                    // on the wire comes from this table and not from the enum's underlying values;
                    // changing a member's numeric value alone does not change the output.
                    case Status.SUCCESS: ProtoWriter.WriteInt32(0, writer); break;
                    case Status.USER_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32(1, writer); break;
                    case Status.USER_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32(2, writer); break;
                    case Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(3, writer); break;
                    case Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32(4, writer); break;
                    // The wire numbers are not contiguous: 5 through 8 and 10 are never produced,
                    // and later 99 is skipped between 98 and 100. The Read switch below mirrors
                    // these gaps, so for example an incoming 7 is rejected there.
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
                    // Any Status value not listed above, such as an undefined number cast into the
                    // enum, reaches protobuf-net's ThrowEnumException instead of producing a value
                    // on the wire.
                    default: ProtoWriter.ThrowEnumException(writer, __status); break;
                }
                // Version is written as a plain signed varint with WriteInt32; a negative version
                // is still accepted and written, just with a longer encoding.
                int __version = obj.version;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(__version, writer);
                // Extension data is appended after the known fields, so unknown fields captured by
                // Read's default branch are sent back out when the object is written again.
                ProtoWriter.AppendExtensionData(obj, writer);
            }
            /// <summary>
            /// Deserializes into obj when one is passed in, or into a fresh instance otherwise, and
            /// returns it. A field that is missing from the input is never assigned, so on a
            /// passed-in object it keeps its prior value; if a field repeats, the last occurrence
            /// wins.
            /// </summary>
            private static RepositorySetRawDataResponse Read(RepositorySetRawDataResponse obj, ProtoReader reader)
            {
                // __status starts at the enum default so it always has a value; __version is only
                // assigned and used inside case 2.
                Status __status = default(Status);int __version;
                int fieldNumber;
                // ReadFieldHeader yields a positive field number for each field and zero or less
                // at the end of the message, which ends the loop.
                while((fieldNumber = reader.ReadFieldHeader()) > 0)
                    switch(fieldNumber)
                    {
                        case 1:
                            // The object is created only when the first field arrives and is
                            // registered with the reader through NoteObject. Every branch repeats
                            // this check, so whichever field comes first creates it.
                            if(obj == null) ProtoReader.NoteObject(obj = new RepositorySetRawDataResponse(), reader);
                            // The cast only carries the raw wire integer into the switch below;
                            // the switch, not the cast, chooses the member that is finally stored.
                            __status = (Status)reader.ReadInt32();
                            // This table is the inverse of the one in Write, case for case. For
                            // example, a wire 9 becomes ACCOUNT_ID_IS_INVALID and a wire 100
                            // becomes INVALID_CLIENT_VERSION.
                            switch((int)__status)
                            {
                                case 0: __status = Status.SUCCESS; break;
                                case 1: __status = Status.USER_NAME_IS_TOO_SHORT; break;
                                case 2: __status = Status.USER_NAME_IS_TOO_LONG; break;
                                case 3: __status = Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                                case 4: __status = Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                                case 9: __status = Status.ACCOUNT_ID_IS_INVALID; break;
                                case 11: __status = Status.OS_VERSION_IS_TOO_SHORT; break;
                                case 12: __status = Status.OS_VERSION_IS_TOO_LONG; break;
                                case 13: __status = Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                                case 14: __status = Status.HW_VERSION_IS_TOO_SHORT; break;
                                case 15: __status = Status.HW_VERSION_IS_TOO_LONG; break;
                                case 16: __status = Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                                case 17: __status = Status.DEVICE_ID_IS_TOO_SHORT; break;
                                case 18: __status = Status.DEVICE_ID_IS_TOO_LONG; break;
                                case 19: __status = Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                                case 20: __status = Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                                case 21: __status = Status.PRODUCT_NAME_IS_TOO_LONG; break;
                                case 22: __status = Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                                case 23: __status = Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                                case 24: __status = Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                                case 25: __status = Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                                case 26: __status = Status.FACEBOOK_UID_IS_INVALID; break;
                                case 27: __status = Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                                case 28: __status = Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                                case 29: __status = Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                                case 30: __status = Status.FACEBOOK_API_IS_BORKEN; break;
                                case 31: __status = Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                                case 32: __status = Status.EVENT_NAME_IS_TOO_LONG; break;
                                case 33: __status = Status.EVENT_DATA_IS_TOO_LARGE; break;
                                case 34: __status = Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                                case 35: __status = Status.GROUP_ID_IS_INVALID; break;
                                case 36: __status = Status.INVITATION_CREATION_HAS_FAILED; break;
                                case 37: __status = Status.INVITATION_HAS_BEEN_ANSWERED; break;
                                case 38: __status = Status.INVITATION_DOES_NOT_EXIST; break;
                                case 39: __status = Status.INVITATION_GUEST_IS_HOST; break;
                                case 40: __status = Status.RESOURCE_ID_IS_INVALID; break;
                                case 41: __status = Status.RESOURCE_VERSION_IS_INVALID; break;
                                case 42: __status = Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                                case 43: __status = Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                                case 44: __status = Status.RATING_ID_IS_INVALID; break;
                                case 45: __status = Status.RATING_FILTER_IS_INVALID; break;
                                case 46: __status = Status.RATING_LIMIT_IS_INVALID; break;
                                case 47: __status = Status.RATING_ORDER_IS_INVALID; break;
                                case 48: __status = Status.RATING_KEY_IS_INVALID; break;
                                case 49: __status = Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                                case 50: __status = Status.RATING_SUBMISSION_IS_CLOSED; break;
                                case 51: __status = Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                                case 52: __status = Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                                case 53: __status = Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                                case 54: __status = Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                                case 55: __status = Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                                case 56: __status = Status.TWITTER_API_IS_UNAVAILABLE; break;
                                case 57: __status = Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                                case 58: __status = Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                                case 59: __status = Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                                case 60: __status = Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                                case 61: __status = Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                                case 62: __status = Status.REPOSITORY_DATA_NOT_FOUND; break;
                                case 63: __status = Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                                case 64: __status = Status.REPOSITORY_TYPE_CONFLICT; break;
                                case 65: __status = Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                                case 66: __status = Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                                case 67: __status = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                                case 68: __status = Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                                case 69: __status = Status.TOURNAMENT_NOT_ENTER; break;
                                case 70: __status = Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                                case 71: __status = Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                                case 72: __status = Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                                case 73: __status = Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                                case 74: __status = Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                                case 75: __status = Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                                case 76: __status = Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                                case 77: __status = Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                                case 78: __status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                                case 79: __status = Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                                case 80: __status = Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                                case 81: __status = Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                                case 82: __status = Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                                case 83: __status = Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                                case 84: __status = Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                                case 85: __status = Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                                case 86: __status = Status.FOREIGN_LOGIN_FAILURE; break;
                                case 87: __status = Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                                case 88: __status = Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                                case 89: __status = Status.NOTIFICATION_INVALID_SCHEDULE; break;
                                case 90: __status = Status.AMP_INVALID_MATCH_ID; break;
                                case 91: __status = Status.AMP_COIN_ACCOUNT_MISSING; break;
                                case 92: __status = Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                                case 93: __status = Status.AMP_INVALID_MAX_PROGRESS; break;
                                case 94: __status = Status.AMP_USER_NAME_MISSING; break;
                                case 95: __status = Status.AMP_HAS_NOT_REGISTERED; break;
                                case 96: __status = Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                                case 97: __status = Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                                case 98: __status = Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                                case 100: __status = Status.INVALID_CLIENT_VERSION; break;
                                case 101: __status = Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
                                // Unlisted numbers, such as 5, 10, 99, anything above 101, or a
                                // negative value, go to the reader's ThrowEnumException with the
                                // raw integer, so an unknown status aborts the read rather than
                                // being stored.
                                default: reader.ThrowEnumException(typeof(Status), (int)__status); break;
                            }
                            // obj.status is assigned only after the mapping succeeds, so an
                            // unknown number never reaches the object.
                            obj.status = __status;
                            break;
            
                        case 2:
                            if(obj == null) ProtoReader.NoteObject(obj = new RepositorySetRawDataResponse(), reader);
                            // Read as a signed 32-bit varint, matching the WriteInt32 used on the
                            // write side.
                            __version = reader.ReadInt32();
                            obj.version = __version;
                            break;
            
                        // Any field number other than 1 or 2 is stored on the object through
                        // AppendExtensionData instead of being dropped, which is what lets Write
                        // re-emit it.
                        default:
                            if(obj == null) ProtoReader.NoteObject(obj = new RepositorySetRawDataResponse(), reader);
                            reader.AppendExtensionData(obj); break;
                    }
                // Covers an input with no fields at all: a new, empty instance is still created
                // and noted, so a call with a null obj never returns null.
                if(obj == null) ProtoReader.NoteObject(obj = new RepositorySetRawDataResponse(), reader);
                return obj;
            }
            /// <summary>
            /// Serializes Server as field 1 (host, length-delimited string) and field 2 (port,
            /// unsigned varint), then its extension data, after the same exact-type check used by
            /// the other writers.
            /// </summary>
            private static void Write(global::NetMessages.Server obj, ProtoWriter writer)
            {
                if(obj.GetType() != typeof(global::NetMessages.Server))
                    ThrowUnexpectedSubtype(typeof(global::NetMessages.Server), obj.GetType());
                string __host = obj.host;
                // A null host leaves field 1 out of the output entirely, so a reader sees no host
                // field rather than an empty string.
                if (__host != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(__host, writer);
                }
                // The port is written unconditionally, even when it is 0, as an unsigned 32-bit
                // varint.
                uint __port = obj.port;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(__port, writer);
                // Extension data goes out last, after both known fields.
                ProtoWriter.AppendExtensionData(obj, writer);
            }
            /// <summary>
            /// Mirrors the response reader: the object is created lazily, fields 1 and 2 are
            /// assigned when present, other fields are kept as extension data, and an empty input
            /// still returns a new instance.
            /// </summary>
            private static global::NetMessages.Server Read(global::NetMessages.Server obj, ProtoReader reader)
            {
                int fieldNumber;
                while((fieldNumber = reader.ReadFieldHeader()) > 0)
                    switch(fieldNumber)
                    {
                        case 1:
                            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Server(), reader);
                            // The host is assigned only if the reader returns a non-null string;
                            // otherwise obj.host keeps whatever value it already had.
                            string __host = reader.ReadString();
                            if (__host != null)
                                obj.host = __host;
                            break;
            
                        case 2:
                            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Server(), reader);
                            // The port is read with ReadUInt32 to match WriteUInt32 on the write
                            // side, so values up to uint.MaxValue round-trip.
                            uint __port = reader.ReadUInt32();
                            obj.port = __port;
                            break;
            
                        // Unrecognised field numbers are kept as extension data on the Server
                        // object.
                        default:
                            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Server(), reader);
                            reader.AppendExtensionData(obj); break;
                    }
                // If the stream held no fields, a fresh Server is created here, so the result is
                // never null.
                if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Server(), reader);
                return obj;
            }
            /// <summary>
            /// Serializes SetFacebookAccountRequest as field 1 (the uid as an unsigned 64-bit
            /// varint) and field 2 (the session key string), then its extension data, after
            /// rejecting any subtype.
            /// </summary>
            private static void Write(SetFacebookAccountRequest obj, ProtoWriter writer)
            {
                if(obj.GetType() != typeof(SetFacebookAccountRequest))
                    ThrowUnexpectedSubtype(typeof(SetFacebookAccountRequest), obj.GetType());
                // The uid is written even when it is 0, since no default check guards these lines.
                ulong __fb_uid = obj.fb_uid;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt64(__fb_uid, writer);
                string __fb_session_key = obj.fb_session_key;
                // A null session key omits field 2, so an output holding only the uid and any
                // extension data is possible.
                if (__fb_session_key != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(__fb_session_key, writer);
                }
                // Extension data follows the two known fields, keeping the ascending field order
                // used by the other writers.
                ProtoWriter.AppendExtensionData(obj, writer);
            }
    }
}
