/*
 * Converts three account and coin messages to and from the protocol-buffer wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each reader loops over field headers and stores each
 * known field number into a member. It keeps unknown numbers as extension data, and it creates and
 * registers the target object the first time any field, or the end of input, is seen. Each writer
 * first rejects subclasses, then emits known fields in ascending number order, then appends
 * extension data. Status values cross the wire through two hand-kept tables, one per direction,
 * that map enum member names to fixed integer codes. Nested ClientInfo data goes through the
 * ClientInfo overloads of Read and Write inside a length-prefixed sub-item.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one CoinWithdrawResponse from the current message or sub-item. Field 1 is status,
        /// 2 is balance, 3 is transaction_id, and any other number is kept as extension data. A
        /// null instance is created only when a field arrives or the input ends, so the result is
        /// never null. An empty message yields a new object with default fields.
        /// </summary>
        private static NetMessages.CoinWithdrawResponse Read(NetMessages.CoinWithdrawResponse instance, ProtoReader source)
        {
            // Holds the mapped code until the switch below completes. It reaches instance.status
            // only once a known code has matched.
            NetMessages.Status _status = default;
            // Holds the field number from the latest header. The wire type that arrived with it
            // stays inside source, and the next Read call on source decodes the value according to
            // that wire type.
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. A field that appears twice is read twice, and the later value
            // overwrites the earlier one.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Each known case ends with continue, which jumps straight to the next header. The
                // default case ends with break, which leaves only the switch and also reaches the
                // next loop iteration. Both paths therefore return to ReadFieldHeader, and nothing
                // runs after the switch for a single field.
                switch (num)
                {
                    // Field 1 carries a varint that is first read as a plain int and only then
                    // turned into a Status. A code outside the table is therefore caught by the
                    // inner switch instead of being cast into an enum value that has no name.
                    case 1:
                        // The instance is created and registered with NoteObject before any value
                        // is stored. This way the reader's object tracking sees the same object
                        // the fields are written into. The block repeats in every branch because
                        // any field may be the first one to arrive.
                        if (instance == null)
                        {
                            // The object is built in a separate local, and instance is assigned
                            // only after NoteObject has run. This way instance never refers to an
                            // object the reader has not yet registered.
                            NetMessages.CoinWithdrawResponse _fastPath = new NetMessages.CoinWithdrawResponse();
                            ProtoReader.NoteObject(_fastPath, source);
                            // Once instance is non-null, every later field of this message skips
                            // the creation block and writes into this same object. Fields may
                            // arrive in any order without losing earlier values.
                            instance = _fastPath;
                        }
                        // Example: the bytes 0x08 0x39 give num 1 here, then statusValue 57, which
                        // the switch below turns into COIN_BALANCE_IS_INSUFFICIENT.
                        int statusValue = source.ReadInt32();
                        // Wire codes are mapped to Status by name, not by casting. The wire
                        // numbers therefore stay fixed even if the enum's own numeric values
                        // change. Codes 5 to 8, 10 and 99 have no entry, and neither does anything
                        // below 0 or above 101. All of those fall to the default branch. This
                        // table must stay identical to the one in Write(CreateAccountResponse).
                        switch (statusValue)
                        {
                            // Codes 0 to 4 map to five consecutive names. The first gap comes
                            // right after 4: codes 5 to 8 are skipped, and the next accepted code
                            // is 9.
                            case 0:
                                _status = NetMessages.Status.SUCCESS;
                                break;
                            case 1:
                                _status = NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                                break;
                            case 2:
                                _status = NetMessages.Status.USER_NAME_IS_TOO_LONG;
                                break;
                            case 3:
                                _status = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 4:
                                _status = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                                break;
                            // Example: statusValue 9 gives ACCOUNT_ID_IS_INVALID, while
                            // statusValue 10 matches no case and goes to the default branch.
                            case 9:
                                _status = NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                                break;
                            // From 11 through 98, every integer has exactly one case. The only
                            // gaps in the whole table are therefore 5 to 8, 10 and 99.
                            case 11:
                                // Codes 11 to 25 come in runs of three consecutive numbers per
                                // input: too short, too long, then illegal characters. For
                                // example, 17, 18 and 19 all belong to the device id.
                                _status = NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                                break;
                            case 12:
                                _status = NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                                break;
                            case 13:
                                _status = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 14:
                                _status = NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                                break;
                            case 15:
                                _status = NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                                break;
                            case 16:
                                _status = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 17:
                                _status = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                                break;
                            case 18:
                                _status = NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                                break;
                            case 19:
                                _status = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 20:
                                _status = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                                break;
                            case 21:
                                _status = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                                break;
                            case 22:
                                _status = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case 23:
                                _status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                                break;
                            case 24:
                                _status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                                break;
                            case 25:
                                _status = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            // Cases refer to enum members by name, so renaming a member such as
                            // this one breaks compilation here and in the writer. A wire code
                            // cannot change silently that way.
                            case 26:
                                _status = NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                                break;
                            case 27:
                                _status = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                                break;
                            case 28:
                                _status = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                                break;
                            case 29:
                                _status = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                                break;
                            case 30:
                                _status = NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                                break;
                            case 31:
                                _status = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                                break;
                            case 32:
                                _status = NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                                break;
                            case 33:
                                _status = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                                break;
                            case 34:
                                _status = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                                break;
                            case 35:
                                _status = NetMessages.Status.GROUP_ID_IS_INVALID;
                                break;
                            case 36:
                                _status = NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                                break;
                            case 37:
                                _status = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                                break;
                            case 38:
                                _status = NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                                break;
                            case 39:
                                _status = NetMessages.Status.INVITATION_GUEST_IS_HOST;
                                break;
                            case 40:
                                _status = NetMessages.Status.RESOURCE_ID_IS_INVALID;
                                break;
                            case 41:
                                _status = NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                                break;
                            case 42:
                                _status = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                                break;
                            case 43:
                                _status = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                                break;
                            case 44:
                                _status = NetMessages.Status.RATING_ID_IS_INVALID;
                                break;
                            case 45:
                                _status = NetMessages.Status.RATING_FILTER_IS_INVALID;
                                break;
                            case 46:
                                _status = NetMessages.Status.RATING_LIMIT_IS_INVALID;
                                break;
                            case 47:
                                _status = NetMessages.Status.RATING_ORDER_IS_INVALID;
                                break;
                            case 48:
                                _status = NetMessages.Status.RATING_KEY_IS_INVALID;
                                break;
                            case 49:
                                _status = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                                break;
                            case 50:
                                _status = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
                                break;
                            case 51:
                                _status = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
                                break;
                            case 52:
                                _status = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                                break;
                            case 53:
                                _status = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                                break;
                            case 54:
                                _status = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                                break;
                            case 55:
                                _status = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                                break;
                            case 56:
                                _status = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
                                break;
                            case 57:
                                _status = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
                                break;
                            case 58:
                                _status = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                                break;
                            case 59:
                                _status = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                                break;
                            case 60:
                                _status = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                                break;
                            case 61:
                                _status = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
                                break;
                            case 62:
                                _status = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
                                break;
                            case 63:
                                _status = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
                                break;
                            case 64:
                                _status = NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
                                break;
                            // Codes after 57 are not grouped by topic. Tournament names sit at 58
                            // to 60, 65, 66 and 68 to 73, interleaved with account and repository
                            // names at 61 to 64 and 67.
                            case 65:
                                _status = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                                break;
                            case 66:
                                _status = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                                break;
                            case 67:
                                _status = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                                break;
                            case 68:
                                _status = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                                break;
                            case 69:
                                _status = NetMessages.Status.TOURNAMENT_NOT_ENTER;
                                break;
                            case 70:
                                _status = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                                break;
                            case 71:
                                _status = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                                break;
                            case 72:
                                _status = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                                break;
                            case 73:
                                _status = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                                break;
                            case 74:
                                _status = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                                break;
                            case 75:
                                _status = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                                break;
                            case 76:
                                _status = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                                break;
                            case 77:
                                _status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
                                break;
                            case 78:
                                _status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                                break;
                            case 79:
                                _status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                                break;
                            case 80:
                                _status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                                break;
                            case 81:
                                _status = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                                break;
                            case 82:
                                _status = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                                break;
                            case 83:
                                _status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                                break;
                            case 84:
                                _status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                                break;
                            case 85:
                                _status = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                                break;
                            case 86:
                                _status = NetMessages.Status.FOREIGN_LOGIN_FAILURE;
                                break;
                            case 87:
                                _status = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                                break;
                            case 88:
                                _status = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
                                break;
                            case 89:
                                _status = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
                                break;
                            case 90:
                                _status = NetMessages.Status.AMP_INVALID_MATCH_ID;
                                break;
                            case 91:
                                _status = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
                                break;
                            case 92:
                                _status = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                                break;
                            case 93:
                                _status = NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
                                break;
                            case 94:
                                _status = NetMessages.Status.AMP_USER_NAME_MISSING;
                                break;
                            case 95:
                                _status = NetMessages.Status.AMP_HAS_NOT_REGISTERED;
                                break;
                            case 96:
                                _status = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                                break;
                            case 97:
                                _status = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                                break;
                            case 98:
                                _status = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
                                break;
                            // 100 and 101 follow the gap at 99. 101 is the highest code this
                            // reader accepts, and anything above it goes to the default branch.
                            case 100:
                                _status = NetMessages.Status.INVALID_CLIENT_VERSION;
                                break;
                            case 101:
                                _status = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                                break;
                            // The break after the call is never reached because the call throws.
                            // It only keeps the case syntactically complete.
                            default:
                                // ThrowEnumException throws, so an unknown code aborts the whole
                                // read. instance.status is never assigned, and the partly filled
                                // instance is not returned.
                                source.ThrowEnumException(typeof(NetMessages.Status), statusValue); break;
                        }
                        // A single assignment after the switch serves every code. _status cannot
                        // still hold its default value here, because the only path that skips
                        // setting it throws instead.
                        instance.status = _status;
                        // Jumps back to the while condition, so the next ReadFieldHeader call
                        // picks up the following field. A second field 1 later in the same message
                        // repeats this branch and overwrites status.
                        continue;
                    // Field 2 is a plain varint copied straight into balance with no range check.
                    // Zero, negatives and large values are all stored as they arrive, and the last
                    // occurrence wins.
                    case 2:
                        if (instance == null)
                        {
                            NetMessages.CoinWithdrawResponse _fastPath = new NetMessages.CoinWithdrawResponse();
                            ProtoReader.NoteObject(_fastPath, source);
                            instance = _fastPath;
                        }
                        // Protocol buffers encode an int32 as a varint. A negative balance
                        // therefore arrives as ten bytes, and ReadInt32 returns the signed value.
                        int num2 = source.ReadInt32();
                        instance.balance = num2;
                        continue;
                    // Field 3 is length-delimited. ReadString decodes its bytes as UTF-8 and
                    // leaves the reader at the next header.
                    case 3:
                        if (instance == null)
                        {
                            NetMessages.CoinWithdrawResponse _fastPath = new NetMessages.CoinWithdrawResponse();
                            ProtoReader.NoteObject(_fastPath, source);
                            instance = _fastPath;
                        }
                        string actval = source.ReadString();
                        // A null string leaves any earlier transaction_id in place instead of
                        // clearing it.
                        if (actval != null) instance.transaction_id = actval;
                        continue;
                    // Every number other than 1, 2 and 3 lands here, which in practice means 4 and
                    // higher. AppendExtensionData consumes the field's bytes, so the loop resumes
                    // correctly at the following header.
                    default:
                        if (instance == null)
                        {
                            NetMessages.CoinWithdrawResponse _fastPath = new NetMessages.CoinWithdrawResponse();
                            ProtoReader.NoteObject(_fastPath, source);
                            instance = _fastPath;
                        }
                        // Unknown field numbers are stored on the instance so that writing it back
                        // out can reproduce them. Without this step they would be dropped.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached when the message had no fields at all. The caller still gets a fresh,
            // registered instance.
            if (instance == null)
            {
                NetMessages.CoinWithdrawResponse _fastPath = new NetMessages.CoinWithdrawResponse();
                ProtoReader.NoteObject(_fastPath, source);
                instance = _fastPath;
            }
            // When the caller passes a non-null instance, that same object is filled in and
            // returned. A call with an existing object therefore merges the incoming fields into
            // it instead of replacing it.
            return instance;
        }


        /// <summary>
        /// Writes a CreateAccountRequest as field 1 (string_account_id) and field 3 (client_info),
        /// the same numbers Read(CreateAccountRequest) expects. instance must not be null.
        /// </summary>
        private static void Write(NetMessages.CreateAccountRequest instance, ProtoWriter dest)
        {
            // The check compares GetType() with ==, which matches the exact type only. An is test
            // would also let subclasses through.
            Type expected = typeof(NetMessages.CreateAccountRequest);
            // Only the exact type is accepted and a subclass is rejected, because this method
            // writes only the fields declared on CreateAccountRequest.
            if (instance.GetType() != expected) TypeModel.ThrowUnexpectedSubtype(expected, instance.GetType());
            // The request uses field numbers 1 and 3 only. Read(CreateAccountRequest) also has
            // cases for just those two numbers, so both sides agree on the same layout.
            string strval = instance.string_account_id;
            // A null id is left out entirely rather than written as an empty string, so a reader
            // sees the field as absent.
            if (strval != null)
            {
                // The tag byte for field 1 with the length-delimited wire type is (1 << 3) | 2 =
                // 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // WriteString first writes the UTF-8 byte length as a varint, then the bytes.
                // Example: "ab" becomes 0x0A 0x02 0x61 0x62, and an empty string becomes 0x0A
                // 0x00. An empty string is thus sent as present, unlike null.
                ProtoWriter.WriteString(strval, dest);
            }



            // A null client_info is skipped. The reader's field 3 branch then never runs for this
            // message, and the receiving object keeps whatever client_info it already had.
            NetMessages.ClientInfo def = instance.client_info;
            if (def != null)
            {
                // A sub-message uses the length-delimited wire type. It is written as the tag (3
                // << 3) | 2 = 0x1A, then the byte length of the nested ClientInfo, then its bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem and EndSubItem must bracket the nested write exactly. EndSubItem
                // fills in the length prefix for everything written between them.
                SubItemToken token = ProtoWriter.StartSubItem(def, dest);
                // Calls the ClientInfo overload of Write on the same dest. ClientInfo's own field
                // numbers are counted within the sub-message and do not clash with numbers 1 and 3
                // here.
                Write(def, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data captured on read is written last, after the known fields. Unknown
            // fields from the peer thus survive a read-write round trip.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a CreateAccountRequest, with field 1 as string_account_id and field 3 as a nested
        /// ClientInfo. Any other number goes to extension data. As in the other reader, the result
        /// is never null.
        /// </summary>
        private static NetMessages.CreateAccountRequest Read(NetMessages.CreateAccountRequest instance, ProtoReader source)
        {
            int num;
            // The loop stops on a zero header. Inside a sub-item, it stops at the sub-item's
            // boundary and never reads the outer message's next field.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Field 1 follows the same rule as transaction_id. A null from ReadString
                    // keeps any earlier string_account_id, and a repeated field 1 replaces it with
                    // the later value.
                    case 1:
                        if (instance == null)
                        {
                            NetMessages.CreateAccountRequest _fastPath = new NetMessages.CreateAccountRequest();
                            ProtoReader.NoteObject(_fastPath, source);
                            instance = _fastPath;
                        }
                        // ReadString consumes the whole length-delimited value, so the reader is
                        // at the next header whether or not the value is stored below.
                        string actval = source.ReadString();
                        if (actval != null) instance.string_account_id = actval;
                        continue;
                    // The instance is created before the nested read even in this branch. The next
                    // steps read instance.client_info, which cannot be done on a null instance.
                    case 3:
                        if (instance == null)
                        {
                            NetMessages.CreateAccountRequest _fastPath = new NetMessages.CreateAccountRequest();
                            ProtoReader.NoteObject(_fastPath, source);
                            instance = _fastPath;
                        }
                        // The existing ClientInfo is passed in so that a repeated field 3 merges
                        // into it instead of replacing it, following protocol-buffer merge rules.
                        NetMessages.ClientInfo existingInfo = instance.client_info;
                        // StartSubItem limits the reader to the length prefix of the nested
                        // message, so the nested Read stops at its end. EndSubItem then checks
                        // that exactly that many bytes were consumed.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // existingInfo is null the first time field 3 appears. On later
                        // occurrences it is the object built earlier, and the ClientInfo overload
                        // of Read receives that object to merge into.
                        NetMessages.ClientInfo newInfo = Read(existingInfo, source);
                        ProtoReader.EndSubItem(token, source);
                        // client_info is replaced only by a non-null result, so a null from the
                        // nested read keeps the earlier value.
                        if (newInfo != null) instance.client_info = newInfo;
                        continue;
                    // Field 2 and every number other than 1 and 3 go to extension data. A field 2
                    // sent by a peer is kept and written back out by the AppendExtensionData call
                    // at the end of Write(CreateAccountRequest).
                    default:
                        if (instance == null)
                        {
                            NetMessages.CreateAccountRequest _fastPath = new NetMessages.CreateAccountRequest();
                            ProtoReader.NoteObject(_fastPath, source);
                            instance = _fastPath;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Same fallback as in the response reader: an empty request still yields a registered,
            // non-null object with both members at their defaults.
            if (instance == null)
            {
                NetMessages.CreateAccountRequest _fastPath = new NetMessages.CreateAccountRequest();
                ProtoReader.NoteObject(_fastPath, source);
                instance = _fastPath;
            }
            return instance;
        }

        /// <summary>
        /// Writes a CreateAccountResponse in this order: field 1 status always, then fields 2 and 3
        /// only when flagged as specified, then extension data.
        /// </summary>
        private static void Write(NetMessages.CreateAccountResponse instance, ProtoWriter dest)
        {
            // Same exact-type guard as in Write(CreateAccountRequest). It runs before anything is
            // written, so a subclass throws while dest is still untouched.
            Type expected = typeof(NetMessages.CreateAccountResponse);
            if (instance.GetType() != expected) TypeModel.ThrowUnexpectedSubtype(expected, instance.GetType());
            // status is copied once into a local. The switch and the exception call then both see
            // the same value.
            NetMessages.Status status = instance.status;
            // Status is written on every call, including INVALID_STATUS as 0, so readers always
            // receive field 1. Its tag byte is (1 << 3) | 0 = 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // This table mirrors the one in Read(CoinWithdrawResponse), so codes 5 to 8, 10 and 99
            // are never written. A Status value with no entry here throws after the field header
            // has already gone to dest.
            switch (status)
            {
                // Example: SUCCESS sends the varint 0, so field 1 costs the two bytes 0x08 0x00
                // even on success. The field is written, not omitted.
                case NetMessages.Status.SUCCESS: ProtoWriter.WriteInt32((int)0, dest); break;
                // Example: SUCCESS goes out as the two bytes 0x08 0x01. SERVER_PROCESS_FAIL goes
                // out as 0x08 0x65, since 101 still fits in one varint byte.
                case NetMessages.Status.USER_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)1, dest); break;
                case NetMessages.Status.USER_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((int)2, dest); break;
                case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)3, dest); break;
                case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((int)4, dest); break;
                // Here the cast value is 9, matching case 9 in the reader. Each constant in this
                // column must equal the reader's case label for the same member name, or a round
                // trip yields a different status.
                case NetMessages.Status.ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32((int)9, dest); break;
                case NetMessages.Status.OS_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)11, dest); break;
                case NetMessages.Status.OS_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((int)12, dest); break;
                case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)13, dest); break;
                case NetMessages.Status.HW_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)14, dest); break;
                case NetMessages.Status.HW_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((int)15, dest); break;
                case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)16, dest); break;
                case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)17, dest); break;
                case NetMessages.Status.DEVICE_ID_IS_TOO_LONG: ProtoWriter.WriteInt32((int)18, dest); break;
                case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)19, dest); break;
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)20, dest); break;
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((int)21, dest); break;
                case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)22, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)23, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((int)24, dest); break;
                case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)25, dest); break;
                case NetMessages.Status.FACEBOOK_UID_IS_INVALID: ProtoWriter.WriteInt32((int)26, dest); break;
                case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: ProtoWriter.WriteInt32((int)27, dest); break;
                case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: ProtoWriter.WriteInt32((int)28, dest); break;
                case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: ProtoWriter.WriteInt32((int)29, dest); break;
                case NetMessages.Status.FACEBOOK_API_IS_BORKEN: ProtoWriter.WriteInt32((int)30, dest); break;
                case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: ProtoWriter.WriteInt32((int)31, dest); break;
                case NetMessages.Status.EVENT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((int)32, dest); break;
                case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: ProtoWriter.WriteInt32((int)33, dest); break;
                case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: ProtoWriter.WriteInt32((int)34, dest); break;
                case NetMessages.Status.GROUP_ID_IS_INVALID: ProtoWriter.WriteInt32((int)35, dest); break;
                case NetMessages.Status.INVITATION_CREATION_HAS_FAILED: ProtoWriter.WriteInt32((int)36, dest); break;
                case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: ProtoWriter.WriteInt32((int)37, dest); break;
                case NetMessages.Status.INVITATION_DOES_NOT_EXIST: ProtoWriter.WriteInt32((int)38, dest); break;
                case NetMessages.Status.INVITATION_GUEST_IS_HOST: ProtoWriter.WriteInt32((int)39, dest); break;
                case NetMessages.Status.RESOURCE_ID_IS_INVALID: ProtoWriter.WriteInt32((int)40, dest); break;
                case NetMessages.Status.RESOURCE_VERSION_IS_INVALID: ProtoWriter.WriteInt32((int)41, dest); break;
                case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: ProtoWriter.WriteInt32((int)42, dest); break;
                case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: ProtoWriter.WriteInt32((int)43, dest); break;
                case NetMessages.Status.RATING_ID_IS_INVALID: ProtoWriter.WriteInt32((int)44, dest); break;
                case NetMessages.Status.RATING_FILTER_IS_INVALID: ProtoWriter.WriteInt32((int)45, dest); break;
                case NetMessages.Status.RATING_LIMIT_IS_INVALID: ProtoWriter.WriteInt32((int)46, dest); break;
                case NetMessages.Status.RATING_ORDER_IS_INVALID: ProtoWriter.WriteInt32((int)47, dest); break;
                case NetMessages.Status.RATING_KEY_IS_INVALID: ProtoWriter.WriteInt32((int)48, dest); break;
                case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: ProtoWriter.WriteInt32((int)49, dest); break;
                case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: ProtoWriter.WriteInt32((int)50, dest); break;
                case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: ProtoWriter.WriteInt32((int)51, dest); break;
                case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: ProtoWriter.WriteInt32((int)52, dest); break;
                case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: ProtoWriter.WriteInt32((int)53, dest); break;
                case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32((int)54, dest); break;
                case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32((int)55, dest); break;
                case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: ProtoWriter.WriteInt32((int)56, dest); break;
                // Example: COIN_BALANCE_IS_INSUFFICIENT goes out as 0x08 0x39. These are the same
                // two bytes that Read(CoinWithdrawResponse) decodes back to this name.
                case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: ProtoWriter.WriteInt32((int)57, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: ProtoWriter.WriteInt32((int)58, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: ProtoWriter.WriteInt32((int)59, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: ProtoWriter.WriteInt32((int)60, dest); break;
                case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: ProtoWriter.WriteInt32((int)61, dest); break;
                case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: ProtoWriter.WriteInt32((int)62, dest); break;
                case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: ProtoWriter.WriteInt32((int)63, dest); break;
                case NetMessages.Status.REPOSITORY_TYPE_CONFLICT: ProtoWriter.WriteInt32((int)64, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: ProtoWriter.WriteInt32((int)65, dest); break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: ProtoWriter.WriteInt32((int)66, dest); break;
                case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: ProtoWriter.WriteInt32((int)67, dest); break;
                case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: ProtoWriter.WriteInt32((int)68, dest); break;
                case NetMessages.Status.TOURNAMENT_NOT_ENTER: ProtoWriter.WriteInt32((int)69, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: ProtoWriter.WriteInt32((int)70, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: ProtoWriter.WriteInt32((int)71, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: ProtoWriter.WriteInt32((int)72, dest); break;
                case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: ProtoWriter.WriteInt32((int)73, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((int)74, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: ProtoWriter.WriteInt32((int)75, dest); break;
                case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: ProtoWriter.WriteInt32((int)76, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: ProtoWriter.WriteInt32((int)77, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: ProtoWriter.WriteInt32((int)78, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: ProtoWriter.WriteInt32((int)79, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: ProtoWriter.WriteInt32((int)80, dest); break;
                case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((int)81, dest); break;
                case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: ProtoWriter.WriteInt32((int)82, dest); break;
                case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: ProtoWriter.WriteInt32((int)83, dest); break;
                case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: ProtoWriter.WriteInt32((int)84, dest); break;
                case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: ProtoWriter.WriteInt32((int)85, dest); break;
                case NetMessages.Status.FOREIGN_LOGIN_FAILURE: ProtoWriter.WriteInt32((int)86, dest); break;
                case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: ProtoWriter.WriteInt32((int)87, dest); break;
                case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: ProtoWriter.WriteInt32((int)88, dest); break;
                case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: ProtoWriter.WriteInt32((int)89, dest); break;
                case NetMessages.Status.AMP_INVALID_MATCH_ID: ProtoWriter.WriteInt32((int)90, dest); break;
                case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: ProtoWriter.WriteInt32((int)91, dest); break;
                case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: ProtoWriter.WriteInt32((int)92, dest); break;
                case NetMessages.Status.AMP_INVALID_MAX_PROGRESS: ProtoWriter.WriteInt32((int)93, dest); break;
                case NetMessages.Status.AMP_USER_NAME_MISSING: ProtoWriter.WriteInt32((int)94, dest); break;
                case NetMessages.Status.AMP_HAS_NOT_REGISTERED: ProtoWriter.WriteInt32((int)95, dest); break;
                case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: ProtoWriter.WriteInt32((int)96, dest); break;
                case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32((int)97, dest); break;
                case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: ProtoWriter.WriteInt32((int)98, dest); break;
                // 100 and 101 are the only codes above 98. Both are below 128, so they still fit
                // in one varint byte. SUCCESS_NUM_DAYS_TO_EXPIRE, for example, is sent as 0x08
                // 0x65.
                case NetMessages.Status.INVALID_CLIENT_VERSION: ProtoWriter.WriteInt32((int)100, dest); break;
                case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: ProtoWriter.WriteInt32((int)101, dest); break;
                // status is boxed to object for the exception call. The throw ends the write
                // before fields 2 and 3 and before the extension data.
                default: ProtoWriter.ThrowEnumException(dest, (object)status); break;
            }

            // account_id is written only when account_idSpecified is set, so a zero id can still
            // be sent while an unset one is left out. Example: 300 is encoded as 0xAC 0x02 after
            // the tag byte (2 << 3) | 0 = 0x10.
            if (instance.account_idSpecified)
            {
                // account_id is unsigned, so WriteUInt32 writes a plain varint with no sign
                // extension. Values up to 127 take one byte, and the maximum, 4294967295, takes
                // five.
                uint val = instance.account_id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
            // Same rule for days_to_expire as field 3, with tag byte (3 << 3) | 0 = 0x18.
            if (instance.days_to_expireSpecified)
            {
                // days_to_expire is also unsigned, so its value takes 1 to 5 varint bytes.
                // Example: 30 goes out as 0x18 0x1E.
                uint val = instance.days_to_expire;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
            // Extension data goes after all known fields, as in the request writer, so unknown
            // fields read earlier are sent back unchanged.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
