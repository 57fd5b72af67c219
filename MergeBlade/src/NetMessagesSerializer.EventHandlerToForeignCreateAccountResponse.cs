/*
 * Hand-written protobuf serialization routines for several message types and two enums, kept in
 * one part of the serializer class. Each Read method loops over the field headers the ProtoReader
 * yields, creates its target object only when it first needs it, and keeps unknown fields as
 * extension data so they can be written out again. Each Write method emits fields in field-number
 * order and ends by appending any stored extension data. The Status enum is turned into wire
 * integers in two places, one switch for reading and one for writing, so both tables must be
 * changed together when a status is added or renumbered.
 */
using System;
using ProtoBuf.Meta;
using NetMessages;
using ProtoBuf;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// Reads an EndFacebookPublicationResponse from the current message scope and returns
        /// either the passed-in instance, now filled, or a new one when obj is null. Only field 1
        /// (status) is understood, and any other field number is kept as extension data. The loop
        /// ends when ReadFieldHeader returns zero or less, which protobuf-net does at the end of
        /// the message or sub-message.
        /// </summary>
        private static NetMessages.EndFacebookPublicationResponse Read(EndFacebookPublicationResponse obj, ProtoReader source)
        {
            // The status is decoded into this local and then copied onto obj. If field 1 appears
            // twice in the stream, the second value overwrites the first, so the last value wins,
            // as protobuf expects for a singular field.
            NetMessages.Status f = default(NetMessages.Status);
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // status
                        // The object is created lazily on the first field that needs it.
                        // NoteObject registers the new instance with the reader so that reference
                        // tracking can resolve it. The same guard is repeated in every branch
                        // because any branch may be the first one reached.
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.EndFacebookPublicationResponse(), source);
                        // The status travels as a plain varint int32, so the switch below has to
                        // turn the raw number back into the matching enum member one by one.
                        int num = source.ReadInt32();
                        // Wire numbers in this table are not contiguous. For example, 9 maps to
                        // ACCOUNT_ID_IS_INVALID, but 5 through 8, 10 and 99 have no case and fall
                        // to the default branch. The table must match the Write switch for Status
                        // entry for entry, or a value written by one side will be rejected or
                        // mislabelled by the other.
                        switch (num) {
                        case 0: f = NetMessages.Status.SUCCESS; break;
                        case 1: f = NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
                        case 2: f = NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
                        case 3: f = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                        case 4: f = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                        // Because of the gap after 4, an incoming value of 9 lands here, while 5
                        // through 8 cause an enum exception.
                        case 9: f = NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
                        case 11: f = NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
                        case 12: f = NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
                        case 13: f = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 14: f = NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
                        case 15: f = NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
                        case 16: f = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 17: f = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
                        case 18: f = NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
                        case 19: f = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                        case 20: f = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                        case 21: f = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
                        case 22: f = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                        case 23: f = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                        case 24: f = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                        case 25: f = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 26: f = NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
                        case 27: f = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                        case 28: f = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                        case 29: f = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                        case 30: f = NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
                        case 31: f = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                        case 32: f = NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
                        case 33: f = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
                        case 34: f = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                        case 35: f = NetMessages.Status.GROUP_ID_IS_INVALID; break;
                        case 36: f = NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
                        case 37: f = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
                        case 38: f = NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
                        case 39: f = NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
                        case 40: f = NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
                        case 41: f = NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
                        case 42: f = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                        case 43: f = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                        case 44: f = NetMessages.Status.RATING_ID_IS_INVALID; break;
                        case 45: f = NetMessages.Status.RATING_FILTER_IS_INVALID; break;
                        case 46: f = NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
                        case 47: f = NetMessages.Status.RATING_ORDER_IS_INVALID; break;
                        case 48: f = NetMessages.Status.RATING_KEY_IS_INVALID; break;
                        case 49: f = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                        case 50: f = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
                        case 51: f = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                        case 52: f = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                        case 53: f = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                        case 54: f = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                        case 55: f = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                        case 56: f = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
                        case 57: f = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                        case 58: f = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                        case 59: f = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                        case 60: f = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                        case 61: f = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                        case 62: f = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
                        case 63: f = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                        case 64: f = NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
                        case 65: f = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                        case 66: f = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                        case 67: f = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                        case 68: f = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                        case 69: f = NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
                        case 70: f = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                        case 71: f = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                        case 72: f = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                        case 73: f = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                        case 74: f = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                        case 75: f = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                        case 76: f = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                        case 77: f = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                        case 78: f = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                        case 79: f = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                        case 80: f = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                        case 81: f = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                        case 82: f = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                        case 83: f = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                        case 84: f = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                        case 85: f = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                        case 86: f = NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
                        case 87: f = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                        case 88: f = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                        case 89: f = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
                        case 90: f = NetMessages.Status.AMP_INVALID_MATCH_ID; break;
                        case 91: f = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
                        case 92: f = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                        case 93: f = NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
                        case 94: f = NetMessages.Status.AMP_USER_NAME_MISSING; break;
                        case 95: f = NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
                        case 96: f = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                        case 97: f = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                        case 98: f = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                        // After 98 the numbering skips 99 and continues at 100, so a peer that
                        // sends 99 is rejected by the default branch below.
                        case 100: f = NetMessages.Status.INVALID_CLIENT_VERSION; break;
                        case 101: f = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
                        // Any wire number without a case, whether it is a gap value, a negative
                        // number or one above 101, is reported through ThrowEnumException, which
                        // names the Status enum and the bad number. The message is therefore not
                        // returned with a guessed status.
                        default: source.ThrowEnumException(typeof(NetMessages.Status), num); break;
                        }
                        // The enum has been checked, so it is stored only after a known mapping.
                        // Because of that, obj.status never holds an out-of-table value read from
                        // the wire.
                        obj.status = f;
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.EndFacebookPublicationResponse(), source);
                        // Unknown field numbers are not dropped. AppendExtensionData copies the
                        // raw field into obj's extension store, so a later Write of the same
                        // object can send it on unchanged.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty message (zero fields) never enters the switch, so the object is created
            // here. Callers therefore always get a non-null result, with status left at its
            // default value.
            if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.EndFacebookPublicationResponse(), source);
            return obj;
        }

        /// <summary>
        /// Writes an EventHandler as field 1, wire type Variant. Only two members have wire
        /// numbers: OnClick becomes 1 and OnGainFocus becomes 2. The header is written before the
        /// value is checked, so an unmapped value fails after field 1's header has already gone
        /// into dest.
        /// </summary>
        private static void Write(NetMessages.EventHandler value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                // No member is written as 0. The wire numbers start at 1, and Read uses the same 1
                // and 2 to map values back, so the two tables match.
                case NetMessages.EventHandler.OnClick: ProtoWriter.WriteInt32(1, dest); break;
                case NetMessages.EventHandler.OnGainFocus: ProtoWriter.WriteInt32(2, dest); break;
                // Any enum value outside the two mapped members, including a value cast from an
                // arbitrary integer, is rejected here instead of being written as its raw number.
                default: ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        /// <summary>
        /// Decodes an EventHandler value. Unlike the Write method it reads no field header, so the
        /// caller must already have read field 1's header and left the reader on the varint. The
        /// value parameter is not used.
        /// </summary>
        private static NetMessages.EventHandler Read(NetMessages.EventHandler value, ProtoReader source)
        {
            NetMessages.EventHandler dest = default(NetMessages.EventHandler);
            // The raw number is read as int32 and mapped by hand. For example, 2 becomes
            // OnGainFocus, while 0 or 3 goes to the exception branch.
            int num = source.ReadInt32();
            switch (num)
            {
                case 1: dest = NetMessages.EventHandler.OnClick; break;
                case 2: dest = NetMessages.EventHandler.OnGainFocus; break;
                // An unmapped number never comes back as the default member, because the default
                // branch reports it through ThrowEnumException together with the enum type.
                default: source.ThrowEnumException(typeof(NetMessages.EventHandler), num); break;
            }

            return dest;
        }
        /// <summary>
        /// Serializes a FloatAttribute as field 1 (key, a length-delimited string) and field 2
        /// (value, a fixed 32-bit float), then appends any extension data kept from an earlier
        /// read.
        /// </summary>
        private static void Write(NetMessages.FloatAttribute obj, ProtoWriter dest)
        {
             // Only the exact FloatAttribute type is accepted. A derived instance is rejected
             // through ThrowUnexpectedSubtype instead of being written as its base type, which
             // would lose the derived part.
             if (obj.GetType() != typeof(FloatAttribute)) ThrowUnexpectedSubtype(typeof(FloatAttribute), obj.GetType());
            System.String k0 = obj.key;
            // A null key writes nothing at all for field 1. An empty string, by contrast, is
            // written as a zero-length field, so a reader can tell the two cases apart: the first
            // leaves key unset, the second sets it to empty.
            if (k0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(k0, dest);
            }
            System.Single k1 = obj.value;
            // The value is written every time, even when it is 0.0f, as a 4-byte little-endian
            // float under wire type Fixed32. Each FloatAttribute therefore costs at least one
            // header byte plus four bytes for this field.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(k1, dest);
            // AppendExtensionData goes last so that unknown fields kept from a read follow the
            // known fields, in the same way as the other Write methods here.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fills or creates a FloatAttribute from fields 1 and 2. As in the other Read methods, it
        /// creates the instance lazily, keeps unknown fields as extension data and, if the message
        /// is empty, returns a new object with default key and value.
        /// </summary>
        private static NetMessages.FloatAttribute Read(NetMessages.FloatAttribute obj, ProtoReader source)
        {
            int fieldNumber;
            // Fields may arrive in any order and more than once. Each pass overwrites the matching
            // member, so for repeated fields the last occurrence wins.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // key
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.FloatAttribute(), source);
                        System.String r0 = source.ReadString();
                        // The null check means a read can only replace key with a string. It never
                        // clears a key that a caller-supplied obj already carries.
                        if (r0 != null) obj.key = r0;
                        continue;
                    case 2: // value
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.FloatAttribute(), source);
                        // ReadSingle reads the 4-byte float written under Fixed32 by the Write
                        // method, so the two sides must agree on field 2's wire type.
                        System.Single r1 = source.ReadSingle();
                        obj.value = r1;
                        continue;
                    default:
                        // Field numbers other than 1 and 2 are kept in the object's extension
                        // store, not discarded, so the data survives a read-then-write round trip.
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.FloatAttribute(), source);
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // When the input held no fields at all, this line still returns a real instance. A
            // caller that passed null therefore never gets null back.
            if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.FloatAttribute(), source);
            return obj;
        }
        /// <summary>
        /// Serializes a ForeignCreateAccountResponse as field 1 (status, varint), then field 2
        /// (account_id, string) when present, followed by any extension data.
        /// </summary>
        private static void Write(NetMessages.ForeignCreateAccountResponse obj, ProtoWriter dest)
        {
            // Only the exact ForeignCreateAccountResponse type may be written.
            // ThrowUnexpectedSubtype rejects derived types, which keeps this method's field layout
            // the only one used.
            if (obj.GetType() != typeof(ForeignCreateAccountResponse)) ThrowUnexpectedSubtype(typeof(ForeignCreateAccountResponse), obj.GetType());
            // status
            NetMessages.Status k0 = obj.status;
            // Status is written every time, including SUCCESS, which goes out as the varint 0 and
            // not as an omitted field. A reader therefore always sees field 1 from this writer.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // This switch is the inverse of the Read table for Status and has to be kept in step
            // with it. For example, FOREIGN_CREATE_ACCOUNT_FAILURE is written as 85 and read back
            // from 85.
            switch (k0)
            {
                // SUCCESS is the only status whose wire number is 0.
                case NetMessages.Status.SUCCESS: ProtoWriter.WriteInt32(0, dest); break;
                case NetMessages.Status.USER_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32(1, dest); break;
                case NetMessages.Status.USER_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32(2, dest); break;
                case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(3, dest); break;
                case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32(4, dest); break;
                case NetMessages.Status.ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32(9, dest); break;
                case NetMessages.Status.OS_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32(11, dest); break;
                case NetMessages.Status.OS_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32(12, dest); break;
                case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(13, dest); break;
                case NetMessages.Status.HW_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32(14, dest); break;
                case NetMessages.Status.HW_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32(15, dest); break;
                case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(16, dest); break;
                case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: ProtoWriter.WriteInt32(17, dest); break;
                case NetMessages.Status.DEVICE_ID_IS_TOO_LONG: ProtoWriter.WriteInt32(18, dest); break;
                case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(19, dest); break;
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32(20, dest); break;
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32(21, dest); break;
                case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(22, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32(23, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32(24, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32(25, dest); break;
                case NetMessages.Status.FACEBOOK_UID_IS_INVALID: ProtoWriter.WriteInt32(26, dest); break;
                case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: ProtoWriter.WriteInt32(27, dest); break;
                case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: ProtoWriter.WriteInt32(28, dest); break;
                case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: ProtoWriter.WriteInt32(29, dest); break;
                case NetMessages.Status.FACEBOOK_API_IS_BORKEN: ProtoWriter.WriteInt32(30, dest); break;
                case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: ProtoWriter.WriteInt32(31, dest); break;
                case NetMessages.Status.EVENT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32(32, dest); break;
                case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: ProtoWriter.WriteInt32(33, dest); break;
                case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: ProtoWriter.WriteInt32(34, dest); break;
                case NetMessages.Status.GROUP_ID_IS_INVALID: ProtoWriter.WriteInt32(35, dest); break;
                case NetMessages.Status.INVITATION_CREATION_HAS_FAILED: ProtoWriter.WriteInt32(36, dest); break;
                case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: ProtoWriter.WriteInt32(37, dest); break;
                case NetMessages.Status.INVITATION_DOES_NOT_EXIST: ProtoWriter.WriteInt32(38, dest); break;
                case NetMessages.Status.INVITATION_GUEST_IS_HOST: ProtoWriter.WriteInt32(39, dest); break;
                case NetMessages.Status.RESOURCE_ID_IS_INVALID: ProtoWriter.WriteInt32(40, dest); break;
                case NetMessages.Status.RESOURCE_VERSION_IS_INVALID: ProtoWriter.WriteInt32(41, dest); break;
                case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: ProtoWriter.WriteInt32(42, dest); break;
                case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: ProtoWriter.WriteInt32(43, dest); break;
                case NetMessages.Status.RATING_ID_IS_INVALID: ProtoWriter.WriteInt32(44, dest); break;
                case NetMessages.Status.RATING_FILTER_IS_INVALID: ProtoWriter.WriteInt32(45, dest); break;
                case NetMessages.Status.RATING_LIMIT_IS_INVALID: ProtoWriter.WriteInt32(46, dest); break;
                case NetMessages.Status.RATING_ORDER_IS_INVALID: ProtoWriter.WriteInt32(47, dest); break;
                case NetMessages.Status.RATING_KEY_IS_INVALID: ProtoWriter.WriteInt32(48, dest); break;
                case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: ProtoWriter.WriteInt32(49, dest); break;
                case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: ProtoWriter.WriteInt32(50, dest); break;
                case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: ProtoWriter.WriteInt32(51, dest); break;
                case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: ProtoWriter.WriteInt32(52, dest); break;
                case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: ProtoWriter.WriteInt32(53, dest); break;
                case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32(54, dest); break;
                case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32(55, dest); break;
                case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: ProtoWriter.WriteInt32(56, dest); break;
                case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: ProtoWriter.WriteInt32(57, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: ProtoWriter.WriteInt32(58, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: ProtoWriter.WriteInt32(59, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: ProtoWriter.WriteInt32(60, dest); break;
                case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: ProtoWriter.WriteInt32(61, dest); break;
                case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: ProtoWriter.WriteInt32(62, dest); break;
                case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: ProtoWriter.WriteInt32(63, dest); break;
                case NetMessages.Status.REPOSITORY_TYPE_CONFLICT: ProtoWriter.WriteInt32(64, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: ProtoWriter.WriteInt32(65, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: ProtoWriter.WriteInt32(66, dest); break;
                case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: ProtoWriter.WriteInt32(67, dest); break;
                case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: ProtoWriter.WriteInt32(68, dest); break;
                case NetMessages.Status.TOURNAMENT_NOT_ENTER: ProtoWriter.WriteInt32(69, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: ProtoWriter.WriteInt32(70, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: ProtoWriter.WriteInt32(71, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: ProtoWriter.WriteInt32(72, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: ProtoWriter.WriteInt32(73, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32(74, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: ProtoWriter.WriteInt32(75, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: ProtoWriter.WriteInt32(76, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: ProtoWriter.WriteInt32(77, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: ProtoWriter.WriteInt32(78, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: ProtoWriter.WriteInt32(79, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: ProtoWriter.WriteInt32(80, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32(81, dest); break;
                case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: ProtoWriter.WriteInt32(82, dest); break;
                case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: ProtoWriter.WriteInt32(83, dest); break;
                case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: ProtoWriter.WriteInt32(84, dest); break;
                case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: ProtoWriter.WriteInt32(85, dest); break;
                case NetMessages.Status.FOREIGN_LOGIN_FAILURE: ProtoWriter.WriteInt32(86, dest); break;
                case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: ProtoWriter.WriteInt32(87, dest); break;
                case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: ProtoWriter.WriteInt32(88, dest); break;
                case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: ProtoWriter.WriteInt32(89, dest); break;
                case NetMessages.Status.AMP_INVALID_MATCH_ID: ProtoWriter.WriteInt32(90, dest); break;
                case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: ProtoWriter.WriteInt32(91, dest); break;
                case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: ProtoWriter.WriteInt32(92, dest); break;
                case NetMessages.Status.AMP_INVALID_MAX_PROGRESS: ProtoWriter.WriteInt32(93, dest); break;
                case NetMessages.Status.AMP_USER_NAME_MISSING: ProtoWriter.WriteInt32(94, dest); break;
                case NetMessages.Status.AMP_HAS_NOT_REGISTERED: ProtoWriter.WriteInt32(95, dest); break;
                case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: ProtoWriter.WriteInt32(96, dest); break;
                case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32(97, dest); break;
                case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: ProtoWriter.WriteInt32(98, dest); break;
                case NetMessages.Status.INVALID_CLIENT_VERSION: ProtoWriter.WriteInt32(100, dest); break;
                case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: ProtoWriter.WriteInt32(101, dest); break;
                // A Status value with no case, such as an integer cast into the enum, is rejected
                // through ThrowEnumException. By then field 1's header is already in dest, so the
                // output is left incomplete.
                default: ProtoWriter.ThrowEnumException(dest, k0); break;
            }
            // account_id
            if (obj.account_idSpecified)
            {
                System.String k1 = obj.account_id;
                // Two conditions must both hold before field 2 is written. The account_idSpecified
                // flag must be set, and the string must be non-null. With the flag set and
                // account_id null, nothing is written for field 2, and a reader then never sees
                // the field.
                if (k1 != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // The string is written as length-delimited UTF-8 data, so an empty account_id
                    // that passes both checks still produces a zero-length field 2.
                    ProtoWriter.WriteString(k1, dest);
                }
            }
            // Extension data kept from an earlier read is appended after field 2, so unknown
            // fields pass through unchanged when a received response is sent on.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
