/*
 * Converts two response messages to and from the protocol buffers wire format through direct
 * ProtoReader and ProtoWriter calls, as one part of the partial NetMessagesSerializer type model.
 * Read walks the field headers of an incoming ForeignCreateAccountResponse, creating the target
 * object only when a field arrives or input ends. It maps the varint in field 1 onto a Status
 * member and copies the string in field 2 into account_id. Write does the reverse for a
 * ForeignLoginResponse: it emits field 1 from status, field 2 only when account_id is flagged and
 * non-null, and then any retained unknown fields. The two switch tables pair each Status member
 * with the same integer, so a number written by one is mapped back to the same member by the
 * other.
 */
namespace Merge.Blade
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;

#pragma warning disable CS1591

    public sealed partial class NetMessagesSerializer : TypeModel
    {
        #region Read methods
        /// <summary>
        /// Merges one message from source into value and returns it, building a new instance when
        /// value is null. Fields absent from the input keep whatever value already held. A field
        /// that appears twice is applied twice, so the last occurrence wins. An input with no
        /// fields returns the passed object unchanged, or a fresh empty instance when none was
        /// passed.
        /// </summary>
        private static NetMessages.ForeignCreateAccountResponse Read(NetMessages.ForeignCreateAccountResponse value, ProtoReader source)
        {
            // Holds the decoded status until the mapping switch finishes; it reaches value.status
            // only through one of the mapped cases, because the default case throws instead of
            // assigning.
            NetMessages.Status prop__status = default;
            // The current field number, reused on every pass of the loop.
            int field;
            // ReadFieldHeader yields the next field number and returns zero at the end of this
            // message, which ends the loop; each pass consumes exactly one field, known or
            // unknown.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                // Field numbers 1 and 2 are handled inline and end with continue; any other number
                // drops out of this switch to the extension-data path below.
                switch (field)
                {
                    // Field 1 carries the status as a plain varint integer.
                    case 1:
                        // The instance is created lazily, at the first field that needs it, so an
                        // object supplied by the caller is filled in place instead of being
                        // replaced.
                        if (value == null)
                        {
                            var obj = new NetMessages.ForeignCreateAccountResponse();
                            // Registers the new object with the reader before any field is stored
                            // on it, so the reader tracks it as the object currently being built.
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Reads the raw integer instead of casting it straight to Status, so only
                        // the numbers listed in the cases below are ever accepted.
                        var tmp5 = source.ReadInt32();
                        // Example: a wire value of 9 selects ACCOUNT_ID_IS_INVALID and 100 selects
                        // INVALID_CLIENT_VERSION. The numbers 5 to 8, 10 and 99, any negative
                        // number and anything above 101 have no case and reach the default.
                        switch (tmp5)
                        {
                            // Zero maps to SUCCESS; Write sends SUCCESS as this same zero, so a
                            // default-valued status travels as an explicit field.
                            case 0: prop__status = NetMessages.Status.SUCCESS; break;
                            case 1: prop__status = NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
                            case 2: prop__status = NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
                            case 3: prop__status = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                            case 4: prop__status = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                            // The numbering skips from 4 to 9 and then to 11; the same gaps appear
                            // in Write, so no member is written with a number this reader refuses.
                            case 9: prop__status = NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
                            case 11: prop__status = NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
                            case 12: prop__status = NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
                            case 13: prop__status = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                            case 14: prop__status = NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
                            case 15: prop__status = NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
                            case 16: prop__status = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                            case 17: prop__status = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
                            case 18: prop__status = NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
                            case 19: prop__status = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                            case 20: prop__status = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                            case 21: prop__status = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
                            case 22: prop__status = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                            case 23: prop__status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                            case 24: prop__status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                            case 25: prop__status = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                            case 26: prop__status = NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
                            case 27: prop__status = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                            case 28: prop__status = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                            case 29: prop__status = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                            case 30: prop__status = NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
                            case 31: prop__status = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                            case 32: prop__status = NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
                            case 33: prop__status = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
                            case 34: prop__status = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                            case 35: prop__status = NetMessages.Status.GROUP_ID_IS_INVALID; break;
                            case 36: prop__status = NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
                            case 37: prop__status = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
                            case 38: prop__status = NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
                            case 39: prop__status = NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
                            case 40: prop__status = NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
                            case 41: prop__status = NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
                            case 42: prop__status = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                            case 43: prop__status = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                            case 44: prop__status = NetMessages.Status.RATING_ID_IS_INVALID; break;
                            case 45: prop__status = NetMessages.Status.RATING_FILTER_IS_INVALID; break;
                            case 46: prop__status = NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
                            case 47: prop__status = NetMessages.Status.RATING_ORDER_IS_INVALID; break;
                            case 48: prop__status = NetMessages.Status.RATING_KEY_IS_INVALID; break;
                            case 49: prop__status = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                            case 50: prop__status = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
                            case 51: prop__status = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                            case 52: prop__status = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                            case 53: prop__status = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                            case 54: prop__status = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                            case 55: prop__status = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                            case 56: prop__status = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
                            case 57: prop__status = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                            case 58: prop__status = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                            case 59: prop__status = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                            case 60: prop__status = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                            case 61: prop__status = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                            case 62: prop__status = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
                            case 63: prop__status = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                            case 64: prop__status = NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
                            case 65: prop__status = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                            case 66: prop__status = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                            case 67: prop__status = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                            case 68: prop__status = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                            case 69: prop__status = NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
                            case 70: prop__status = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                            case 71: prop__status = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                            case 72: prop__status = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                            case 73: prop__status = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                            case 74: prop__status = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                            case 75: prop__status = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                            case 76: prop__status = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                            case 77: prop__status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                            case 78: prop__status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                            case 79: prop__status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                            case 80: prop__status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                            case 81: prop__status = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                            case 82: prop__status = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                            case 83: prop__status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                            case 84: prop__status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                            case 85: prop__status = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                            case 86: prop__status = NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
                            case 87: prop__status = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                            case 88: prop__status = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                            case 89: prop__status = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
                            case 90: prop__status = NetMessages.Status.AMP_INVALID_MATCH_ID; break;
                            case 91: prop__status = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
                            case 92: prop__status = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                            case 93: prop__status = NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
                            case 94: prop__status = NetMessages.Status.AMP_USER_NAME_MISSING; break;
                            case 95: prop__status = NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
                            case 96: prop__status = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                            case 97: prop__status = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                            case 98: prop__status = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                            // 98 is followed directly by 100, leaving 99 unmapped and rejected by
                            // the default case.
                            case 100: prop__status = NetMessages.Status.INVALID_CLIENT_VERSION; break;
                            case 101: prop__status = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
                            // An unmapped number ends the read with an enum exception naming
                            // Status and that number; a caller-supplied value keeps any fields
                            // already applied before the failure.
                            default: source.ThrowEnumException(typeof(NetMessages.Status), tmp5); break;
                        }
                        // Assigned only after the switch, so status changes only once the number
                        // is known to map to a member.
                        value.status = prop__status;
                        // continue skips the extension-data step below, which is meant only for
                        // fields that no case matched.
                        continue;
                    // Field 2 carries the account id as a length-prefixed string.
                    case 2:
                        // Same lazy creation as for field 1; it is repeated here because field 2
                        // may be the first field in the message.
                        if (value == null)
                        {
                            var obj = new NetMessages.ForeignCreateAccountResponse();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // ReadString consumes the whole length-prefixed value from the stream.
                        var tmp6 = source.ReadString();
                        // A null result leaves the previous account_id in place, yet the specified
                        // flag below is still set.
                        if (tmp6 != null) value.account_id = tmp6;
                        // Marks the field as present so that a writer checking this flag will emit
                        // it; the flag is set whether or not the assignment above took place.
                        value.account_idSpecified = true;
                        // Moves straight to the next field header, skipping the extension-data
                        // step.
                        continue;
                }
                // Reached only for field numbers other than 1 and 2, since both known cases end in
                // continue.
                if (value == null)
                {
                    var obj = new NetMessages.ForeignCreateAccountResponse();
                    ProtoReader.NoteObject(obj, source);
                    value = obj;
                }
                // Keeps the unknown field's raw data on value, so fields this code does not map
                // are preserved and can be written back out later.
                source.AppendExtensionData(value);
            }
            // Covers a message with no fields at all: the caller still receives a non-null
            // instance.
            if (value == null)
            {
                var obj = new NetMessages.ForeignCreateAccountResponse();
                ProtoReader.NoteObject(obj, source);
                value = obj;
            }

            // Returns either the caller's object updated in place or the instance created above.
            return value;
        }
        #endregion

        #region Write methods

        /// <summary>
        /// Serializes obj's fields in field-number order: status, then account_id, then any
        /// retained unknown fields. obj must not be null, because its runtime type is read first.
        /// </summary>
        private static void Write(NetMessages.ForeignLoginResponse obj, ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a subclass is rejected with an
            // unexpected-subtype error, since this writer knows only this type's fields.
            if (obj.GetType() != typeof(NetMessages.ForeignLoginResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.ForeignLoginResponse), obj.GetType());
            // Every mapped status is written, SUCCESS included, so field 1 always appears in the
            // output, even when it holds the zero value.
            switch (obj.status)
            {
                // Each case writes the field 1 header with the varint wire type and then that
                // member's fixed number. For example, SUCCESS becomes 0 and ACCOUNT_ID_IS_INVALID
                // becomes 9, the same numbers Read maps back to those members.
                case NetMessages.Status.SUCCESS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)0, dest); break;
                case NetMessages.Status.USER_NAME_IS_TOO_SHORT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)1, dest); break;
                case NetMessages.Status.USER_NAME_IS_TOO_LONG: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)2, dest); break;
                case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)3, dest); break;
                case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)4, dest); break;
                // Like Read, this table jumps from 4 to 9, so the gaps in the numbering match on
                // both sides.
                case NetMessages.Status.ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)9, dest); break;
                case NetMessages.Status.OS_VERSION_IS_TOO_SHORT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)11, dest); break;
                case NetMessages.Status.OS_VERSION_IS_TOO_LONG: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)12, dest); break;
                case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)13, dest); break;
                case NetMessages.Status.HW_VERSION_IS_TOO_SHORT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)14, dest); break;
                case NetMessages.Status.HW_VERSION_IS_TOO_LONG: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)15, dest); break;
                case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)16, dest); break;
                case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)17, dest); break;
                case NetMessages.Status.DEVICE_ID_IS_TOO_LONG: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)18, dest); break;
                case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)19, dest); break;
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)20, dest); break;
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)21, dest); break;
                case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)22, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)23, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)24, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)25, dest); break;
                case NetMessages.Status.FACEBOOK_UID_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)26, dest); break;
                case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)27, dest); break;
                case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)28, dest); break;
                case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)29, dest); break;
                case NetMessages.Status.FACEBOOK_API_IS_BORKEN: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)30, dest); break;
                case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)31, dest); break;
                case NetMessages.Status.EVENT_NAME_IS_TOO_LONG: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)32, dest); break;
                case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)33, dest); break;
                case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)34, dest); break;
                case NetMessages.Status.GROUP_ID_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)35, dest); break;
                case NetMessages.Status.INVITATION_CREATION_HAS_FAILED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)36, dest); break;
                case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)37, dest); break;
                case NetMessages.Status.INVITATION_DOES_NOT_EXIST: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)38, dest); break;
                case NetMessages.Status.INVITATION_GUEST_IS_HOST: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)39, dest); break;
                case NetMessages.Status.RESOURCE_ID_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)40, dest); break;
                case NetMessages.Status.RESOURCE_VERSION_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)41, dest); break;
                case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)42, dest); break;
                case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)43, dest); break;
                case NetMessages.Status.RATING_ID_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)44, dest); break;
                case NetMessages.Status.RATING_FILTER_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)45, dest); break;
                case NetMessages.Status.RATING_LIMIT_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)46, dest); break;
                case NetMessages.Status.RATING_ORDER_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)47, dest); break;
                case NetMessages.Status.RATING_KEY_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)48, dest); break;
                case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)49, dest); break;
                case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)50, dest); break;
                case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)51, dest); break;
                case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)52, dest); break;
                case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)53, dest); break;
                case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)54, dest); break;
                case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)55, dest); break;
                case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)56, dest); break;
                case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)57, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)58, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)59, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)60, dest); break;
                case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)61, dest); break;
                case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)62, dest); break;
                case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)63, dest); break;
                case NetMessages.Status.REPOSITORY_TYPE_CONFLICT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)64, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)65, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)66, dest); break;
                case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)67, dest); break;
                case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)68, dest); break;
                case NetMessages.Status.TOURNAMENT_NOT_ENTER: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)69, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)70, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)71, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)72, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)73, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)74, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)75, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)76, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)77, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)78, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)79, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)80, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)81, dest); break;
                case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)82, dest); break;
                case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)83, dest); break;
                case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)84, dest); break;
                case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)85, dest); break;
                case NetMessages.Status.FOREIGN_LOGIN_FAILURE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)86, dest); break;
                case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)87, dest); break;
                case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)88, dest); break;
                case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)89, dest); break;
                case NetMessages.Status.AMP_INVALID_MATCH_ID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)90, dest); break;
                case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)91, dest); break;
                case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)92, dest); break;
                case NetMessages.Status.AMP_INVALID_MAX_PROGRESS: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)93, dest); break;
                case NetMessages.Status.AMP_USER_NAME_MISSING: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)94, dest); break;
                case NetMessages.Status.AMP_HAS_NOT_REGISTERED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)95, dest); break;
                case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)96, dest); break;
                case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)97, dest); break;
                case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)98, dest); break;
                // INVALID_CLIENT_VERSION goes out as 100 and SUCCESS_NUM_DAYS_TO_EXPIRE as 101,
                // the two highest numbers either table knows.
                case NetMessages.Status.INVALID_CLIENT_VERSION: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)100, dest); break;
                case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)101, dest); break;
                // A status outside the listed members, such as an arbitrary integer cast to
                // Status, still gets its field header written before the enum exception is raised,
                // so the stream already holds that header when the write stops.
                default: ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.ThrowEnumException(dest, obj.status); break;
            }

            // account_id is written only when flagged as specified; an unflagged value is left out
            // even if it holds a string.
            if (obj.account_idSpecified)
            {
                var tmp6 = obj.account_id;
                // A flagged but null account_id is skipped as well, so no field 2 is emitted for
                // it.
                if (tmp6 != null)
                {
                    // The String wire type means a length prefix followed by the encoded text,
                    // which is the form ReadString consumes on the other side.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(tmp6, dest);
                }
            }

            // Appends unknown fields kept on obj after the known ones, so data from fields this
            // code does not map passes through unchanged.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        #endregion
    }
#pragma warning restore CS1591
}
