/*
 * Converts three rating-count messages between objects and the protobuf wire format by hand, as
 * static Read and Write overloads on the NetMessagesSerializer type model. Each Read loops over
 * field headers, creates the target object when the first field arrives, maps field numbers to
 * members and sends unknown numbers to the object's extension data. Each Write first checks the
 * exact runtime type, then emits the known fields in field-number order and finally appends any
 * stored extension data. The Status enum is translated through explicit tables that pair each
 * member with a fixed wire number, so the table in Read and the table in Write have to list the
 * same pairs. Nested SubmittedCount items are framed by sub-item tokens and handed to the
 * SubmittedCount overloads of Read and Write.
 */
namespace Merge.Blade {
    
    
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Decodes a GetMyRatingCountsByFilterResponse from source and merges it into instance when
        /// one is passed; otherwise it builds a new object. Field 1 carries the status as a varint
        /// enum number, field 2 carries repeated length-delimited SubmittedCount messages, and any
        /// other field number is kept as extension data. The loop ends when ReadFieldHeader returns
        /// zero or less, which is how the reader reports the end of the current message or
        /// sub-message. The result is never null: with no fields at all, an empty object is still
        /// created and returned.
        /// </summary>
        private static global::NetMessages.GetMyRatingCountsByFilterResponse Read(
                global::NetMessages.GetMyRatingCountsByFilterResponse instance, global::ProtoBuf.ProtoReader source) {
            // var_status starts at default only so the compiler sees it as definitely assigned.
            // Every case of the switch below either overwrites it before it is stored or reaches
            // the throwing default branch.
            global::NetMessages.Status var_status = default(global::NetMessages.Status);
            // num holds the field number of the header just read, for example 1 for the status or
            // 2 for one counts entry.
            int num;
            // Reading the header both moves the reader forward and tells which field follows, so
            // the switch never has to look ahead in the stream.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The object is created only when the first field arrives, and NoteObject
                        // registers it with the reader before any of its members are filled. The
                        // same three lines repeat in every branch and after the loop, so whichever
                        // of them runs first creates the object and the others see it as non-null.
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByFilterResponse();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The enum arrives as a plain int32 varint and is translated case by case
                        // instead of being cast, so only the wire numbers listed below are
                        // accepted. For example, 44 becomes RATING_ID_IS_INVALID and 57 becomes
                        // COIN_BALANCE_IS_INSUFFICIENT.
                        int enumVal = source.ReadInt32();
                        switch (enumVal) {
                            // Wire number 0 maps to SUCCESS, and numbers 1 to 4 follow in order
                            // before the table jumps ahead.
                            case 0:
                                var_status = global::NetMessages.Status.SUCCESS;
                                break;
                            case 1:
                                var_status = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                                break;
                            case 2:
                                var_status = global::NetMessages.Status.USER_NAME_IS_TOO_LONG;
                                break;
                            case 3:
                                var_status = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 4:
                                var_status = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                                break;
                            // No case exists for wire numbers 5 through 8, so a status of 6 falls
                            // to the default branch and throws instead of decoding.
                            case 9:
                                var_status = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                                break;
                            // Wire number 10 is also absent: 9 maps to the case above, 11 maps
                            // here, and from 11 to 98 every number has a case.
                            case 11:
                                var_status = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                                break;
                            case 12:
                                var_status = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                                break;
                            case 13:
                                var_status = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 14:
                                var_status = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                                break;
                            case 15:
                                var_status = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                                break;
                            case 16:
                                var_status = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 17:
                                var_status = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                                break;
                            case 18:
                                var_status = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                                break;
                            case 19:
                                var_status = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 20:
                                var_status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                                break;
                            case 21:
                                var_status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                                break;
                            case 22:
                                var_status = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 23:
                                var_status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                                break;
                            case 24:
                                var_status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                                break;
                            case 25:
                                var_status = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 26:
                                var_status = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                                break;
                            case 27:
                                var_status = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                                break;
                            case 28:
                                var_status = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                                break;
                            case 29:
                                var_status = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                                break;
                            case 30:
                                var_status = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                                break;
                            case 31:
                                var_status = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                                break;
                            case 32:
                                var_status = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                                break;
                            case 33:
                                var_status = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                                break;
                            case 34:
                                var_status = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                                break;
                            case 35:
                                var_status = global::NetMessages.Status.GROUP_ID_IS_INVALID;
                                break;
                            case 36:
                                var_status = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                                break;
                            case 37:
                                var_status = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                                break;
                            case 38:
                                var_status = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                                break;
                            case 39:
                                var_status = global::NetMessages.Status.INVITATION_GUEST_IS_HOST;
                                break;
                            case 40:
                                var_status = global::NetMessages.Status.RESOURCE_ID_IS_INVALID;
                                break;
                            case 41:
                                var_status = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                                break;
                            case 42:
                                var_status = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                                break;
                            case 43:
                                var_status = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                                break;
                            case 44:
                                var_status = global::NetMessages.Status.RATING_ID_IS_INVALID;
                                break;
                            case 45:
                                var_status = global::NetMessages.Status.RATING_FILTER_IS_INVALID;
                                break;
                            case 46:
                                var_status = global::NetMessages.Status.RATING_LIMIT_IS_INVALID;
                                break;
                            case 47:
                                var_status = global::NetMessages.Status.RATING_ORDER_IS_INVALID;
                                break;
                            case 48:
                                var_status = global::NetMessages.Status.RATING_KEY_IS_INVALID;
                                break;
                            case 49:
                                var_status = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                                break;
                            case 50:
                                var_status = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
                                break;
                            case 51:
                                var_status = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
                                break;
                            case 52:
                                var_status = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                                break;
                            case 53:
                                var_status = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                                break;
                            case 54:
                                var_status = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                                break;
                            case 55:
                                var_status = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                                break;
                            case 56:
                                var_status = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
                                break;
                            case 57:
                                var_status = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
                                break;
                            case 58:
                                var_status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                                break;
                            case 59:
                                var_status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                                break;
                            case 60:
                                var_status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                                break;
                            case 61:
                                var_status = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
                                break;
                            case 62:
                                var_status = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
                                break;
                            case 63:
                                var_status = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
                                break;
                            case 64:
                                var_status = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
                                break;
                            case 65:
                                var_status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                                break;
                            case 66:
                                var_status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                                break;
                            case 67:
                                var_status = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                                break;
                            case 68:
                                var_status = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                                break;
                            case 69:
                                var_status = global::NetMessages.Status.TOURNAMENT_NOT_ENTER;
                                break;
                            case 70:
                                var_status = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                                break;
                            case 71:
                                var_status = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                                break;
                            case 72:
                                var_status = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                                break;
                            case 73:
                                var_status = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                                break;
                            case 74:
                                var_status = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                                break;
                            case 75:
                                var_status = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                                break;
                            case 76:
                                var_status = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                                break;
                            case 77:
                                var_status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
                                break;
                            case 78:
                                var_status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                                break;
                            case 79:
                                var_status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                                break;
                            case 80:
                                var_status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                                break;
                            case 81:
                                var_status = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                                break;
                            case 82:
                                var_status = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                                break;
                            case 83:
                                var_status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                                break;
                            case 84:
                                var_status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                                break;
                            case 85:
                                var_status = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                                break;
                            case 86:
                                var_status = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE;
                                break;
                            case 87:
                                var_status = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                                break;
                            case 88:
                                var_status = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
                                break;
                            case 89:
                                var_status = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
                                break;
                            case 90:
                                var_status = global::NetMessages.Status.AMP_INVALID_MATCH_ID;
                                break;
                            case 91:
                                var_status = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
                                break;
                            case 92:
                                var_status = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                                break;
                            case 93:
                                var_status = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
                                break;
                            case 94:
                                var_status = global::NetMessages.Status.AMP_USER_NAME_MISSING;
                                break;
                            case 95:
                                var_status = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED;
                                break;
                            case 96:
                                var_status = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                                break;
                            case 97:
                                var_status = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                                break;
                            case 98:
                                var_status = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
                                break;
                            // Number 99 has no case, so the table resumes at 100 directly after
                            // 98.
                            case 100:
                                var_status = global::NetMessages.Status.INVALID_CLIENT_VERSION;
                                break;
                            // 101 is the highest accepted number. Anything larger, and any
                            // negative value that ReadInt32 returns, reaches the default branch.
                            case 101:
                                var_status = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                                break;
                            // ThrowEnumException raises an exception that names the Status type
                            // and the offending number, so for an unmapped value the assignment
                            // below is never reached and the exception leaves this Read.
                            default:
                                source.ThrowEnumException(typeof(global::NetMessages.Status), enumVal);
                                break;
                        }
                        // Status is a single value, so if field 1 appears more than once in a
                        // stream, the last value read replaces the earlier ones.
                        instance.status = var_status;
                        // continue returns to the while loop, which reads the next header. The
                        // break in the default branch below leaves the switch and has the same
                        // effect.
                        continue;
                    case 2:
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByFilterResponse();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // When an existing instance already holds a counts list, that list is
                        // reused, so previously held items stay in place and newly read items are
                        // appended after them. If the list is null, a new local list is created
                        // here to collect the items.
                        global::System.Collections.Generic.List<global::NetMessages.SubmittedCount> __scounts_list = instance.scounts;
                        if ((__scounts_list == null)) {
                            __scounts_list = new global::System.Collections.Generic.List<global::NetMessages.SubmittedCount>();
                        }
                        // FieldNumber is captured, here always 2, so the do-while can keep
                        // consuming consecutive field-2 entries without going back through the
                        // outer switch each time.
                        int num2 = source.FieldNumber;
                        // Each pass reads one SubmittedCount. StartSubItem reads the length prefix
                        // and limits the reader to that many bytes. EndSubItem then confirms that
                        // the inner message ended at that limit and restores the outer bounds.
                        // Without EndSubItem, the reader would stay confined to the inner message
                        // and the outer loop would stop early.
                        do {
                            global::System.Collections.Generic.List<global::NetMessages.SubmittedCount> __scounts_list_item_collection = __scounts_list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing a null instance makes the nested Read create a new
                            // SubmittedCount for every entry, so one entry is never merged into
                            // another.
                            global::NetMessages.SubmittedCount __scounts_list_item_collection_item = global::Merge.Blade.NetMessagesSerializer.Read((global::NetMessages.SubmittedCount)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Items are added in arrival order, so the list order matches the
                            // order of the field-2 entries in the stream.
                            __scounts_list_item_collection.Add(__scounts_list_item_collection_item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        // If TryReadFieldHeader found a header other than 2, it left that header
                        // unread. The outer ReadFieldHeader picks it up next, for example a field
                        // 1 that follows the counts.
                        continue;
                    // Any field number other than 1 or 2, such as 3, is copied into the object's
                    // extension data instead of being discarded, after the object is created if
                    // this is the first field.
                    default:
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByFilterResponse();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached when nothing created the object: either the stream held no fields, as with a
            // zero-length sub-message, or every field was skipped. A passed-in instance is
            // returned unchanged, and otherwise an empty response is made so callers never get
            // null.
            if ((object)instance == null) {
                instance = new global::NetMessages.GetMyRatingCountsByFilterResponse();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a GetMyRatingCountsByIdRequest as repeated field 1, one varint per id, followed
        /// by any stored extension data. instance must not be null, because GetType is called on it
        /// first. The exact-type comparison rejects subclasses through ThrowUnexpectedSubtype,
        /// since only the members of this type are written here.
        /// </summary>
        private static void Write(global::NetMessages.GetMyRatingCountsByIdRequest instance, global::ProtoBuf.ProtoWriter dest) {
            global::System.Type t = ((object)instance).GetType();
            if ((t != typeof(global::NetMessages.GetMyRatingCountsByIdRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetMyRatingCountsByIdRequest), t);
            }
            global::System.Collections.Generic.List<int> __ids_list = instance.ids;
            // A null list and an empty list both write no field 1 at all, so the reader cannot
            // tell them apart and leaves ids as it found them.
            if ((__ids_list != null)) {
                // The struct enumerator is used directly and disposed in finally, which is the
                // expanded form of a foreach over a List. Changing the list while it is being
                // written makes MoveNext throw.
                global::System.Collections.Generic.List<int>.Enumerator __ids_list_item_enumerator = __ids_list.GetEnumerator();
                try {
                    for (
                    ; __ids_list_item_enumerator.MoveNext(); ) {
                        int __ids_list_item = __ids_list_item_enumerator.Current;
                        // Ids are written unpacked, with a field-1 varint header before each
                        // value. For ids [3, 7] the output is header(1, Variant), 3, header(1,
                        // Variant), 7. The Read below accepts this form as well as the packed
                        // form.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteInt32(__ids_list_item, dest);
                    }
                }
                finally {
                    ((global::System.IDisposable)(__ids_list_item_enumerator)).Dispose();
                }
            }
            // Extension data goes last, so known fields always come before any preserved unknown
            // ones in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a GetMyRatingCountsByIdRequest and merges it into instance if one is given.
        /// Field 1 holds the ids, and both encodings of a repeated int32 are accepted. In the
        /// packed form, one length-delimited field holds all the varints; in the unpacked form,
        /// each id has its own header. Other fields go to extension data, and a non-null object is
        /// always returned.
        /// </summary>
        private static global::NetMessages.GetMyRatingCountsByIdRequest Read(
                global::NetMessages.GetMyRatingCountsByIdRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByIdRequest();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // When the instance already has a list, it is extended instead of
                        // replaced, so new ids are added after the existing ones. When the list is
                        // null, a new local list receives the values.
                        global::System.Collections.Generic.List<int> __ids_list = instance.ids;
                        if ((__ids_list == null)) {
                            __ids_list = new global::System.Collections.Generic.List<int>();
                        }
                        // WireType.String marks the packed form. StartSubItem reads the byte
                        // length, HasSubValue returns true while bytes of that range remain, and
                        // EndSubItem restores the outer bounds. For example, a payload of length 2
                        // holding the varints 3 and 7 adds 3 and then 7.
                        if ((source.WireType == ProtoBuf.WireType.String)) {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                // Each varint in the packed range is read as one int32, and the
                                // loop stops exactly at the end of the length-delimited range.
                                __ids_list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else {
                            // Unpacked form: the header has already been read, so the first
                            // ReadInt32 reads the value directly. TryReadFieldHeader then takes
                            // the next header only if it is field 1 again. For [3, 7] written as
                            // above, the body runs twice and stops at the first other header or at
                            // the end of the message.
                            int num2 = source.FieldNumber;
                            do {
                                __ids_list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        // If field 1 appears again later in either form, this case runs again and
                        // appends those values after the earlier ones, so a mixed packed and
                        // unpacked stream keeps arrival order.
                        continue;
                    // Unknown field numbers are stored as extension data, and the object is
                    // created first if no earlier field has done so.
                    default:
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByIdRequest();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Input with no fields still yields an empty request object, unless an instance was
            // passed in, which is returned as it was.
            if ((object)instance == null) {
                instance = new global::NetMessages.GetMyRatingCountsByIdRequest();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a GetMyRatingCountsByIdResponse: field 1 holds the status as a varint mapped
        /// through the table below, each SubmittedCount follows as a length-delimited field 2, and
        /// stored extension data comes last. As in the request writer, instance must be non-null
        /// and of exactly this type.
        /// </summary>
        private static void Write(global::NetMessages.GetMyRatingCountsByIdResponse instance, global::ProtoBuf.ProtoWriter dest) {
            global::System.Type t = ((object)instance).GetType();
            if ((t != typeof(global::NetMessages.GetMyRatingCountsByIdResponse))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetMyRatingCountsByIdResponse), t);
            }
            global::NetMessages.Status __status = instance.status;
            // The header is written unconditionally, with no check against a default value, so the
            // status is emitted on every call, even for SUCCESS, which is written as 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // This table must mirror the one in the Read methods: each member has to use the same
            // number in both places, or the value would not survive a round trip. For example,
            // RATING_COUNTS_ARE_NOT_AVAILABLE is written as 49, and 49 is read back as the same
            // member.
            switch (__status) {
                // The written number comes from this table, not from the enum's own integer value,
                // so renumbering the enum does not change the wire format.
                case global::NetMessages.Status.SUCCESS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), dest);
                    break;
                case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
                    break;
                case global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
                    break;
                case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), dest);
                    break;
                case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), dest);
                    break;
                // ACCOUNT_ID_IS_INVALID goes out as 9, and this writer never produces the numbers
                // 5 to 8.
                case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), dest);
                    break;
                // Number 10 is never produced, and OS_VERSION_IS_TOO_SHORT starts the unbroken run
                // from 11 to 98.
                case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), dest);
                    break;
                case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), dest);
                    break;
                case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), dest);
                    break;
                case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), dest);
                    break;
                case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), dest);
                    break;
                case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), dest);
                    break;
                case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), dest);
                    break;
                case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), dest);
                    break;
                case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), dest);
                    break;
                case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), dest);
                    break;
                case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(21)), dest);
                    break;
                case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(22)), dest);
                    break;
                case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(23)), dest);
                    break;
                case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(24)), dest);
                    break;
                case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(25)), dest);
                    break;
                case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(26)), dest);
                    break;
                case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(27)), dest);
                    break;
                case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(28)), dest);
                    break;
                case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(29)), dest);
                    break;
                case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(30)), dest);
                    break;
                case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(31)), dest);
                    break;
                case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(32)), dest);
                    break;
                case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(33)), dest);
                    break;
                case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(34)), dest);
                    break;
                case global::NetMessages.Status.GROUP_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(35)), dest);
                    break;
                case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(36)), dest);
                    break;
                case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(37)), dest);
                    break;
                case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(38)), dest);
                    break;
                case global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(39)), dest);
                    break;
                case global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(40)), dest);
                    break;
                case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(41)), dest);
                    break;
                case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(42)), dest);
                    break;
                case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(43)), dest);
                    break;
                case global::NetMessages.Status.RATING_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(44)), dest);
                    break;
                case global::NetMessages.Status.RATING_FILTER_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(45)), dest);
                    break;
                case global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(46)), dest);
                    break;
                case global::NetMessages.Status.RATING_ORDER_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(47)), dest);
                    break;
                case global::NetMessages.Status.RATING_KEY_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(48)), dest);
                    break;
                case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(49)), dest);
                    break;
                case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(50)), dest);
                    break;
                case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(51)), dest);
                    break;
                case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(52)), dest);
                    break;
                case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(53)), dest);
                    break;
                case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(54)), dest);
                    break;
                case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(55)), dest);
                    break;
                case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(56)), dest);
                    break;
                case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(57)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(58)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(59)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(60)), dest);
                    break;
                case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(61)), dest);
                    break;
                case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(62)), dest);
                    break;
                case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(63)), dest);
                    break;
                case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(64)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(65)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(66)), dest);
                    break;
                case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(67)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(68)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(69)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(70)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(71)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(72)), dest);
                    break;
                case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(73)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(74)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(75)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(76)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(77)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(78)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(79)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(80)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(81)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(82)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(83)), dest);
                    break;
                case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(84)), dest);
                    break;
                case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(85)), dest);
                    break;
                case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(86)), dest);
                    break;
                case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(87)), dest);
                    break;
                case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(88)), dest);
                    break;
                case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(89)), dest);
                    break;
                case global::NetMessages.Status.AMP_INVALID_MATCH_ID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(90)), dest);
                    break;
                case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(91)), dest);
                    break;
                case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(92)), dest);
                    break;
                case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(93)), dest);
                    break;
                case global::NetMessages.Status.AMP_USER_NAME_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(94)), dest);
                    break;
                case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(95)), dest);
                    break;
                case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(96)), dest);
                    break;
                case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(97)), dest);
                    break;
                case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(98)), dest);
                    break;
                // INVALID_CLIENT_VERSION is written as 100, so 99 never appears in output.
                case global::NetMessages.Status.INVALID_CLIENT_VERSION:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(100)), dest);
                    break;
                // 101 is the largest number this writer emits, matching the highest case the Read
                // table accepts.
                case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(101)), dest);
                    break;
                // Any Status value without a case here, such as an arbitrary integer cast to the
                // enum, makes ThrowEnumException raise instead of writing a number.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, __status);
                    break;
            }
            // A null counts list writes no field 2. Otherwise the items are written in list order,
            // which the Read above preserves when it appends them.
            global::System.Collections.Generic.List<global::NetMessages.SubmittedCount> __scounts_list = instance.scounts;
            if ((__scounts_list != null)) {
                // As with the ids, the struct enumerator is disposed in finally, and changing the
                // list during the write makes MoveNext throw.
                global::System.Collections.Generic.List<global::NetMessages.SubmittedCount>.Enumerator __scounts_list_item_enumerator = __scounts_list.GetEnumerator();
                try {
                    for (
                    ; __scounts_list_item_enumerator.MoveNext(); ) {
                        global::NetMessages.SubmittedCount __scounts_list_item = __scounts_list_item_enumerator.Current;
                        // Each item is written as field 2 with WireType.String. StartSubItem opens
                        // a length-prefixed sub-message, the SubmittedCount Write fills in its
                        // body, and EndSubItem closes it with the final length. The Read above
                        // depends on this framing when it calls StartSubItem for each field-2
                        // entry.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(__scounts_list_item, dest);
                        global::Merge.Blade.NetMessagesSerializer.Write(__scounts_list_item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally {
                    ((global::System.IDisposable)(__scounts_list_item_enumerator)).Dispose();
                }
            }
            // Extension data held by the object, such as unknown fields collected by a Read, is
            // written after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
