/*
 * Converts several network message classes to and from the protocol buffer wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read method loops over field headers and
 * creates its message lazily, either on the first field or at the end. It stores any declared
 * field by number and files every other field as extension data on the object. Each Write method
 * first refuses any subtype, then writes its declared fields, then appends the stored extension
 * data, so a message that is read and written again keeps fields this code does not declare. The
 * Status enum travels as a 32-bit varint and is translated in both directions by explicit switches
 * that reject anything unlisted. No state is kept between calls; everything passes through the
 * reader or writer handed in.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj from the reader, or builds a new instance when obj is null, and returns it.
        /// Fields may arrive in any order and any number of times, and each one is applied as it is
        /// met. The result is never null, even for an empty payload, because of the creation step
        /// after the loop.
        /// </summary>
        private static global::NetMessages.AuthorizeTwitterAccountResponse Read(global::NetMessages.AuthorizeTwitterAccountResponse obj, ProtoBuf.ProtoReader source)
        {
            // Holds the decoded status between reading the number and storing it on obj. It is
            // declared once per call, so when field 1 appears twice the later value wins. For
            // example, wire numbers 44 and then 57 leave obj.status as
            // COIN_BALANCE_IS_INSUFFICIENT.
            global::NetMessages.Status a0 = default(global::NetMessages.Status);
            int num;
            // ReadFieldHeader returns the next field number and 0 at the end of the message, which
            // stops the loop. The switch then picks the handler by number alone, so the position
            // of a field in the stream does not matter.
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                // Takes every field number other than 1, 2 and 3. C# does not care that this label
                // comes first, so a field such as 4 or 7 lands here whatever its wire type.
                default:
                    // The object is created only when the first field needs it. If obj is still
                    // null here, the AppendExtensionData call that follows would have nowhere to
                    // store the field. NoteObject tells the reader about the new instance before
                    // any of its fields are filled in.
                    if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // Copies the raw bytes of the unrecognised field into obj's extension store
                    // instead of discarding them. A later Write for this type can then emit them
                    // again unchanged.
                    source.AppendExtensionData(obj);
                    break;
                    // Field 1 carries the status as an integer varint. It is not stored directly;
                    // it is first checked against the list of known numbers below.
                    case 1:
                    if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // Reads the varint as a signed 32-bit value. Whatever arrives, only the exact
                    // numbers listed in the following switch are accepted.
                    int value = source.ReadInt32();
                    // Turns the wire number into a Status member one value at a time. Any number
                    // not listed, for example 5, 10, 99, 102 or a negative value, falls to the
                    // default branch instead of being cast blindly.
                    switch (value)
                    {
                        // Wire value 0, the smallest accepted number, decodes to SUCCESS.
                        case 0: a0 = global::NetMessages.Status.SUCCESS; break;
                        case 1: a0 = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
                        case 2: a0 = global::NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
                        case 3: a0 = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                        // After 4 the accepted numbers jump to 9, so wire values 5 through 8 have
                        // no case and end in the enum exception.
                        case 4: a0 = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                        // The wire number 9 is decoded as ALREADY_CONNECTED. For a round trip,
                        // (int)Status.ACCOUNT_ID_IS_INVALID must also be 9, because the writer casts
                        // the member instead of using a literal. The same pairing has to hold for
                        // every case.
                        case 9: a0 = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
                        // Wire value 10 has no case, so it is rejected, while 11 through 98 follow
                        // one after another without gaps.
                        case 11: a0 = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
                        case 12: a0 = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
                        case 13: a0 = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 14: a0 = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
                        case 15: a0 = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
                        case 16: a0 = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 17: a0 = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
                        case 18: a0 = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
                        case 19: a0 = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                        case 20: a0 = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                        case 21: a0 = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
                        case 22: a0 = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                        case 23: a0 = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                        case 24: a0 = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                        case 25: a0 = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 26: a0 = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
                        case 27: a0 = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                        case 28: a0 = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                        case 29: a0 = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                        case 30: a0 = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
                        case 31: a0 = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                        case 32: a0 = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
                        case 33: a0 = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
                        case 34: a0 = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                        case 35: a0 = global::NetMessages.Status.GROUP_ID_IS_INVALID; break;
                        case 36: a0 = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
                        case 37: a0 = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
                        case 38: a0 = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
                        case 39: a0 = global::NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
                        case 40: a0 = global::NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
                        case 41: a0 = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
                        case 42: a0 = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                        case 43: a0 = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                        case 44: a0 = global::NetMessages.Status.RATING_ID_IS_INVALID; break;
                        case 45: a0 = global::NetMessages.Status.RATING_FILTER_IS_INVALID; break;
                        case 46: a0 = global::NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
                        case 47: a0 = global::NetMessages.Status.RATING_ORDER_IS_INVALID; break;
                        case 48: a0 = global::NetMessages.Status.RATING_KEY_IS_INVALID; break;
                        case 49: a0 = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                        case 50: a0 = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
                        case 51: a0 = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                        case 52: a0 = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                        case 53: a0 = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                        case 54: a0 = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                        case 55: a0 = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                        case 56: a0 = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
                        case 57: a0 = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                        case 58: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                        case 59: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                        case 60: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                        case 61: a0 = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                        case 62: a0 = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
                        case 63: a0 = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                        case 64: a0 = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
                        case 65: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                        case 66: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                        case 67: a0 = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                        case 68: a0 = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                        case 69: a0 = global::NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
                        case 70: a0 = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                        case 71: a0 = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                        case 72: a0 = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                        case 73: a0 = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                        case 74: a0 = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                        case 75: a0 = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                        case 76: a0 = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                        case 77: a0 = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                        case 78: a0 = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                        case 79: a0 = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                        case 80: a0 = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                        case 81: a0 = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                        case 82: a0 = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                        case 83: a0 = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                        case 84: a0 = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                        case 85: a0 = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                        case 86: a0 = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
                        case 87: a0 = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                        case 88: a0 = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                        case 89: a0 = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
                        case 90: a0 = global::NetMessages.Status.AMP_INVALID_MATCH_ID; break;
                        case 91: a0 = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
                        case 92: a0 = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                        case 93: a0 = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
                        case 94: a0 = global::NetMessages.Status.AMP_USER_NAME_MISSING; break;
                        case 95: a0 = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
                        case 96: a0 = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                        case 97: a0 = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                        case 98: a0 = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                        // Wire value 99 has no case; the list resumes at 100 and ends at 101.
                        case 100: a0 = global::NetMessages.Status.INVALID_CLIENT_VERSION; break;
                        case 101: a0 = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
                        // An unlisted number goes to ThrowEnumException together with the Status
                        // type, so the read fails with that value reported. In that case
                        // obj.status is not touched by this field.
                        default: source.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
                    }
                    // Stores the status only after the switch has produced a listed member. Unlike
                    // the other two fields, no Specified flag is set here, so nothing on the
                    // object records whether field 1 was present.
                    obj.status = a0;
                    break;
                    // Field 2 is the authorisation flag, sent as a boolean varint.
                    case 2:
                    if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // The reader decodes the varint as a bool. The value goes into a local before
                    // it is copied onto the object.
                    bool a1 = source.ReadBoolean();
                    obj.is_authorized = a1;
                    // The flag is set to true even when the value read is false. That lets code
                    // that checks is_authorizedSpecified tell an explicit false apart from a field
                    // that was never sent.
                    obj.is_authorizedSpecified = true;
                    break;
                    // Field 3 is a length-delimited string holding the OAuth URL.
                    case 3:
                    if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    string a2 = source.ReadString();
                    // Only a non-null result replaces oauth_url. When obj was passed in, its
                    // earlier value survives if the reader returns null.
                    if (a2 != null) obj.oauth_url = a2;
                    // The flag is raised whenever field 3 appears, even if the string was null and
                    // oauth_url kept its previous value.
                    obj.oauth_urlSpecified = true;
                    break;
            }
            // Covers a message with no fields at all, where the loop body never ran. A zero-length
            // payload with a null obj still yields a fresh object with default status and both
            // Specified flags false.
            if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
            // When the caller passed a non-null obj, that same instance is returned, with its
            // fields updated in place.
            return obj;
        }

        /// <summary>
        /// BeginFacebookPublicationRequest has no declared fields, so serialising it writes only
        /// the extension data that a previous Read collected.
        /// </summary>
        private static void Write(global::NetMessages.BeginFacebookPublicationRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a derived class throws through
            // ThrowUnexpectedSubtype before any bytes are written. The GetType call also means a
            // null obj fails here with a NullReferenceException.
            if (((object)obj).GetType() != typeof(global::NetMessages.BeginFacebookPublicationRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.BeginFacebookPublicationRequest), ((object)obj).GetType());
            // Re-emits the unknown fields stored on obj. If nothing was stored, nothing is written
            // and the message is empty on the wire.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Since the request declares no fields, every field number in the input goes to the
        /// default branch and is kept as extension data. A Read followed by a Write therefore
        /// passes all of the fields through.
        /// </summary>
        private static global::NetMessages.BeginFacebookPublicationRequest Read(global::NetMessages.BeginFacebookPublicationRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // The loop runs until ReadFieldHeader reports the end of the message with 0, consuming
            // every field, because each one is handed to AppendExtensionData.
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                default:
                    // The instance is created on the first field so that the extension data has an
                    // object to attach to.
                    if (obj is null) {global::NetMessages.BeginFacebookPublicationRequest tmp = new global::NetMessages.BeginFacebookPublicationRequest(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // Stores the current field's bytes on obj; the matching Write sends them out
                    // again through ProtoWriter.AppendExtensionData.
                    source.AppendExtensionData(obj);
                    break;
            }
            // An empty input never enters the switch, so the object is created here instead and
            // the method never returns null.
            if (obj is null) {global::NetMessages.BeginFacebookPublicationRequest tmp = new global::NetMessages.BeginFacebookPublicationRequest(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
            // Returns the caller's instance when one was supplied; otherwise it returns the one
            // built above.
            return obj;
        }

        /// <summary>
        /// Writes the status as field 1, then the optional permission as field 2, then any stored
        /// extension data, in that order.
        /// </summary>
        private static void Write(global::NetMessages.BeginFacebookPublicationResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // Instances of a derived class are refused before any output is written, as in the
            // request writer; a null obj also fails at the GetType call.
            if (((object)obj).GetType() != typeof(global::NetMessages.BeginFacebookPublicationResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.BeginFacebookPublicationResponse), ((object)obj).GetType());
            {
                // The status is copied into a local so the switch and the exception in the default
                // branch both work from the same value.
                global::NetMessages.Status val = obj.status;
                // The header for field 1 is written without any Specified check, so every response
                // on the wire carries a status, even when it holds the enum's default. The header
                // goes out before the switch, so an unlisted value fails only after the header is
                // already in the stream.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Works as a whitelist: each listed member writes its own numeric value, which is
                // the same as writing (int)val. Any other value, such as one produced by casting
                // an arbitrary integer to Status, reaches the default branch.
                switch (val)
                {
                    // For example, with val equal to SUCCESS this writes (int)SUCCESS, and the
                    // readers in this class map wire 0 back to SUCCESS.
                    case global::NetMessages.Status.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SUCCESS, dest); break;
                    case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NAME_IS_TOO_SHORT, dest); break;
                    case global::NetMessages.Status.USER_NAME_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NAME_IS_TOO_LONG, dest); break;
                    case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS, dest); break;
                    case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE, dest); break;
                    case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_ID_IS_INVALID, dest); break;
                    case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT, dest); break;
                    case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.OS_VERSION_IS_TOO_LONG, dest); break;
                    case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS, dest); break;
                    case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT, dest); break;
                    case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.HW_VERSION_IS_TOO_LONG, dest); break;
                    case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS, dest); break;
                    case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT, dest); break;
                    case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG, dest); break;
                    case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS, dest); break;
                    case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT, dest); break;
                    case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG, dest); break;
                    case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS, dest); break;
                    case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT, dest); break;
                    case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG, dest); break;
                    case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS, dest); break;
                    case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_UID_IS_INVALID, dest); break;
                    case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID, dest); break;
                    case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING, dest); break;
                    case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET, dest); break;
                    case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_API_IS_BORKEN, dest); break;
                    case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT, dest); break;
                    case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG, dest); break;
                    case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE, dest); break;
                    case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER, dest); break;
                    case global::NetMessages.Status.GROUP_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.GROUP_ID_IS_INVALID, dest); break;
                    case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED, dest); break;
                    case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED, dest); break;
                    case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVITATION_DOES_NOT_EXIST, dest); break;
                    case global::NetMessages.Status.INVITATION_GUEST_IS_HOST: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVITATION_GUEST_IS_HOST, dest); break;
                    case global::NetMessages.Status.RESOURCE_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RESOURCE_ID_IS_INVALID, dest); break;
                    case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID, dest); break;
                    case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID, dest); break;
                    case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID, dest); break;
                    // A RATING_ID_IS_INVALID status is written as its numeric value; the readers
                    // above accept 44 for that member.
                    case global::NetMessages.Status.RATING_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_ID_IS_INVALID, dest); break;
                    case global::NetMessages.Status.RATING_FILTER_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_FILTER_IS_INVALID, dest); break;
                    case global::NetMessages.Status.RATING_LIMIT_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_LIMIT_IS_INVALID, dest); break;
                    case global::NetMessages.Status.RATING_ORDER_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_ORDER_IS_INVALID, dest); break;
                    case global::NetMessages.Status.RATING_KEY_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_KEY_IS_INVALID, dest); break;
                    case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE, dest); break;
                    case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED, dest); break;
                    case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE, dest); break;
                    case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE, dest); break;
                    case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED, dest); break;
                    case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED, dest); break;
                    case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED, dest); break;
                    case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE, dest); break;
                    case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID, dest); break;
                    case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS, dest); break;
                    case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND, dest); break;
                    case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING, dest); break;
                    case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE, dest); break;
                    case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_NOT_ENTER: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_NOT_ENTER, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE, dest); break;
                    case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION, dest); break;
                    case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE, dest); break;
                    case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE, dest); break;
                    case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH, dest); break;
                    case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON, dest); break;
                    case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA, dest); break;
                    case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT, dest); break;
                    case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET, dest); break;
                    case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE, dest); break;
                    case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED, dest); break;
                    case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX, dest); break;
                    case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION, dest); break;
                    case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE, dest); break;
                    case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FOREIGN_LOGIN_FAILURE, dest); break;
                    case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED, dest); break;
                    case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED, dest); break;
                    case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE, dest); break;
                    case global::NetMessages.Status.AMP_INVALID_MATCH_ID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_INVALID_MATCH_ID, dest); break;
                    case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING, dest); break;
                    case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED, dest); break;
                    case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS, dest); break;
                    case global::NetMessages.Status.AMP_USER_NAME_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_USER_NAME_MISSING, dest); break;
                    case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_HAS_NOT_REGISTERED, dest); break;
                    case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT, dest); break;
                    case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID, dest); break;
                    case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED, dest); break;
                    // INVALID_CLIENT_VERSION and SUCCESS_NUM_DAYS_TO_EXPIRE are the last two
                    // members listed; the readers take them as 100 and 101.
                    case global::NetMessages.Status.INVALID_CLIENT_VERSION: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_CLIENT_VERSION, dest); break;
                    case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE, dest); break;
                    // A Status value missing from the list goes to ThrowEnumException with the
                    // writer and the value. Serialisation then stops, with the field 1 header
                    // already written.
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }

            // Permission is optional: nothing is written for field 2 unless permissionSpecified is
            // true.
            if (obj.permissionSpecified)
            {
                string val = obj.permission;
                // A raised flag with a null permission still writes nothing. Because the check
                // comes before the header, a header is never left without its value.
                if (val != null)
                {
                    // Field 2 uses the String wire type, which is length-delimited, and the reader
                    // of this message expects that.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    // Writes the text with its length prefix, right after the header written
                    // above.
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Unknown fields kept from an earlier read are appended after the declared ones.
            // Protocol buffer readers accept fields in any order, so these trailing fields still
            // decode.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes AuthorizeFacebookAccountResponse with the same field layout as the Twitter
        /// reader: field 1 status, field 2 is_authorized, field 3 oauth_url. As there, a null obj
        /// is replaced by a new instance, and the instance is always returned.
        /// </summary>
        private static global::NetMessages.AuthorizeFacebookAccountResponse Read(global::NetMessages.AuthorizeFacebookAccountResponse obj, ProtoBuf.ProtoReader source)
        {
            // The decoded status is held here between the lookup and the store; a second field 1
            // in the same message overwrites the first.
            global::NetMessages.Status a0 = default(global::NetMessages.Status);
            int num;
            // Reads headers until 0 marks the end of the message, handling each field as it
            // arrives and in any order.
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                default:
                    // Field numbers other than 1, 2 and 3 end up here, and the object is created
                    // first so the field can be stored on it.
                    if (obj is null) {global::NetMessages.AuthorizeFacebookAccountResponse tmp = new global::NetMessages.AuthorizeFacebookAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // Keeps the unknown field's bytes on obj so that it is not lost if the message
                    // is written out again.
                    source.AppendExtensionData(obj);
                    break;
                    case 1:
                    // The instance must exist before status can be assigned, so it is created here
                    // if this is the first field seen.
                    if (obj is null) {global::NetMessages.AuthorizeFacebookAccountResponse tmp = new global::NetMessages.AuthorizeFacebookAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // The status arrives as a signed 32-bit varint and is accepted only if one of
                    // the cases below matches it exactly.
                    int value = source.ReadInt32();
                    // Same table as the Twitter reader: 0 to 4, 9, 11 to 98, 100 and 101 are
                    // accepted; 5 to 8, 10, 99 and anything outside 0 to 101 are not.
                    switch (value)
                    {
                        case 0: a0 = global::NetMessages.Status.SUCCESS; break;
                        case 1: a0 = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
                        case 2: a0 = global::NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
                        case 3: a0 = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
                        case 4: a0 = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
                        // Wire value 9 comes right after 4, since 5 to 8 have no case; it decodes
                        // to ACCOUNT_ID_IS_INVALID.
                        case 9: a0 = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
                        case 11: a0 = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
                        case 12: a0 = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
                        case 13: a0 = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 14: a0 = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
                        case 15: a0 = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
                        case 16: a0 = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        case 17: a0 = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
                        case 18: a0 = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
                        case 19: a0 = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
                        case 20: a0 = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
                        case 21: a0 = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
                        case 22: a0 = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
                        case 23: a0 = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
                        case 24: a0 = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
                        case 25: a0 = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
                        // The Facebook-related statuses occupy wire values 26 to 30 in this table.
                        case 26: a0 = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
                        case 27: a0 = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
                        case 28: a0 = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
                        case 29: a0 = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
                        case 30: a0 = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
                        case 31: a0 = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
                        case 32: a0 = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
                        case 33: a0 = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
                        case 34: a0 = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
                        case 35: a0 = global::NetMessages.Status.GROUP_ID_IS_INVALID; break;
                        case 36: a0 = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
                        case 37: a0 = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
                        case 38: a0 = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
                        case 39: a0 = global::NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
                        case 40: a0 = global::NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
                        case 41: a0 = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
                        case 42: a0 = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
                        case 43: a0 = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
                        case 44: a0 = global::NetMessages.Status.RATING_ID_IS_INVALID; break;
                        case 45: a0 = global::NetMessages.Status.RATING_FILTER_IS_INVALID; break;
                        case 46: a0 = global::NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
                        case 47: a0 = global::NetMessages.Status.RATING_ORDER_IS_INVALID; break;
                        case 48: a0 = global::NetMessages.Status.RATING_KEY_IS_INVALID; break;
                        case 49: a0 = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
                        case 50: a0 = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
                        case 51: a0 = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
                        case 52: a0 = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
                        case 53: a0 = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
                        case 54: a0 = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
                        case 55: a0 = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                        case 56: a0 = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
                        case 57: a0 = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                        case 58: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                        case 59: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                        case 60: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                        case 61: a0 = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                        case 62: a0 = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
                        case 63: a0 = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
                        case 64: a0 = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
                        case 65: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
                        case 66: a0 = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
                        case 67: a0 = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
                        case 68: a0 = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
                        case 69: a0 = global::NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
                        case 70: a0 = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
                        case 71: a0 = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
                        case 72: a0 = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
                        case 73: a0 = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
                        case 74: a0 = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
                        case 75: a0 = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
                        case 76: a0 = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
                        case 77: a0 = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
                        case 78: a0 = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
                        case 79: a0 = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
                        case 80: a0 = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
                        case 81: a0 = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
                        case 82: a0 = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
                        case 83: a0 = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
                        case 84: a0 = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
                        case 85: a0 = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
                        case 86: a0 = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
                        case 87: a0 = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
                        case 88: a0 = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
                        case 89: a0 = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
                        case 90: a0 = global::NetMessages.Status.AMP_INVALID_MATCH_ID; break;
                        case 91: a0 = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
                        case 92: a0 = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                        case 93: a0 = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
                        case 94: a0 = global::NetMessages.Status.AMP_USER_NAME_MISSING; break;
                        case 95: a0 = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
                        case 96: a0 = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
                        case 97: a0 = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
                        case 98: a0 = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
                        case 100: a0 = global::NetMessages.Status.INVALID_CLIENT_VERSION; break;
                        case 101: a0 = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
                        // An unlisted number such as 99 stops the read through ThrowEnumException,
                        // so status is not assigned from that field.
                        default: source.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
                    }
                    // The status is assigned only after a successful lookup, and no Specified flag
                    // accompanies it.
                    obj.status = a0;
                    break;
                    case 2:
                    // Creates the object before the boolean is stored if no earlier field has done
                    // so.
                    if (obj is null) {global::NetMessages.AuthorizeFacebookAccountResponse tmp = new global::NetMessages.AuthorizeFacebookAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    bool a1 = source.ReadBoolean();
                    obj.is_authorized = a1;
                    // Marks the flag as sent, including when the value is false, so a false answer
                    // can be told apart from an absent field.
                    obj.is_authorizedSpecified = true;
                    break;
                    case 3:
                    if (obj is null) {global::NetMessages.AuthorizeFacebookAccountResponse tmp = new global::NetMessages.AuthorizeFacebookAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // Reads field 3 as a length-delimited string.
                    string a2 = source.ReadString();
                    // A null result leaves any existing oauth_url on a passed-in object unchanged.
                    if (a2 != null) obj.oauth_url = a2;
                    // The flag records that field 3 was present, whether or not oauth_url itself
                    // changed.
                    obj.oauth_urlSpecified = true;
                    break;
            }
            // Handles a message with no fields: a null obj becomes a new default instance instead
            // of a null return.
            if (obj is null) {global::NetMessages.AuthorizeFacebookAccountResponse tmp = new global::NetMessages.AuthorizeFacebookAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
            // Returns either the caller's object, now updated, or the instance built during this
            // read.
            return obj;
        }
  }
}
