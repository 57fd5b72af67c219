/*
 * Converts two tournament messages to and from the protobuf wire format using the protobuf-net
 * ProtoWriter and ProtoReader primitives, with each message type getting a private static Write
 * and Read pair on this partial TypeModel. The record response carries a tournament id, a status
 * enum, and three optional fields (a float score, a play count and a byte blob), each guarded by a
 * Specified flag. The previous-tournament request has no declared fields, so its pair only passes
 * unknown fields through. In both Read methods the target object is created lazily and registered
 * with the reader. Fields the switch does not recognise are kept as extension data, and Write
 * emits that data again after the known fields, so unknown fields survive a read-then-write round
 * trip.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Emits fields in ascending number order: fields 1 and 2 unconditionally, then fields 3 to
        /// 5 only when their Specified flag is set, and finally any stored extension data. The
        /// method assumes msg is non-null, because its first statement dereferences it.
        /// </summary>
        private static void Write(NetMessages.TournamentGetMyRecordResponse msg, ProtoWriter writer)
        {
            // Matches the exact runtime type rather than using an is-check, so a derived class
            // throws here instead of being written as its base with its extra members silently
            // dropped.
            if (msg.GetType() != typeof(NetMessages.TournamentGetMyRecordResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetMyRecordResponse), msg.GetType());
            }
            {
                // Field 1 has no Specified flag and is always written, even when it is 0. For
                // example, tournament_id 300 produces the tag byte 0x08 (field 1, varint) followed
                // by the varint bytes 0xAC 0x02.
                uint val = (uint)msg.tournament_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
            {
                // Status is always written as field 2. Each enum member is mapped to an explicit
                // wire integer instead of relying on its CLR value, so the bytes stay fixed even
                // if the enum's underlying numbers change. For example, ACCOUNT_ID_IS_INVALID is
                // written as tag 0x10 followed by 0x09.
                NetMessages.Status val = (NetMessages.Status)msg.status;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // The mapped wire numbers are not contiguous. Nothing here writes 5 to 8, 10 or
                // 99, and the Read switch below rejects those same numbers, so each Write case
                // must stay in step with the matching Read case.
                switch (val)
                {
                    case NetMessages.Status.SUCCESS:
                        ProtoWriter.WriteInt32((int)0, writer);
                        break;
                    case NetMessages.Status.USER_NAME_IS_TOO_SHORT:
                        ProtoWriter.WriteInt32((int)1, writer);
                        break;
                    case NetMessages.Status.USER_NAME_IS_TOO_LONG:
                        ProtoWriter.WriteInt32((int)2, writer);
                        break;
                    case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
                        ProtoWriter.WriteInt32((int)3, writer);
                        break;
                    case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
                        ProtoWriter.WriteInt32((int)4, writer);
                        break;
                    case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
                        ProtoWriter.WriteInt32((int)9, writer);
                        break;
                    case NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
                        ProtoWriter.WriteInt32((int)11, writer);
                        break;
                    case NetMessages.Status.OS_VERSION_IS_TOO_LONG:
                        ProtoWriter.WriteInt32((int)12, writer);
                        break;
                    case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
                        ProtoWriter.WriteInt32((int)13, writer);
                        break;
                    case NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
                        ProtoWriter.WriteInt32((int)14, writer);
                        break;
                    case NetMessages.Status.HW_VERSION_IS_TOO_LONG:
                        ProtoWriter.WriteInt32((int)15, writer);
                        break;
                    case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
                        ProtoWriter.WriteInt32((int)16, writer);
                        break;
                    case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
                        ProtoWriter.WriteInt32((int)17, writer);
                        break;
                    case NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
                        ProtoWriter.WriteInt32((int)18, writer);
                        break;
                    case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
                        ProtoWriter.WriteInt32((int)19, writer);
                        break;
                    case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
                        ProtoWriter.WriteInt32((int)20, writer);
                        break;
                    case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
                        ProtoWriter.WriteInt32((int)21, writer);
                        break;
                    case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
                        ProtoWriter.WriteInt32((int)22, writer);
                        break;
                    case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
                        ProtoWriter.WriteInt32((int)23, writer);
                        break;
                    case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
                        ProtoWriter.WriteInt32((int)24, writer);
                        break;
                    case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
                        ProtoWriter.WriteInt32((int)25, writer);
                        break;
                    case NetMessages.Status.FACEBOOK_UID_IS_INVALID:
                        ProtoWriter.WriteInt32((int)26, writer);
                        break;
                    case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
                        ProtoWriter.WriteInt32((int)27, writer);
                        break;
                    case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
                        ProtoWriter.WriteInt32((int)28, writer);
                        break;
                    case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
                        ProtoWriter.WriteInt32((int)29, writer);
                        break;
                    case NetMessages.Status.FACEBOOK_API_IS_BORKEN:
                        ProtoWriter.WriteInt32((int)30, writer);
                        break;
                    case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
                        ProtoWriter.WriteInt32((int)31, writer);
                        break;
                    case NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
                        ProtoWriter.WriteInt32((int)32, writer);
                        break;
                    case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
                        ProtoWriter.WriteInt32((int)33, writer);
                        break;
                    case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
                        ProtoWriter.WriteInt32((int)34, writer);
                        break;
                    case NetMessages.Status.GROUP_ID_IS_INVALID:
                        ProtoWriter.WriteInt32((int)35, writer);
                        break;
                    case NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
                        ProtoWriter.WriteInt32((int)36, writer);
                        break;
                    case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
                        ProtoWriter.WriteInt32((int)37, writer);
                        break;
                    case NetMessages.Status.INVITATION_DOES_NOT_EXIST:
                        ProtoWriter.WriteInt32((int)38, writer);
                        break;
                    case NetMessages.Status.INVITATION_GUEST_IS_HOST:
                        ProtoWriter.WriteInt32((int)39, writer);
                        break;
                    case NetMessages.Status.RESOURCE_ID_IS_INVALID:
                        ProtoWriter.WriteInt32((int)40, writer);
                        break;
                    case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
                        ProtoWriter.WriteInt32((int)41, writer);
                        break;
                    case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
                        ProtoWriter.WriteInt32((int)42, writer);
                        break;
                    case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
                        ProtoWriter.WriteInt32((int)43, writer);
                        break;
                    case NetMessages.Status.RATING_ID_IS_INVALID:
                        ProtoWriter.WriteInt32((int)44, writer);
                        break;
                    case NetMessages.Status.RATING_FILTER_IS_INVALID:
                        ProtoWriter.WriteInt32((int)45, writer);
                        break;
                    case NetMessages.Status.RATING_LIMIT_IS_INVALID:
                        ProtoWriter.WriteInt32((int)46, writer);
                        break;
                    case NetMessages.Status.RATING_ORDER_IS_INVALID:
                        ProtoWriter.WriteInt32((int)47, writer);
                        break;
                    case NetMessages.Status.RATING_KEY_IS_INVALID:
                        ProtoWriter.WriteInt32((int)48, writer);
                        break;
                    case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
                        ProtoWriter.WriteInt32((int)49, writer);
                        break;
                    case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
                        ProtoWriter.WriteInt32((int)50, writer);
                        break;
                    case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
                        ProtoWriter.WriteInt32((int)51, writer);
                        break;
                    case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
                        ProtoWriter.WriteInt32((int)52, writer);
                        break;
                    case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
                        ProtoWriter.WriteInt32((int)53, writer);
                        break;
                    case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
                        ProtoWriter.WriteInt32((int)54, writer);
                        break;
                    case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
                        ProtoWriter.WriteInt32((int)55, writer);
                        break;
                    case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
                        ProtoWriter.WriteInt32((int)56, writer);
                        break;
                    case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
                        ProtoWriter.WriteInt32((int)57, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
                        ProtoWriter.WriteInt32((int)58, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
                        ProtoWriter.WriteInt32((int)59, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
                        ProtoWriter.WriteInt32((int)60, writer);
                        break;
                    case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
                        ProtoWriter.WriteInt32((int)61, writer);
                        break;
                    case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
                        ProtoWriter.WriteInt32((int)62, writer);
                        break;
                    case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
                        ProtoWriter.WriteInt32((int)63, writer);
                        break;
                    case NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
                        ProtoWriter.WriteInt32((int)64, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                        ProtoWriter.WriteInt32((int)65, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                        ProtoWriter.WriteInt32((int)66, writer);
                        break;
                    case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
                        ProtoWriter.WriteInt32((int)67, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
                        ProtoWriter.WriteInt32((int)68, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_NOT_ENTER:
                        ProtoWriter.WriteInt32((int)69, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
                        ProtoWriter.WriteInt32((int)70, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
                        ProtoWriter.WriteInt32((int)71, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
                        ProtoWriter.WriteInt32((int)72, writer);
                        break;
                    case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
                        ProtoWriter.WriteInt32((int)73, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
                        ProtoWriter.WriteInt32((int)74, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
                        ProtoWriter.WriteInt32((int)75, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
                        ProtoWriter.WriteInt32((int)76, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
                        ProtoWriter.WriteInt32((int)77, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
                        ProtoWriter.WriteInt32((int)78, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
                        ProtoWriter.WriteInt32((int)79, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
                        ProtoWriter.WriteInt32((int)80, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
                        ProtoWriter.WriteInt32((int)81, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
                        ProtoWriter.WriteInt32((int)82, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
                        ProtoWriter.WriteInt32((int)83, writer);
                        break;
                    case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
                        ProtoWriter.WriteInt32((int)84, writer);
                        break;
                    case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
                        ProtoWriter.WriteInt32((int)85, writer);
                        break;
                    case NetMessages.Status.FOREIGN_LOGIN_FAILURE:
                        ProtoWriter.WriteInt32((int)86, writer);
                        break;
                    case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
                        ProtoWriter.WriteInt32((int)87, writer);
                        break;
                    case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
                        ProtoWriter.WriteInt32((int)88, writer);
                        break;
                    case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
                        ProtoWriter.WriteInt32((int)89, writer);
                        break;
                    case NetMessages.Status.AMP_INVALID_MATCH_ID:
                        ProtoWriter.WriteInt32((int)90, writer);
                        break;
                    case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
                        ProtoWriter.WriteInt32((int)91, writer);
                        break;
                    case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
                        ProtoWriter.WriteInt32((int)92, writer);
                        break;
                    case NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
                        ProtoWriter.WriteInt32((int)93, writer);
                        break;
                    case NetMessages.Status.AMP_USER_NAME_MISSING:
                        ProtoWriter.WriteInt32((int)94, writer);
                        break;
                    case NetMessages.Status.AMP_HAS_NOT_REGISTERED:
                        ProtoWriter.WriteInt32((int)95, writer);
                        break;
                    case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
                        ProtoWriter.WriteInt32((int)96, writer);
                        break;
                    case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
                        ProtoWriter.WriteInt32((int)97, writer);
                        break;
                    case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
                        ProtoWriter.WriteInt32((int)98, writer);
                        break;
                    case NetMessages.Status.INVALID_CLIENT_VERSION:
                        ProtoWriter.WriteInt32((int)100, writer);
                        break;
                    case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
                        ProtoWriter.WriteInt32((int)101, writer);
                        break;
                    // Any status value without a case, such as an integer cast into the enum,
                    // makes the library throw. The message is then left partly written: field 1
                    // and the field-2 header have already been emitted.
                    default:
                        ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            // Field 3 is written only when quantitativeSpecified is true, which lets a receiver
            // tell an absent score apart from a real 0.0.
            if (msg.quantitativeSpecified)
            {
                float val = (float)msg.quantitative;
                // A float uses the Fixed32 wire type, giving tag byte 0x1D ((3 << 3) | 5) followed
                // by the four bytes of the single, regardless of its magnitude.
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            // Field 4 follows the same opt-in rule as field 3. A play_times of 0 is still written
            // whenever the flag is set.
            if (msg.play_timesSpecified)
            {
                uint val = (uint)msg.play_times;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
            // Field 5 needs two conditions: the flag must be set and the array must be non-null.
            // If the flag is true but serialized is null, nothing is written, so after a round
            // trip serializedSpecified comes back false.
            if (msg.serializedSpecified)
            {
                byte[] val = msg.serialized;
                if (val != null)
                {
                    // A length-delimited field: tag byte 0x2A, then the byte count as a varint,
                    // then the raw bytes. An empty array is still written, with length 0.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteBytes(val, writer);
                }
            }
            // Writes out any unknown fields that Read stored on this object. This comes last,
            // after every known field.
            ProtoWriter.AppendExtensionData(msg, writer);
        }
        /// <summary>
        /// Either merges into an existing msg or, when msg is null, creates one the first time any
        /// field arrives. Fields can arrive in any order. A repeated scalar field simply overwrites
        /// the earlier value, so the last occurrence wins.
        /// </summary>
        private static NetMessages.TournamentGetMyRecordResponse Read(NetMessages.TournamentGetMyRecordResponse msg, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or group, which ends the loop.
            // An empty payload therefore skips the loop entirely and falls through to the creation
            // step after it.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // This create-if-null block is repeated in every case because the
                            // object must exist before its first field is assigned. NoteObject
                            // registers the new instance with the reader straight away, before any
                            // of its fields are filled in.
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // Field 1 sets no Specified flag, since this field does not have one.
                            msg.tournament_id = (uint)(uint)reader.ReadUInt32();
                            break;
                        }
                    case 2:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // The wire integer is mapped back through an explicit switch that
                            // mirrors the Write side. For example, 100 becomes
                            // INVALID_CLIENT_VERSION and 101 becomes SUCCESS_NUM_DAYS_TO_EXPIRE.
                            int val = reader.ReadInt32();
                            switch (val)
                            {
                                case (int)0: msg.status = NetMessages.Status.SUCCESS; break;
                                case (int)1: msg.status = NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
                                case (int)2: msg.status = NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
                                case (int)3: msg.status = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                                case (int)4: msg.status = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                                case (int)9: msg.status = NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
                                case (int)11: msg.status = NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
                                case (int)12: msg.status = NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
                                case (int)13: msg.status = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                                case (int)14: msg.status = NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
                                case (int)15: msg.status = NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
                                case (int)16: msg.status = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                                case (int)17: msg.status = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
                                case (int)18: msg.status = NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
                                case (int)19: msg.status = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                                case (int)20: msg.status = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                                case (int)21: msg.status = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
                                case (int)22: msg.status = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                                case (int)23: msg.status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                                case (int)24: msg.status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                                case (int)25: msg.status = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                                case (int)26: msg.status = NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
                                case (int)27: msg.status = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                                case (int)28: msg.status = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                                case (int)29: msg.status = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                                case (int)30: msg.status = NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
                                case (int)31: msg.status = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                                case (int)32: msg.status = NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
                                case (int)33: msg.status = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
                                case (int)34: msg.status = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                                case (int)35: msg.status = NetMessages.Status.GROUP_ID_IS_INVALID; break;
                                case (int)36: msg.status = NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
                                case (int)37: msg.status = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
                                case (int)38: msg.status = NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
                                case (int)39: msg.status = NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
                                case (int)40: msg.status = NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
                                case (int)41: msg.status = NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
                                case (int)42: msg.status = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                                case (int)43: msg.status = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                                case (int)44: msg.status = NetMessages.Status.RATING_ID_IS_INVALID; break;
                                case (int)45: msg.status = NetMessages.Status.RATING_FILTER_IS_INVALID; break;
                                case (int)46: msg.status = NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
                                case (int)47: msg.status = NetMessages.Status.RATING_ORDER_IS_INVALID; break;
                                case (int)48: msg.status = NetMessages.Status.RATING_KEY_IS_INVALID; break;
                                case (int)49: msg.status = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                                case (int)50: msg.status = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
                                case (int)51: msg.status = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                                case (int)52: msg.status = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                                case (int)53: msg.status = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                                case (int)54: msg.status = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                                case (int)55: msg.status = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                                case (int)56: msg.status = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
                                case (int)57: msg.status = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                                case (int)58: msg.status = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                                case (int)59: msg.status = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                                case (int)60: msg.status = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                                case (int)61: msg.status = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                                case (int)62: msg.status = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
                                case (int)63: msg.status = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                                case (int)64: msg.status = NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
                                case (int)65: msg.status = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                                case (int)66: msg.status = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                                case (int)67: msg.status = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                                case (int)68: msg.status = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                                case (int)69: msg.status = NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
                                case (int)70: msg.status = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                                case (int)71: msg.status = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                                case (int)72: msg.status = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                                case (int)73: msg.status = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                                case (int)74: msg.status = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                                case (int)75: msg.status = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                                case (int)76: msg.status = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                                case (int)77: msg.status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                                case (int)78: msg.status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                                case (int)79: msg.status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                                case (int)80: msg.status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                                case (int)81: msg.status = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                                case (int)82: msg.status = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                                case (int)83: msg.status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                                case (int)84: msg.status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                                case (int)85: msg.status = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                                case (int)86: msg.status = NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
                                case (int)87: msg.status = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                                case (int)88: msg.status = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                                case (int)89: msg.status = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
                                case (int)90: msg.status = NetMessages.Status.AMP_INVALID_MATCH_ID; break;
                                case (int)91: msg.status = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
                                case (int)92: msg.status = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                                case (int)93: msg.status = NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
                                case (int)94: msg.status = NetMessages.Status.AMP_USER_NAME_MISSING; break;
                                case (int)95: msg.status = NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
                                case (int)96: msg.status = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                                case (int)97: msg.status = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                                case (int)98: msg.status = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                                case (int)100: msg.status = NetMessages.Status.INVALID_CLIENT_VERSION; break;
                                case (int)101: msg.status = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
                                // Unmapped numbers, such as 5, 10, 99 or any value a newer sender
                                // might use, throw here instead of being stored as extension data.
                                // Reading stops at that point, and whatever fields were read
                                // before it stay on msg.
                                default: reader.ThrowEnumException(typeof(NetMessages.Status), val); break;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // ReadSingle reads the float. The flag is set on the next line so that
                            // a later Write emits field 3 again, even when the value read is 0.0.
                            msg.quantitative = (float)reader.ReadSingle();
                            msg.quantitativeSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // Storing the count and setting play_timesSpecified together keeps the
                            // object's state matching what was on the wire.
                            msg.play_times = (uint)(uint)reader.ReadUInt32();
                            msg.play_timesSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // The current array is passed in so the library can append the
                            // incoming bytes to it. A repeated field 5, or a merge into a msg that
                            // already holds serialized data, therefore adds to the existing bytes
                            // instead of replacing them.
                            byte[] val = ProtoReader.AppendBytes(msg.serialized, reader);
                            // The assignment is guarded so that a null result never clears an
                            // existing array. The flag is still set either way.
                            if (val != null)
                                msg.serialized = val;
                            msg.serializedSpecified = true;
                            break;
                        }
                    // Unknown field numbers are kept on msg as extension data rather than skipped,
                    // which is what lets Write's AppendExtensionData reproduce them later.
                    default:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            reader.AppendExtensionData(msg);
                            break;
                        }
                }
            }
            // Covers input with no fields at all and a null msg passed in, so the method returns a
            // registered object instead of null.
            if (msg == null)
            {
                NetMessages.TournamentGetMyRecordResponse obj;
                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                msg = obj;
            }
            return msg;
        }

        /// <summary>
        /// TournamentGetPreviousRequest declares no fields, so after the exact-type check the only
        /// thing Write can emit is stored extension data. A fresh instance serializes to zero
        /// bytes.
        /// </summary>
        private static void Write(NetMessages.TournamentGetPreviousRequest msg, ProtoWriter writer)
        {
            // The subtype check has the same purpose as in the response writer: a derived type
            // throws instead of being written with its extra data lost.
            if (msg.GetType() != typeof(NetMessages.TournamentGetPreviousRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetPreviousRequest), msg.GetType());
            }
            ProtoWriter.AppendExtensionData(msg, writer);
        }
        /// <summary>
        /// The switch has only a default branch, so every field on the wire, whatever its number,
        /// is stored as extension data on the message.
        /// </summary>
        private static NetMessages.TournamentGetPreviousRequest Read(NetMessages.TournamentGetPreviousRequest msg, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // The object is created only when the first field arrives. Each field after
                    // that is appended to the same instance's extension data in the order it was
                    // read.
                    default:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetPreviousRequest obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetPreviousRequest(), reader);
                                msg = obj;
                            }
                            reader.AppendExtensionData(msg);
                            break;
                        }
                }
            }
            // An empty payload, which is what this type's Write produces when it has no stored
            // data, still yields a new, registered instance.
            if (msg == null)
            {
                NetMessages.TournamentGetPreviousRequest obj;
                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetPreviousRequest(), reader);
                msg = obj;
            }
            return msg;
        }
    }
}
