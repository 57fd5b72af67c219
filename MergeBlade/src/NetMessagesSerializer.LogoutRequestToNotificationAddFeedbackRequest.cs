/*
 * Converts several NetMessages message types to and from the protobuf wire format with explicit
 * field loops on a protobuf-net TypeModel. Each Write method rejects subclasses, emits the known
 * fields in field-number order, and finishes by replaying any unknown fields kept on the object as
 * extension data. Each Read method pulls field headers until the reader reports zero, creates its
 * target lazily on the first field, and stores unrecognised fields as extension data so they
 * survive a later write. Map and MapAttribute call each other, so nested maps are written and read
 * recursively, each level framed as a length-prefixed sub-item. The login status is mapped from
 * its wire integer through an explicit table, and an integer outside that table aborts the read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a LoginResponse, merging into obj when a non-null one is passed in. The loop
        /// ends when ReadFieldHeader returns 0, which marks the end of the current message or
        /// sub-item. Field 1 carries the status enum, field 2 the account id, and every other field
        /// number is kept as extension data.
        /// </summary>
        private static global::NetMessages.LoginResponse Read(global::NetMessages.LoginResponse obj, ProtoBuf.ProtoReader source)
        {
            // Holds the decoded status between the inner switch and the assignment to obj.status.
            // It is declared outside the loop, so if field 1 arrives twice the second value
            // overwrites the first when it is assigned.
            global::NetMessages.Status oneOfHelper = default(global::NetMessages.Status);
            int fieldNumber;
            // Each pass reads one field header. A result above zero is the field's tag, so the
            // body runs once per field present on the wire, in whatever order the sender used.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Dispatches on the tag alone; the wire type that came with the header is not
                // checked here, and the typed read calls below consume the value.
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created only when a field is actually seen. NoteObject
                        // registers the new instance with the reader before its contents are
                        // filled in.
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.LoginResponse(), source);
                        // The enum travels as a plain varint integer, so the number is read first
                        // and translated below instead of being cast directly.
                        int enumValue = source.ReadInt32();
                        // Maps wire numbers to Status members case by case. The table is not
                        // contiguous: 5 to 8, 10 and 99 have no case, so they reach the default
                        // branch like any other unlisted number. Example: a wire value of 9 yields
                        // ACCOUNT_ID_IS_INVALID, while a value of 10 goes to ThrowEnumException.
                        switch (enumValue)
                        {
                            // Wire values 0 through 4 form a contiguous run at the start of the
                            // table.
                            case 0:
                                oneOfHelper = global::NetMessages.Status.SUCCESS;
                                break;

                            case 1:
                                oneOfHelper = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                                break;

                            case 2:
                                oneOfHelper = global::NetMessages.Status.USER_NAME_IS_TOO_LONG;
                                break;

                            case 3:
                                oneOfHelper = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;

                            case 4:
                                oneOfHelper = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                                break;

                            // The table jumps from 4 to 9; wire values 5 through 8 have no case
                            // and end up in the default branch.
                            case 9:
                                oneOfHelper = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                                break;

                            // Wire value 10 is also absent, so the table resumes at 11 and runs
                            // without gaps up to 98.
                            case 11:
                                oneOfHelper = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                                break;

                            case 12:
                                oneOfHelper = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                                break;

                            case 13:
                                oneOfHelper = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;

                            case 14:
                                oneOfHelper = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                                break;

                            case 15:
                                oneOfHelper = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                                break;

                            case 16:
                                oneOfHelper = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;

                            case 17:
                                oneOfHelper = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                                break;

                            case 18:
                                oneOfHelper = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                                break;

                            case 19:
                                oneOfHelper = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                                break;

                            case 20:
                                oneOfHelper = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                                break;

                            case 21:
                                oneOfHelper = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                                break;

                            case 22:
                                oneOfHelper = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;

                            case 23:
                                oneOfHelper = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                                break;

                            case 24:
                                oneOfHelper = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                                break;

                            case 25:
                                oneOfHelper = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;

                            case 26:
                                oneOfHelper = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                                break;

                            case 27:
                                oneOfHelper = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                                break;

                            case 28:
                                oneOfHelper = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                                break;

                            case 29:
                                oneOfHelper = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                                break;

                            case 30:
                                oneOfHelper = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                                break;

                            case 31:
                                oneOfHelper = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                                break;

                            case 32:
                                oneOfHelper = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                                break;

                            case 33:
                                oneOfHelper = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                                break;

                            case 34:
                                oneOfHelper = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                                break;

                            case 35:
                                oneOfHelper = global::NetMessages.Status.GROUP_ID_IS_INVALID;
                                break;

                            case 36:
                                oneOfHelper = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                                break;

                            case 37:
                                oneOfHelper = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                                break;

                            case 38:
                                oneOfHelper = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                                break;

                            case 39:
                                oneOfHelper = global::NetMessages.Status.INVITATION_GUEST_IS_HOST;
                                break;

                            case 40:
                                oneOfHelper = global::NetMessages.Status.RESOURCE_ID_IS_INVALID;
                                break;

                            case 41:
                                oneOfHelper = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                                break;

                            case 42:
                                oneOfHelper = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                                break;

                            case 43:
                                oneOfHelper = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                                break;

                            case 44:
                                oneOfHelper = global::NetMessages.Status.RATING_ID_IS_INVALID;
                                break;

                            case 45:
                                oneOfHelper = global::NetMessages.Status.RATING_FILTER_IS_INVALID;
                                break;

                            case 46:
                                oneOfHelper = global::NetMessages.Status.RATING_LIMIT_IS_INVALID;
                                break;

                            case 47:
                                oneOfHelper = global::NetMessages.Status.RATING_ORDER_IS_INVALID;
                                break;

                            case 48:
                                oneOfHelper = global::NetMessages.Status.RATING_KEY_IS_INVALID;
                                break;

                            case 49:
                                oneOfHelper = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                                break;

                            case 50:
                                oneOfHelper = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
                                break;

                            case 51:
                                oneOfHelper = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
                                break;

                            case 52:
                                oneOfHelper = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                                break;

                            case 53:
                                oneOfHelper = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                                break;

                            case 54:
                                oneOfHelper = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                                break;

                            case 55:
                                oneOfHelper = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                                break;

                            case 56:
                                oneOfHelper = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
                                break;

                            case 57:
                                oneOfHelper = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
                                break;

                            case 58:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                                break;

                            case 59:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                                break;

                            case 60:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                                break;

                            case 61:
                                oneOfHelper = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
                                break;

                            case 62:
                                oneOfHelper = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
                                break;

                            case 63:
                                oneOfHelper = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
                                break;

                            case 64:
                                oneOfHelper = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
                                break;

                            case 65:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                                break;

                            case 66:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                                break;

                            case 67:
                                oneOfHelper = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                                break;

                            case 68:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                                break;

                            case 69:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_NOT_ENTER;
                                break;

                            case 70:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                                break;

                            case 71:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                                break;

                            case 72:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                                break;

                            case 73:
                                oneOfHelper = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                                break;

                            case 74:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                                break;

                            case 75:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                                break;

                            case 76:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                                break;

                            case 77:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
                                break;

                            case 78:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                                break;

                            case 79:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                                break;

                            case 80:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                                break;

                            case 81:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                                break;

                            case 82:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                                break;

                            case 83:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                                break;

                            case 84:
                                oneOfHelper = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                                break;

                            case 85:
                                oneOfHelper = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                                break;

                            case 86:
                                oneOfHelper = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE;
                                break;

                            case 87:
                                oneOfHelper = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                                break;

                            case 88:
                                oneOfHelper = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
                                break;

                            case 89:
                                oneOfHelper = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
                                break;

                            case 90:
                                oneOfHelper = global::NetMessages.Status.AMP_INVALID_MATCH_ID;
                                break;

                            case 91:
                                oneOfHelper = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
                                break;

                            case 92:
                                oneOfHelper = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                                break;

                            case 93:
                                oneOfHelper = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
                                break;

                            case 94:
                                oneOfHelper = global::NetMessages.Status.AMP_USER_NAME_MISSING;
                                break;

                            case 95:
                                oneOfHelper = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED;
                                break;

                            case 96:
                                oneOfHelper = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                                break;

                            case 97:
                                oneOfHelper = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                                break;

                            case 98:
                                oneOfHelper = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
                                break;

                            // Wire value 99 has no case; after 98 the table resumes with 100 and
                            // 101.
                            case 100:
                                oneOfHelper = global::NetMessages.Status.INVALID_CLIENT_VERSION;
                                break;

                            case 101:
                                oneOfHelper = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                                break;

                            // Any integer not listed above, including negative numbers and
                            // anything above 101, is passed with the Status type to
                            // ThrowEnumException. An unrecognised status therefore fails the whole
                            // read instead of being stored.
                            default:
                                source.ThrowEnumException(typeof(global::NetMessages.Status), enumValue);
                                break;
                        }
                        // Assigned only after the mapping has succeeded. With no field 1 on the
                        // wire, obj.status keeps whatever value the object already had.
                        obj.status = oneOfHelper;
                        // The break statements above only leave the inner enum switch; this
                        // continue returns to the field loop for the next header.
                        continue;
                    // Field 2 is the account id.
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.LoginResponse(), source);
                        // account_id is an unsigned 32-bit varint, so any value from 0 to
                        // 4294967295 is accepted without sign handling.
                        uint value = source.ReadUInt32();
                        obj.account_id = value;
                        // The Specified flag records that field 2 was present on the wire. This
                        // lets a sent id of 0 be told apart from an id that was never sent.
                        obj.account_idSpecified = true;
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.LoginResponse(), source);
                        // Unknown field numbers are not dropped but copied into obj's extension
                        // storage, so a later write of the same object can replay them.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // Reached when the message carried no fields at all, such as an empty sub-item. The
            // method therefore never returns null, even for zero bytes of input.
            if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.LoginResponse(), source);
            return obj;
        }

        /// <summary>
        /// Writes a LogoutRequest, which has no declared fields, so only the extension data
        /// captured by an earlier Read is emitted. obj must not be null, because GetType is called
        /// on it first.
        /// </summary>
        private static void Write(global::NetMessages.LogoutRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Exact type comparison: an instance of a class derived from LogoutRequest is rejected
            // through ThrowUnexpectedSubtype instead of being written as its base type.
            if (obj.GetType() != typeof(global::NetMessages.LogoutRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.LogoutRequest), obj.GetType());
            // Emits any unknown fields stored on this object; an object built locally with none
            // stored produces no bytes.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Every field number is treated as unknown and moved into extension data. A LogoutRequest
        /// therefore carries whatever the peer sent without interpreting it.
        /// </summary>
        private static global::NetMessages.LogoutRequest Read(global::NetMessages.LogoutRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // There is no switch here, because no field number has a meaning of its own for this
            // message.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Created on the first field; if the message is empty, the check after the loop
                // creates it instead.
                if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.LogoutRequest(), source);
                source.AppendExtensionData(obj);
            }
            // Guarantees a non-null result for an empty message.
            if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.LogoutRequest(), source);
            return obj;
        }

        /// <summary>
        /// Same shape as the LogoutRequest writer: an exact-type check, then extension data only.
        /// obj must not be null.
        /// </summary>
        private static void Write(global::NetMessages.LogoutResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::NetMessages.LogoutResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.LogoutResponse), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirrors the LogoutRequest reader: all fields land in extension data, and an empty
        /// message still yields a new LogoutResponse.
        /// </summary>
        private static global::NetMessages.LogoutResponse Read(global::NetMessages.LogoutResponse obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.LogoutResponse(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.LogoutResponse(), source);
            return obj;
        }

        /// <summary>
        /// Writes the five repeated attribute lists of a Map as fields 1 to 5, in that fixed order.
        /// Each element becomes its own length-delimited sub-message, and a null or empty list
        /// writes nothing for its field. Example: two IntAttribute entries and one StringAttribute
        /// entry give two field-1 records followed by one field-4 record.
        /// </summary>
        private static void Write(global::NetMessages.Map obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::NetMessages.Map))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.Map), obj.GetType());
            // A null list means the field is absent. The list is read once into a local, so the
            // same reference is enumerated throughout.
            global::System.Collections.Generic.List<global::NetMessages.IntAttribute> list = obj.int_attributes;
            if (list != null)
            {
                // Uses List's struct enumerator directly. Changing the list while it is being
                // written makes MoveNext throw InvalidOperationException.
                global::System.Collections.Generic.List<global::NetMessages.IntAttribute>.Enumerator enumerator0 = list.GetEnumerator();
                while (enumerator0.MoveNext())
                {
                    // Each element gets its own header, so the repeated field is written unpacked,
                    // with one tag per entry. WireType.String is the length-delimited wire type
                    // that embedded messages use.
                    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed frame and returns a token. That token
                    // must be passed to the matching EndSubItem once the element's bytes have been
                    // written between the two calls.
                    SubItemToken token0 = ProtoWriter.StartSubItem(enumerator0.Current, dest);
                    // Overload resolution picks the Write method for the element's type, which is
                    // the IntAttribute writer here.
                    Write(enumerator0.Current, dest);
                    // Closes the frame opened for this element before the next header is written.
                    ProtoWriter.EndSubItem(token0, dest);
                }
            }
            global::System.Collections.Generic.List<global::NetMessages.FloatAttribute> list0 = obj.float_attributes;
            if (list0 != null)
            {
                global::System.Collections.Generic.List<global::NetMessages.FloatAttribute>.Enumerator enumerator1 = list0.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    // Float attributes use field 2, with the same per-element framing as field 1.
                    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    SubItemToken token1 = ProtoWriter.StartSubItem(enumerator1.Current, dest);
                    Write(enumerator1.Current, dest);
                    ProtoWriter.EndSubItem(token1, dest);
                }
            }
            global::System.Collections.Generic.List<global::NetMessages.BoolAttribute> list1 = obj.bool_attributes;
            if (list1 != null)
            {
                global::System.Collections.Generic.List<global::NetMessages.BoolAttribute>.Enumerator enumerator2 = list1.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    // Bool attributes use field 3, framed the same way.
                    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    SubItemToken token2 = ProtoWriter.StartSubItem(enumerator2.Current, dest);
                    Write(enumerator2.Current, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
            }
            global::System.Collections.Generic.List<global::NetMessages.StringAttribute> list2 = obj.string_attributes;
            if (list2 != null)
            {
                global::System.Collections.Generic.List<global::NetMessages.StringAttribute>.Enumerator enumerator3 = list2.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    // String attributes use field 4, framed the same way.
                    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    SubItemToken token3 = ProtoWriter.StartSubItem(enumerator3.Current, dest);
                    Write(enumerator3.Current, dest);
                    ProtoWriter.EndSubItem(token3, dest);
                }
            }
            global::System.Collections.Generic.List<global::NetMessages.MapAttribute> list3 = obj.map_attributes;
            if (list3 != null)
            {
                global::System.Collections.Generic.List<global::NetMessages.MapAttribute>.Enumerator enumerator4 = list3.GetEnumerator();
                while (enumerator4.MoveNext())
                {
                    // Map attributes use field 5. Their writer in turn writes a nested Map, so
                    // this loop recurses once per nesting level of the data.
                    ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    SubItemToken token4 = ProtoWriter.StartSubItem(enumerator4.Current, dest);
                    Write(enumerator4.Current, dest);
                    ProtoWriter.EndSubItem(token4, dest);
                }
            }
            // Unknown fields kept from an earlier Read are appended after all known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a Map field by field. Fields 1 to 5 are embedded messages decoded by the matching
        /// element reader, and every other number goes to extension data.
        /// </summary>
        private static global::NetMessages.Map Read(global::NetMessages.Map obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Declared once per loop pass for the cases to share; only field 1 uses lst, while
                // the other cases declare their own typed lists.
                global::System.Collections.Generic.List<global::NetMessages.IntAttribute> lst;
                int num;
                SubItemToken token;
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Map(), source);
                        // Takes the list currently held by obj, so entries read now are appended
                        // to existing ones when a Map is passed in to merge into. If it is null, a
                        // new list is created below to collect the entries.
                        lst = obj.int_attributes;
                        if (lst == null) lst = new global::System.Collections.Generic.List<global::NetMessages.IntAttribute>();
                        // Remembers this run's field number, so the loop below keeps consuming
                        // entries only while the next header repeats it.
                        num = source.FieldNumber;
                        // The outer loop has already read the first entry's header, so the body
                        // runs once before any further header is checked.
                        do
                        {
                            global::System.Collections.Generic.List<global::NetMessages.IntAttribute> field;
                            // Enters the entry's length-prefixed frame. The token goes back to
                            // EndSubItem once the entry has been read, which moves the reader past
                            // the frame.
                            token = ProtoReader.StartSubItem(source);
                            // Passing null makes the element reader create a fresh IntAttribute
                            // for every entry instead of merging consecutive entries into one
                            // object.
                            global::NetMessages.IntAttribute value = Read((global::NetMessages.IntAttribute)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field = lst;
                            // Entries are added in wire order, so the list order matches the order
                            // in which the writer enumerated them.
                            field.Add(value);
                        }
                        while (source.TryReadFieldHeader(num));
                        // TryReadFieldHeader consumes the next header only if it repeats field 1.
                        // A different number or the end of the message ends the run and leaves
                        // that header for the outer ReadFieldHeader.
                        continue;

                    case 2:
                        // Field 2 repeats the field-1 pattern for FloatAttribute entries, starting
                        // from the list already on obj.
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Map(), source);
                        global::System.Collections.Generic.List<global::NetMessages.FloatAttribute> floatList = obj.float_attributes;
                        if (floatList == null) floatList = new global::System.Collections.Generic.List<global::NetMessages.FloatAttribute>();
                        num = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::NetMessages.FloatAttribute> field;
                            token = ProtoReader.StartSubItem(source);
                            // Each float entry is read with a null target, so every entry is a new
                            // object.
                            global::NetMessages.FloatAttribute value = Read((global::NetMessages.FloatAttribute)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field = floatList;
                            field.Add(value);
                        }
                        while (source.TryReadFieldHeader(num));
                        continue;

                    case 3:
                        // Field 3 handles BoolAttribute entries the same way, one framed
                        // sub-message per entry.
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Map(), source);
                        global::System.Collections.Generic.List<global::NetMessages.BoolAttribute> boolList = obj.bool_attributes;
                        if (boolList == null) boolList = new global::System.Collections.Generic.List<global::NetMessages.BoolAttribute>();
                        num = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::NetMessages.BoolAttribute> field;
                            token = ProtoReader.StartSubItem(source);
                            global::NetMessages.BoolAttribute value = Read((global::NetMessages.BoolAttribute)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field = boolList;
                            field.Add(value);
                        }
                        while (source.TryReadFieldHeader(num));
                        continue;

                    case 4:
                        // Field 4 handles StringAttribute entries the same way.
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Map(), source);
                        global::System.Collections.Generic.List<global::NetMessages.StringAttribute> stringList = obj.string_attributes;
                        if (stringList == null) stringList = new global::System.Collections.Generic.List<global::NetMessages.StringAttribute>();
                        num = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::NetMessages.StringAttribute> field;
                            token = ProtoReader.StartSubItem(source);
                            global::NetMessages.StringAttribute value = Read((global::NetMessages.StringAttribute)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field = stringList;
                            field.Add(value);
                        }
                        while (source.TryReadFieldHeader(num));
                        continue;

                    case 5:
                        // Field 5 holds MapAttribute entries. Each entry may contain a nested Map,
                        // so this case reaches Read(Map) again through Read(MapAttribute).
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Map(), source);
                        global::System.Collections.Generic.List<global::NetMessages.MapAttribute> mapList = obj.map_attributes;
                        if (mapList == null) mapList = new global::System.Collections.Generic.List<global::NetMessages.MapAttribute>();
                        num = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::NetMessages.MapAttribute> field;
                            token = ProtoReader.StartSubItem(source);
                            // Recursion depth while reading follows the nesting depth present in
                            // the incoming data.
                            global::NetMessages.MapAttribute value = Read((global::NetMessages.MapAttribute)null, source);
                            ProtoReader.EndSubItem(token, source);
                            field = mapList;
                            field.Add(value);
                        }
                        while (source.TryReadFieldHeader(num));
                        continue;

                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Map(), source);
                        // Unknown fields are kept as extension data on the Map so that Write can
                        // emit them again after the five lists.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty Map message still yields a non-null Map; Read(MapAttribute) relies on this.
            if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Map(), source);
            return obj;
        }

        /// <summary>
        /// Writes one key/value entry: the key string as field 1 and the nested Map as field 2,
        /// each only when non-null. An entry with both null encodes to its extension data alone.
        /// </summary>
        private static void Write(global::NetMessages.MapAttribute obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::NetMessages.MapAttribute))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.MapAttribute), obj.GetType());
            string key = obj.key;
            // A null key is omitted entirely rather than written with a zero length.
            if (key != null)
            {
                // Strings are length-delimited on the wire, hence WireType.String.
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            // The value is itself a Map and is written as an embedded message.
            global::NetMessages.Map sub = obj.value;
            if (sub != null)
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // Opens a frame for the nested Map. Write(Map) then writes its lists, which can
                // include further MapAttribute entries, so output nesting follows the object
                // graph.
                SubItemToken token0 = ProtoWriter.StartSubItem(sub, dest);
                Write(sub, dest);
                // Closes the nested Map's frame before any extension data of this entry is
                // written.
                ProtoWriter.EndSubItem(token0, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads one key/value entry. Field 1 sets the key, and field 2 decodes the nested Map,
        /// merging into any Map the entry already holds.
        /// </summary>
        private static global::NetMessages.MapAttribute Read(global::NetMessages.MapAttribute obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.MapAttribute(), source);
                        string value = source.ReadString();
                        // The key is assigned only when ReadString returns a non-null string, so
                        // an existing key is never cleared here. A repeated field 1 replaces the
                        // key, and the last one wins.
                        if (value != null) obj.key = value;
                        continue;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.MapAttribute(), source);
                        // The existing value is passed into Read(Map), so a repeated field 2
                        // merges into the same Map, appending to its lists instead of replacing
                        // it.
                        global::NetMessages.Map sub = obj.value;
                        // The nested Map is framed by its length prefix. EndSubItem with this
                        // token moves the reader past that frame once the Map is read.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        global::NetMessages.Map newEntry = Read(sub, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        global::NetMessages.Map oldEntry = newEntry;
                        // Read(Map) never returns null, so this assigns the decoded Map each time
                        // field 2 is seen.
                        if (oldEntry != null) obj.value = oldEntry;
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.MapAttribute(), source);
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty entry still produces a MapAttribute with no key and no value.
            if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.MapAttribute(), source);
            return obj;
        }

        /// <summary>
        /// Writes the single action field. It is emitted on every call, even when action is 0, so
        /// the output always carries field 1. obj must not be null.
        /// </summary>
        private static void Write(global::NetMessages.MultiplayerCoordEvent obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::NetMessages.MultiplayerCoordEvent))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.MultiplayerCoordEvent), obj.GetType());
            int action0 = obj.action;
            // action is written as an int32 varint. As protobuf specifies, negative values are
            // sign-extended and take the full ten-byte varint form, while small non-negative
            // values take one byte.
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(action0, dest);
            // Extension data follows the known field.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads action from field 1. If field 1 appears more than once the last value wins, and a
        /// message without it leaves action at the object's existing value.
        /// </summary>
        private static global::NetMessages.MultiplayerCoordEvent Read(global::NetMessages.MultiplayerCoordEvent obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.MultiplayerCoordEvent(), source);
                        // The value is read as a signed int32, matching the WriteInt32 used by the
                        // writer.
                        int value = source.ReadInt32();
                        obj.action = value;
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.MultiplayerCoordEvent(), source);
                        // Any other field is preserved as extension data.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty message yields a new MultiplayerCoordEvent with its default action.
            if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.MultiplayerCoordEvent(), source);
            return obj;
        }

        /// <summary>
        /// Writes schedule_id and device_token_id as fields 1 and 2, always and in that order, with
        /// no presence check, followed by extension data. Example: ids 7 and 300 encode as field 1
        /// with a one-byte varint and field 2 with a two-byte varint, since 300 needs more than
        /// seven bits.
        /// </summary>
        private static void Write(global::NetMessages.NotificationAddFeedbackRequest obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::NetMessages.NotificationAddFeedbackRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationAddFeedbackRequest), obj.GetType());
            uint schedule_id0 = obj.schedule_id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Unsigned varint encoding: a value of 0 still costs a header byte plus one value
            // byte, because the field is written unconditionally.
            ProtoWriter.WriteUInt32(schedule_id0, dest);
            uint device_token_id0 = obj.device_token_id;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Written after schedule_id, so the fields appear in ascending tag order.
            ProtoWriter.WriteUInt32(device_token_id0, dest);
            // Unknown fields from an earlier Read follow the two known ones.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the two uint fields. Each assignment overwrites, so a duplicated field keeps its
        /// last value and an absent one keeps the object's existing value.
        /// </summary>
        private static global::NetMessages.NotificationAddFeedbackRequest Read(global::NetMessages.NotificationAddFeedbackRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // num is shared scratch storage for the decoded value in both cases.
                uint num;
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.NotificationAddFeedbackRequest(), source);
                        // Read as an unsigned 32-bit varint to match WriteUInt32 on the writing
                        // side.
                        num = source.ReadUInt32();
                        obj.schedule_id = num;
                        continue;

                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.NotificationAddFeedbackRequest(), source);
                        num = source.ReadUInt32();
                        // Unlike LoginResponse's account id, no Specified flag is set here, so a
                        // received 0 looks the same as an absent field.
                        obj.device_token_id = num;
                        continue;

                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.NotificationAddFeedbackRequest(), source);
                        // Other field numbers are stored as extension data and written back after
                        // the two ids.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // Returns a new request even when the message is empty, so callers always get a
            // non-null object.
            if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.NotificationAddFeedbackRequest(), source);
            return obj;
        }
    }
}
