#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads an AuthorizeTwitterAccountResponse from the current message. When obj is non-null,
        /// the fields found are merged into that instance. When obj is null, an instance is created
        /// only as the first field is handled, or at the end if the message has no fields. Fields
        /// absent from the input keep whatever value the instance already holds.
        /// </summary>
        private static global::NetMessages.AuthorizeTwitterAccountResponse Read(global::NetMessages.AuthorizeTwitterAccountResponse obj, ProtoBuf.ProtoReader source)
        {
            // Holds the decoded status between loop passes. If field 1 occurs more than once, each
            // occurrence overwrites obj.status, so the last one wins. If field 1 never occurs,
            // obj.status is never assigned here.
            global::NetMessages.Status a0 = default(global::NetMessages.Status);
            int num;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each
            // positive result is a field number, whatever its wire type.
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                // Field numbers other than 1, 2 and 3 land here. Placing default first in the
                // switch does not change matching, since C# picks cases by value, not by order.
                default:
                    // NoteObject registers the new instance with the reader before any of its data
                    // is stored. Every branch repeats this lazy creation, so whichever field comes
                    // first creates the object exactly once.
                    if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // Unknown fields are kept as extension data rather than dropped, so a later
                    // write of the same object can emit them again.
                    source.AppendExtensionData(obj);
                    break;
                    case 1:
                    if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // Status travels as a varint int32. Each wire number is matched to a named
                    // member by an explicit literal, not by a cast.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        // The numbering skips 5 to 8, 10 and 99, so those wire values fall to the
                        // default branch and throw. So does any negative value or any value above
                        // 101.
                        case 0: a0 = global::NetMessages.Status.OK; break;
                        case 1: a0 = global::NetMessages.Status.ACCOUNT_INFO_MISSING; break;
                        case 2: a0 = global::NetMessages.Status.NO_VALID_SESSION; break;
                        case 3: a0 = global::NetMessages.Status.NETWORK_ERROR; break;
                        case 4: a0 = global::NetMessages.Status.SERVER_ERROR; break;
                        // The wire number 9 is decoded as ALREADY_CONNECTED. For a round trip,
                        // (int)Status.ALREADY_CONNECTED must also be 9, because the writer casts
                        // the member instead of using a literal. The same pairing has to hold for
                        // every case.
                        case 9: a0 = global::NetMessages.Status.ALREADY_CONNECTED; break;
                        case 11: a0 = global::NetMessages.Status.NOT_CONNECTED; break;
                        case 12: a0 = global::NetMessages.Status.DISCONNECTION_ATTEMPTED; break;
                        case 13: a0 = global::NetMessages.Status.COULDNT_GET_REQUEST_TOKEN; break;
                        case 14: a0 = global::NetMessages.Status.NEED_AUTHORIZATION; break;
                        case 15: a0 = global::NetMessages.Status.HTTP_CODE_ERROR; break;
                        case 16: a0 = global::NetMessages.Status.UNKNOWN_ERROR; break;
                        case 17: a0 = global::NetMessages.Status.TOO_MANY_REQUESTS; break;
                        case 18: a0 = global::NetMessages.Status.UNAUTHORIZED_ACCESS_TOKEN; break;
                        case 19: a0 = global::NetMessages.Status.SCRIBE_EXCEPTION; break;
                        case 20: a0 = global::NetMessages.Status.EXCEPTION; break;
                        case 21: a0 = global::NetMessages.Status.PLATFORM_LOCKED; break;
                        case 22: a0 = global::NetMessages.Status.CID_NOT_FOUND; break;
                        case 23: a0 = global::NetMessages.Status.INVALID_IP; break;
                        case 24: a0 = global::NetMessages.Status.NOT_ASSOCIATED; break;
                        case 25: a0 = global::NetMessages.Status.NOT_FOUND; break;
                        case 26: a0 = global::NetMessages.Status.UNAUTHORIZED; break;
                        case 27: a0 = global::NetMessages.Status.RURI_MISSING; break;
                        case 28: a0 = global::NetMessages.Status.CCC; break;
                        case 29: a0 = global::NetMessages.Status.RCTW_NOT_ALLOWED; break;
                        case 30: a0 = global::NetMessages.Status.INVALID_OPERATION; break;
                        case 31: a0 = global::NetMessages.Status.INVALID_PARAMETER; break;
                        case 32: a0 = global::NetMessages.Status.FAILED_CREATE_APP_URI; break;
                        case 33: a0 = global::NetMessages.Status.ACCOUNT_IS_SUSPENDED; break;
                        case 34: a0 = global::NetMessages.Status.SESSION_NOT_FOUND; break;
                        case 35: a0 = global::NetMessages.Status.SESSION_EXPIRED; break;
                        case 36: a0 = global::NetMessages.Status.CANNOT_AUTHENTICATE; break;
                        case 37: a0 = global::NetMessages.Status.INVALID_CONSUMER_KEY; break;
                        case 38: a0 = global::NetMessages.Status.AUTHZ_RESULT_CANNOT_BE_VERIFIED; break;
                        case 39: a0 = global::NetMessages.Status.ACCOUNT_SUSPENDED; break;
                        case 40: a0 = global::NetMessages.Status.SCREEN_NAME_ALREADY_TAKEN; break;
                        case 41: a0 = global::NetMessages.Status.ERROR_UPDATING_USER_DATA; break;
                        case 42: a0 = global::NetMessages.Status.TIMESTAMP_REJECTED; break;
                        case 43: a0 = global::NetMessages.Status.TIMESTAMP_EXPIRED; break;
                        case 44: a0 = global::NetMessages.Status.UNSUPPORTED_AUTH_METHOD; break;
                        case 45: a0 = global::NetMessages.Status.USER_BANNED; break;
                        case 46: a0 = global::NetMessages.Status.USER_NON_ACTIVE; break;
                        case 47: a0 = global::NetMessages.Status.INVALID_TWITTER_ACCOUNT_LOGIN; break;
                        case 48: a0 = global::NetMessages.Status.VERIFICATION_MUST_BE_COMPLETED; break;
                        case 49: a0 = global::NetMessages.Status.INVALID_CODE_ENTERED; break;
                        case 50: a0 = global::NetMessages.Status.EMAIL_ALREADY_TAKEN; break;
                        case 51: a0 = global::NetMessages.Status.AUTH_STATE_INVALID; break;
                        case 52: a0 = global::NetMessages.Status.RATE_LIMIT_EXCEEDED; break;
                        case 53: a0 = global::NetMessages.Status.ALREADY_FOLLOWING; break;
                        case 54: a0 = global::NetMessages.Status.ALREADY_ENGAGED; break;
                        case 55: a0 = global::NetMessages.Status.ERROR_RETWEETING_TWEET; break;
                        case 56: a0 = global::NetMessages.Status.ERROR_QUOTING_TWEET; break;
                        case 57: a0 = global::NetMessages.Status.SEVER_IGNORED_CLIENT_REQUEST; break;
                        case 58: a0 = global::NetMessages.Status.FAILED_TO_GET_STREAM_TOKEN; break;
                        case 59: a0 = global::NetMessages.Status.ID_TOKEN_INVALID; break;
                        case 60: a0 = global::NetMessages.Status.ID_TOKEN_INCORRECT; break;
                        case 61: a0 = global::NetMessages.Status.FORBIDDEN; break;
                        case 62: a0 = global::NetMessages.Status.TWITTER_SERVER_ISSUE; break;
                        case 63: a0 = global::NetMessages.Status.FAILED_TO_REFRESH_CREDENTIALS; break;
                        case 64: a0 = global::NetMessages.Status.AUTHENTICATION_NECESSARY; break;
                        case 65: a0 = global::NetMessages.Status.INVALID_USERNAME; break;
                        case 66: a0 = global::NetMessages.Status.EMAIL_NOT_FOUND; break;
                        case 67: a0 = global::NetMessages.Status.NO_UTIL_USER; break;
                        case 68: a0 = global::NetMessages.Status.NO_STATUS_FOR_URZ; break;
                        case 69: a0 = global::NetMessages.Status.ALREADY_REVERIFIED; break;
                        case 70: a0 = global::NetMessages.Status.BAD_REQUEST; break;
                        case 71: a0 = global::NetMessages.Status.ERROR_MULT_PLATORM; break;
                        case 72: a0 = global::NetMessages.Status.PUBLISHER_DELETED; break;
                        case 73: a0 = global::NetMessages.Status.SEEN_POSTS_ERROR; break;
                        case 74: a0 = global::NetMessages.Status.INVALID_LIST_ID_TO_SUBSCRIBE; break;
                        case 75: a0 = global::NetMessages.Status.MULTIPART_ALREADY_DONE; break;
                        case 76: a0 = global::NetMessages.Status.MULTIPART_NOT_STARTED; break;
                        case 77: a0 = global::NetMessages.Status.MULTIPART_NOT_FINISHED; break;
                        case 78: a0 = global::NetMessages.Status.REQUEST_PARAM_TOO_BIG; break;
                        case 79: a0 = global::NetMessages.Status.NO_INTERNET_ACCESS; break;
                        case 80: a0 = global::NetMessages.Status.FILE_NOT_FOUND; break;
                        case 81: a0 = global::NetMessages.Status.CORRUPTED_FILE; break;
                        case 82: a0 = global::NetMessages.Status.HTTP_STREAM_TOKEN_REALM; break;
                        case 83: a0 = global::NetMessages.Status.INVALID_LANGUAGE_LOCALE; break;
                        case 84: a0 = global::NetMessages.Status.FOLLOW_REQUIRED; break;
                        case 85: a0 = global::NetMessages.Status.CANT_UPDATE_EMAIL; break;
                        case 86: a0 = global::NetMessages.Status.PASSWORD_TOO_WEAK; break;
                        case 87: a0 = global::NetMessages.Status.USER_ID_NOT_FOUND; break;
                        case 88: a0 = global::NetMessages.Status.OLD_PASSWORD_NOT_CORRECT; break;
                        case 89: a0 = global::NetMessages.Status.MORE_THAN_ONE_PASSWORD_RESET_KEYS; break;
                        case 90: a0 = global::NetMessages.Status.PIN_CODE_EXPIRED; break;
                        case 91: a0 = global::NetMessages.Status.PIN_CODE_INCORRECT; break;
                        case 92: a0 = global::NetMessages.Status.CHANGE_PASSWORD_NOT_ALLOWED; break;
                        case 93: a0 = global::NetMessages.Status.FAILED_TO_GET_DATA_FROM_TEMPLATE; break;
                        case 94: a0 = global::NetMessages.Status.REPLY_TWEET_AUTHOR_UNMENTIONED; break;
                        case 95: a0 = global::NetMessages.Status.TAKE_OVER_LIMIT; break;
                        case 96: a0 = global::NetMessages.Status.ONLY_FOR_MANAGING_COMMUNITIES; break;
                        case 97: a0 = global::NetMessages.Status.PHONE_NUMBER_MISSING; break;
                        case 98: a0 = global::NetMessages.Status.UNKNOWN_ERROR2; break;
                        case 100: a0 = global::NetMessages.Status.USE_ONESIGNIN; break;
                        case 101: a0 = global::NetMessages.Status.UNIMPLEMENTED; break;
                        // An unrecognised status is rejected, not preserved as extension data. The
                        // exception leaves the read unfinished, so obj.status is not assigned for
                        // that occurrence. Adding a member to Status therefore needs a case here
                        // and in every writer.
                        default: source.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
                    }
                    // Status has no Specified flag. Its presence is not recorded, and the writer
                    // always emits it.
                    obj.status = a0;
                    break;
                    case 2:
                    if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    // Any nonzero varint reads as true.
                    bool a1 = source.ReadBoolean();
                    obj.is_authorized = a1;
                    // The flag records that field 2 was present even when its value is false,
                    // which distinguishes an explicit false from an absent field.
                    obj.is_authorizedSpecified = true;
                    break;
                    case 3:
                    if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    string a2 = source.ReadString();
                    // Only a non-null string replaces the current oauth_url, but the Specified
                    // flag is set in either case.
                    if (a2 != null) obj.oauth_url = a2;
                    obj.oauth_urlSpecified = true;
                    break;
            }
            // An empty message, or one with only unknown fields that did not create the instance,
            // still yields a fresh registered object. The method never returns null.
            if (obj is null) {global::NetMessages.AuthorizeTwitterAccountResponse tmp = new global::NetMessages.AuthorizeTwitterAccountResponse(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
            return obj;
        }

        /// <summary>
        /// Writes a BeginFacebookPublicationRequest. The type declares no fields of its own here,
        /// so the output consists only of its preserved extension data. An instance with none
        /// serializes to zero bytes.
        /// </summary>
        private static void Write(global::NetMessages.BeginFacebookPublicationRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // The exact runtime type is required. A subclass instance throws, because this writer
            // knows only this type's layout and would silently drop any fields the subclass adds.
            if (((object)obj).GetType() != typeof(global::NetMessages.BeginFacebookPublicationRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.BeginFacebookPublicationRequest), ((object)obj).GetType());
            // Re-emits the unknown fields collected by Read, keeping them when a message passes
            // through this code unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field number is unknown to this type, so all fields are routed to extension data.
        /// The object is created lazily, as in the other readers.
        /// </summary>
        private static global::NetMessages.BeginFacebookPublicationRequest Read(global::NetMessages.BeginFacebookPublicationRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                default:
                    if (obj is null) {global::NetMessages.BeginFacebookPublicationRequest tmp = new global::NetMessages.BeginFacebookPublicationRequest(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
                    source.AppendExtensionData(obj);
                    break;
            }
            // As with the other readers, an empty input still returns a new registered instance,
            // never null.
            if (obj is null) {global::NetMessages.BeginFacebookPublicationRequest tmp = new global::NetMessages.BeginFacebookPublicationRequest(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}
            return obj;
        }

        /// <summary>
        /// Writes a BeginFacebookPublicationResponse. Status is written first, unconditionally. The
        /// optional permission field follows, then any preserved unknown fields.
        /// </summary>
        private static void Write(global::NetMessages.BeginFacebookPublicationResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // The same exact-type rule as the request applies: a subtype throws instead of being
            // written with only the base fields.
            if (((object)obj).GetType() != typeof(global::NetMessages.BeginFacebookPublicationResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.BeginFacebookPublicationResponse), ((object)obj).GetType());
            {
                global::NetMessages.Status val = obj.status;
                // Field 1 is written on every call because status has no Specified flag. The
                // header byte is (1 << 3) | 0 = 0x08. A status of ALREADY_CONNECTED (9) therefore
                // encodes as the two bytes 08 09. Every named status fits in a one-byte varint,
                // since the largest, 101, is below 128.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Each named member is written as its own numeric value. This must stay in step
                // with the literal numbers the reader matches, or a written status will decode as
                // a different member or throw.
                switch (val)
                {
                    case global::NetMessages.Status.OK: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.OK, dest); break;
                    case global::NetMessages.Status.ACCOUNT_INFO_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_INFO_MISSING, dest); break;
                    case global::NetMessages.Status.NO_VALID_SESSION: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NO_VALID_SESSION, dest); break;
                    case global::NetMessages.Status.NETWORK_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NETWORK_ERROR, dest); break;
                    case global::NetMessages.Status.SERVER_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SERVER_ERROR, dest); break;
                    case global::NetMessages.Status.ALREADY_CONNECTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ALREADY_CONNECTED, dest); break;
                    case global::NetMessages.Status.NOT_CONNECTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NOT_CONNECTED, dest); break;
                    case global::NetMessages.Status.DISCONNECTION_ATTEMPTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.DISCONNECTION_ATTEMPTED, dest); break;
                    case global::NetMessages.Status.COULDNT_GET_REQUEST_TOKEN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.COULDNT_GET_REQUEST_TOKEN, dest); break;
                    case global::NetMessages.Status.NEED_AUTHORIZATION: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NEED_AUTHORIZATION, dest); break;
                    case global::NetMessages.Status.HTTP_CODE_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.HTTP_CODE_ERROR, dest); break;
                    case global::NetMessages.Status.UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.UNKNOWN_ERROR, dest); break;
                    case global::NetMessages.Status.TOO_MANY_REQUESTS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOO_MANY_REQUESTS, dest); break;
                    case global::NetMessages.Status.UNAUTHORIZED_ACCESS_TOKEN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.UNAUTHORIZED_ACCESS_TOKEN, dest); break;
                    case global::NetMessages.Status.SCRIBE_EXCEPTION: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SCRIBE_EXCEPTION, dest); break;
                    case global::NetMessages.Status.EXCEPTION: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.EXCEPTION, dest); break;
                    case global::NetMessages.Status.PLATFORM_LOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PLATFORM_LOCKED, dest); break;
                    case global::NetMessages.Status.CID_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.CID_NOT_FOUND, dest); break;
                    case global::NetMessages.Status.INVALID_IP: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_IP, dest); break;
                    case global::NetMessages.Status.NOT_ASSOCIATED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NOT_ASSOCIATED, dest); break;
                    case global::NetMessages.Status.NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NOT_FOUND, dest); break;
                    case global::NetMessages.Status.UNAUTHORIZED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.UNAUTHORIZED, dest); break;
                    case global::NetMessages.Status.RURI_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RURI_MISSING, dest); break;
                    case global::NetMessages.Status.CCC: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.CCC, dest); break;
                    case global::NetMessages.Status.RCTW_NOT_ALLOWED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RCTW_NOT_ALLOWED, dest); break;
                    case global::NetMessages.Status.INVALID_OPERATION: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_OPERATION, dest); break;
                    case global::NetMessages.Status.INVALID_PARAMETER: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_PARAMETER, dest); break;
                    case global::NetMessages.Status.FAILED_CREATE_APP_URI: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FAILED_CREATE_APP_URI, dest); break;
                    case global::NetMessages.Status.ACCOUNT_IS_SUSPENDED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_IS_SUSPENDED, dest); break;
                    case global::NetMessages.Status.SESSION_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SESSION_NOT_FOUND, dest); break;
                    case global::NetMessages.Status.SESSION_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SESSION_EXPIRED, dest); break;
                    case global::NetMessages.Status.CANNOT_AUTHENTICATE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.CANNOT_AUTHENTICATE, dest); break;
                    case global::NetMessages.Status.INVALID_CONSUMER_KEY: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_CONSUMER_KEY, dest); break;
                    case global::NetMessages.Status.AUTHZ_RESULT_CANNOT_BE_VERIFIED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AUTHZ_RESULT_CANNOT_BE_VERIFIED, dest); break;
                    case global::NetMessages.Status.ACCOUNT_SUSPENDED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_SUSPENDED, dest); break;
                    case global::NetMessages.Status.SCREEN_NAME_ALREADY_TAKEN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SCREEN_NAME_ALREADY_TAKEN, dest); break;
                    case global::NetMessages.Status.ERROR_UPDATING_USER_DATA: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ERROR_UPDATING_USER_DATA, dest); break;
                    case global::NetMessages.Status.TIMESTAMP_REJECTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TIMESTAMP_REJECTED, dest); break;
                    case global::NetMessages.Status.TIMESTAMP_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TIMESTAMP_EXPIRED, dest); break;
                    case global::NetMessages.Status.UNSUPPORTED_AUTH_METHOD: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.UNSUPPORTED_AUTH_METHOD, dest); break;
                    case global::NetMessages.Status.USER_BANNED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_BANNED, dest); break;
                    case global::NetMessages.Status.USER_NON_ACTIVE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NON_ACTIVE, dest); break;
                    case global::NetMessages.Status.INVALID_TWITTER_ACCOUNT_LOGIN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_TWITTER_ACCOUNT_LOGIN, dest); break;
                    case global::NetMessages.Status.VERIFICATION_MUST_BE_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.VERIFICATION_MUST_BE_COMPLETED, dest); break;
                    case global::NetMessages.Status.INVALID_CODE_ENTERED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_CODE_ENTERED, dest); break;
                    case global::NetMessages.Status.EMAIL_ALREADY_TAKEN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.EMAIL_ALREADY_TAKEN, dest); break;
                    case global::NetMessages.Status.AUTH_STATE_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AUTH_STATE_INVALID, dest); break;
                    case global::NetMessages.Status.RATE_LIMIT_EXCEEDED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATE_LIMIT_EXCEEDED, dest); break;
                    case global::NetMessages.Status.ALREADY_FOLLOWING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ALREADY_FOLLOWING, dest); break;
                    case global::NetMessages.Status.ALREADY_ENGAGED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ALREADY_ENGAGED, dest); break;
                    case global::NetMessages.Status.ERROR_RETWEETING_TWEET: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ERROR_RETWEETING_TWEET, dest); break;
                    case global::NetMessages.Status.ERROR_QUOTING_TWEET: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ERROR_QUOTING_TWEET, dest); break;
                    case global::NetMessages.Status.SEVER_IGNORED_CLIENT_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SEVER_IGNORED_CLIENT_REQUEST, dest); break;
                    case global::NetMessages.Status.FAILED_TO_GET_STREAM_TOKEN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FAILED_TO_GET_STREAM_TOKEN, dest); break;
                    case global::NetMessages.Status.ID_TOKEN_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ID_TOKEN_INVALID, dest); break;
                    case global::NetMessages.Status.ID_TOKEN_INCORRECT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ID_TOKEN_INCORRECT, dest); break;
                    case global::NetMessages.Status.FORBIDDEN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FORBIDDEN, dest); break;
                    case global::NetMessages.Status.TWITTER_SERVER_ISSUE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TWITTER_SERVER_ISSUE, dest); break;
                    case global::NetMessages.Status.FAILED_TO_REFRESH_CREDENTIALS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FAILED_TO_REFRESH_CREDENTIALS, dest); break;
                    case global::NetMessages.Status.AUTHENTICATION_NECESSARY: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.AUTHENTICATION_NECESSARY, dest); break;
                    case global::NetMessages.Status.INVALID_USERNAME: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_USERNAME, dest); break;
                    case global::NetMessages.Status.EMAIL_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.EMAIL_NOT_FOUND, dest); break;
                    case global::NetMessages.Status.NO_UTIL_USER: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NO_UTIL_USER, dest); break;
                    case global::NetMessages.Status.NO_STATUS_FOR_URZ: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NO_STATUS_FOR_URZ, dest); break;
                    case global::NetMessages.Status.ALREADY_REVERIFIED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ALREADY_REVERIFIED, dest); break;
                    case global::NetMessages.Status.BAD_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.BAD_REQUEST, dest); break;
                    case global::NetMessages.Status.ERROR_MULT_PLATORM: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ERROR_MULT_PLATORM, dest); break;
                    case global::NetMessages.Status.PUBLISHER_DELETED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PUBLISHER_DELETED, dest); break;
                    case global::NetMessages.Status.SEEN_POSTS_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.SEEN_POSTS_ERROR, dest); break;
                    case global::NetMessages.Status.INVALID_LIST_ID_TO_SUBSCRIBE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_LIST_ID_TO_SUBSCRIBE, dest); break;
                    case global::NetMessages.Status.MULTIPART_ALREADY_DONE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.MULTIPART_ALREADY_DONE, dest); break;
                    case global::NetMessages.Status.MULTIPART_NOT_STARTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.MULTIPART_NOT_STARTED, dest); break;
                    case global::NetMessages.Status.MULTIPART_NOT_FINISHED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.MULTIPART_NOT_FINISHED, dest); break;
                    case global::NetMessages.Status.REQUEST_PARAM_TOO_BIG: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.REQUEST_PARAM_TOO_BIG, dest); break;
                    case global::NetMessages.Status.NO_INTERNET_ACCESS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.NO_INTERNET_ACCESS, dest); break;
                    case global::NetMessages.Status.FILE_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FILE_NOT_FOUND, dest); break;
                    case global::NetMessages.Status.CORRUPTED_FILE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.CORRUPTED_FILE, dest); break;
                    case global::NetMessages.Status.HTTP_STREAM_TOKEN_REALM: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.HTTP_STREAM_TOKEN_REALM, dest); break;
                    case global::NetMessages.Status.INVALID_LANGUAGE_LOCALE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVALID_LANGUAGE_LOCALE, dest); break;
                    case global::NetMessages.Status.FOLLOW_REQUIRED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FOLLOW_REQUIRED, dest); break;
                    case global::NetMessages.Status.CANT_UPDATE_EMAIL: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.CANT_UPDATE_EMAIL, dest); break;
                    case global::NetMessages.Status.PASSWORD_TOO_WEAK: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PASSWORD_TOO_WEAK, dest); break;
                    case global::NetMessages.Status.USER_ID_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_ID_NOT_FOUND, dest); break;
                    case global::NetMessages.Status.OLD_PASSWORD_NOT_CORRECT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.OLD_PASSWORD_NOT_CORRECT, dest); break;
                    case global::NetMessages.Status.MORE_THAN_ONE_PASSWORD_RESET_KEYS: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.MORE_THAN_ONE_PASSWORD_RESET_KEYS, dest); break;
                    case global::NetMessages.Status.PIN_CODE_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PIN_CODE_EXPIRED, dest); break;
                    case global::NetMessages.Status.PIN_CODE_INCORRECT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PIN_CODE_INCORRECT, dest); break;
                    case global::NetMessages.Status.CHANGE_PASSWORD_NOT_ALLOWED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.CHANGE_PASSWORD_NOT_ALLOWED, dest); break;
                    case global::NetMessages.Status.FAILED_TO_GET_DATA_FROM_TEMPLATE: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.FAILED_TO_GET_DATA_FROM_TEMPLATE, dest); break;
                    case global::NetMessages.Status.REPLY_TWEET_AUTHOR_UNMENTIONED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPLY_TWEET_AUTHOR_UNMENTIONED, dest); break;
                    case global::NetMessages.Status.TAKE_OVER_LIMIT: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.TAKE_OVER_LIMIT, dest); break;
                    case global::NetMessages.Status.ONLY_FOR_MANAGING_COMMUNITIES: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.ONLY_FOR_MANAGING_COMMUNITIES, dest); break;
                    case global::NetMessages.Status.PHONE_NUMBER_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.PHONE_NUMBER_MISSING, dest); break;
                    case global::NetMessages.Status.UNKNOWN_ERROR2: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.UNKNOWN_ERROR2, dest); break;
                    case global::NetMessages.Status.USE_ONESIGNIN: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.USE_ONESIGNIN, dest); break;
                    case global::NetMessages.Status.UNIMPLEMENTED: ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMessages.Status.UNIMPLEMENTED, dest); break;
                    // A Status value that is not one of the named members, such as a cast integer,
                    // throws here rather than being written as a raw number. This header is
                    // already in dest when that happens.
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }

            // Permission is written only when its Specified flag is set and the string is
            // non-null. A Specified but null permission produces no bytes and reads back as
            // absent.
            if (obj.permissionSpecified)
            {
                string val = obj.permission;
                if (val != null)
                {
                    // Field 2 is length-delimited, so its header byte is (2 << 3) | 2 = 0x12. The
                    // UTF-8 byte length and the bytes follow it. An empty string writes 12 00 and
                    // stays distinguishable from an absent field.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Extension data is always appended after the known fields. Unknown fields therefore
            // come out after status and permission, whatever their position in the original input.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
