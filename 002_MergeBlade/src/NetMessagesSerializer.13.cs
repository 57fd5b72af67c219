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
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. A field that appears twice is read twice, and the later value
            // overwrites the earlier one.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created and registered with NoteObject before any value
                        // is stored. This way the reader's object tracking sees the same object
                        // the fields are written into. The block repeats in every branch because
                        // any field may be the first one to arrive.
                        if (instance == null)
                        {
                            NetMessages.CoinWithdrawResponse _fastPath = new NetMessages.CoinWithdrawResponse();
                            ProtoReader.NoteObject(_fastPath, source);
                            instance = _fastPath;
                        }
                        int statusValue = source.ReadInt32();
                        // Wire codes are mapped to Status by name, not by casting. The wire
                        // numbers therefore stay fixed even if the enum's own numeric values
                        // change. Codes 5 to 8, 10 and 99 have no entry, and neither does anything
                        // below 0 or above 101. All of those fall to the default branch. This
                        // table must stay identical to the one in Write(CreateAccountResponse).
                        switch (statusValue)
                        {
                            case 0:
                                _status = NetMessages.Status.INVALID_STATUS;
                                break;
                            case 1:
                                _status = NetMessages.Status.SUCCESS;
                                break;
                            case 2:
                                _status = NetMessages.Status.ACCOUNT_EXIST;
                                break;
                            case 3:
                                _status = NetMessages.Status.ACCOUNT_NOT_EXIST;
                                break;
                            case 4:
                                _status = NetMessages.Status.INVALID_PASSWORD;
                                break;
                            case 9:
                                _status = NetMessages.Status.LEVEL_EXCEED_MAX;
                                break;
                            case 11:
                                _status = NetMessages.Status.INVALID_ACCOUNT_NAME;
                                break;
                            case 12:
                                _status = NetMessages.Status.INVALID_EMAIL;
                                break;
                            case 13:
                                _status = NetMessages.Status.INVALID_STRING_ACCOUNT_ID;
                                break;
                            case 14:
                                _status = NetMessages.Status.INVALID_PAGE_NUMBER;
                                break;
                            case 15:
                                _status = NetMessages.Status.INVALID_PAGE_SIZE;
                                break;
                            case 16:
                                _status = NetMessages.Status.INVALID_ORDER;
                                break;
                            case 17:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_GAME_MODE;
                                break;
                            case 18:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_ACTION;
                                break;
                            case 19:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_ACTION_DATA_TYPE;
                                break;
                            case 20:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_ACTION_DATA_VALUE;
                                break;
                            case 21:
                                _status = NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_DECK;
                                break;
                            case 22:
                                _status = NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_HOME_COLOR_SKIN;
                                break;
                            case 23:
                                _status = NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_KNIFE_SKIN;
                                break;
                            case 24:
                                _status = NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_SELF_COLOR_SKIN;
                                break;
                            case 25:
                                _status = NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_SKIN;
                                break;
                            case 26:
                                _status = NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_SKIN_GROUP;
                                break;
                            case 27:
                                _status = NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_TITLE_SKIN;
                                break;
                            case 28:
                                _status = NetMessages.Status.CONFIG_TOO_MANY_ACTION_SET;
                                break;
                            case 29:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_GAME_MODE_TO_DECK;
                                break;
                            case 30:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_HOME_COLOR_SKIN_ID;
                                break;
                            case 31:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_HOME_SKIN_ID;
                                break;
                            case 32:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_KNIFE_SKIN_ID;
                                break;
                            case 33:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_KNIFE_TRAIL_SKIN_ID;
                                break;
                            case 34:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_DECK;
                                break;
                            case 35:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_HOME_COLOR_SKIN;
                                break;
                            case 36:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_KNIFE_SKIN;
                                break;
                            case 37:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_SELF_COLOR_SKIN;
                                break;
                            case 38:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_SKIN;
                                break;
                            case 39:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_SKIN_GROUP;
                                break;
                            case 40:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_TITLE_SKIN;
                                break;
                            case 41:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_SELF_COLOR_SKIN_ID;
                                break;
                            case 42:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_SKIN_GROUP_ID;
                                break;
                            case 43:
                                _status = NetMessages.Status.CONFIG_UNKNOWN_TITLE_SKIN_ID;
                                break;
                            case 44:
                                _status = NetMessages.Status.PARAMETER_COUNT_MISMATCH_WITH_EXPRESSION_ARGUMENT_COUNT;
                                break;
                            case 45:
                                _status = NetMessages.Status.PARAMETER_COUNT_MISMATCH_WITH_VALUE_TYPE_COUNT;
                                break;
                            case 46:
                                _status = NetMessages.Status.INVALID_WEEKLY_MISSION_ID;
                                break;
                            case 47:
                                _status = NetMessages.Status.INVALID_DAILY_MISSION_ID;
                                break;
                            case 48:
                                _status = NetMessages.Status.MISSING_PARAMETER_INFO;
                                break;
                            case 49:
                                _status = NetMessages.Status.ARGUMENT_OUT_OF_RANGE;
                                break;
                            case 50:
                                _status = NetMessages.Status.CLIENT_VERSION_OUTDATED;
                                break;
                            case 51:
                                _status = NetMessages.Status.VERIFY_RECEIPT_FAIL;
                                break;
                            case 52:
                                _status = NetMessages.Status.QUERY_PRICE_FAIL;
                                break;
                            case 53:
                                _status = NetMessages.Status.INVALID_CHARACTER;
                                break;
                            case 54:
                                _status = NetMessages.Status.INVALID_NICKNAME_LENGTH;
                                break;
                            case 55:
                                _status = NetMessages.Status.INVALID_CHAT_LENGTH;
                                break;
                            case 56:
                                _status = NetMessages.Status.OVER_CHAT_LIMIT;
                                break;
                            case 57:
                                _status = NetMessages.Status.PARAMETER_COUNT_LIMIT;
                                break;
                            case 58:
                                _status = NetMessages.Status.INVALID_PURCHASE_AMOUNT;
                                break;
                            case 59:
                                _status = NetMessages.Status.INVALID_PURCHASE_AMOUNT_QUOTE;
                                break;
                            case 60:
                                _status = NetMessages.Status.INVALID_ITEM_PURCHASE_CODE;
                                break;
                            case 61:
                                _status = NetMessages.Status.BLOCK_CASH_BY_ADMIN;
                                break;
                            case 62:
                                _status = NetMessages.Status.INVALID_CHAT_KEY;
                                break;
                            case 63:
                                _status = NetMessages.Status.TOO_MANY_CREATE_REQUEST;
                                break;
                            case 64:
                                _status = NetMessages.Status.INVALID_PRODUCT;
                                break;
                            case 65:
                                _status = NetMessages.Status.INVALID_EVENT_ID;
                                break;
                            case 66:
                                _status = NetMessages.Status.INVALID_TRAN_ID;
                                break;
                            case 67:
                                _status = NetMessages.Status.PARSING_PURCHASE_RECEIPT_FAIL;
                                break;
                            case 68:
                                _status = NetMessages.Status.NOT_EXIST_STRING_ACCOUNT_ID;
                                break;
                            case 69:
                                _status = NetMessages.Status.INVALID_CMD;
                                break;
                            case 70:
                                _status = NetMessages.Status.INVALID_MAC_ADDRESS;
                                break;
                            case 71:
                                _status = NetMessages.Status.INVALID_DEVICE_NAME;
                                break;
                            case 72:
                                _status = NetMessages.Status.INVALID_TYPE;
                                break;
                            case 73:
                                _status = NetMessages.Status.INVALID_RANGE;
                                break;
                            case 74:
                                _status = NetMessages.Status.INVALID_FACTORY_NAME;
                                break;
                            case 75:
                                _status = NetMessages.Status.INVALID_CURRENT_RANK;
                                break;
                            case 76:
                                _status = NetMessages.Status.INVALID_POINT;
                                break;
                            case 77:
                                _status = NetMessages.Status.CURRENT_RANK_IS_OUT_OF_DATED;
                                break;
                            case 78:
                                _status = NetMessages.Status.OVER_COIN_LIMITED_BY_VIP_LEVEL;
                                break;
                            case 79:
                                _status = NetMessages.Status.OVER_MYSTERYBOX_OPEN_LIMIT_BY_VIP_LEVEL;
                                break;
                            case 80:
                                _status = NetMessages.Status.OVER_MYSTERYBOX_KEY_LIMIT_BY_VIP_LEVEL;
                                break;
                            case 81:
                                _status = NetMessages.Status.OVER_MYSTERYBOX_DAILY_BOX_BUY_LIMIT_BY_VIP_LEVEL;
                                break;
                            case 82:
                                _status = NetMessages.Status.OVER_COUPON_WITHDRAW_LIMIT_BY_VIP_LEVEL;
                                break;
                            case 83:
                                _status = NetMessages.Status.INVALID_CHARACTER_SET_FAIL;
                                break;
                            case 84:
                                _status = NetMessages.Status.NOT_EXIST_CHARACTER_FOR_SET_NAME;
                                break;
                            case 85:
                                _status = NetMessages.Status.HAS_ALREADY_CHARACTER_NAME;
                                break;
                            case 86:
                                _status = NetMessages.Status.INVALID_KNIFE_SKIN_ID;
                                break;
                            case 87:
                                _status = NetMessages.Status.INVALID_OWNERSHIP_PERIOD;
                                break;
                            case 88:
                                _status = NetMessages.Status.INVALID_EMAIL_PATTERN;
                                break;
                            case 89:
                                _status = NetMessages.Status.INVALID_USER_NAME_PATTERN;
                                break;
                            case 90:
                                _status = NetMessages.Status.INVALID_USER_NAME_LENGTH;
                                break;
                            case 91:
                                _status = NetMessages.Status.LOGIN_FAIL_BY_SERVER_ERROR;
                                break;
                            case 92:
                                _status = NetMessages.Status.INVALID_USER_NUMBER;
                                break;
                            case 93:
                                _status = NetMessages.Status.NOT_ENOUGH_COIN;
                                break;
                            case 94:
                                _status = NetMessages.Status.INVALID_PAGE;
                                break;
                            case 95:
                                _status = NetMessages.Status.PROFILE_IMAGE_DATA_NULL;
                                break;
                            case 96:
                                _status = NetMessages.Status.PAYMENT_PARSE_ERROR;
                                break;
                            case 97:
                                _status = NetMessages.Status.ALREADY_IN_THE_STATE;
                                break;
                            case 98:
                                _status = NetMessages.Status.CANNOT_CHANGE_CONGRETURAION_FRAME_COUNT;
                                break;
                            case 100:
                                _status = NetMessages.Status.INVALID_ACCOUNT_TYPE;
                                break;
                            case 101:
                                _status = NetMessages.Status.SERVER_PROCESS_FAIL;
                                break;
                            default:
                                // ThrowEnumException throws, so an unknown code aborts the whole
                                // read. instance.status is never assigned, and the partly filled
                                // instance is not returned.
                                source.ThrowEnumException(typeof(NetMessages.Status), statusValue); break;
                        }
                        instance.status = _status;
                        continue;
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
            return instance;
        }


        /// <summary>
        /// Writes a CreateAccountRequest as field 1 (string_account_id) and field 3 (client_info),
        /// the same numbers Read(CreateAccountRequest) expects. instance must not be null.
        /// </summary>
        private static void Write(NetMessages.CreateAccountRequest instance, ProtoWriter dest)
        {
            Type expected = typeof(NetMessages.CreateAccountRequest);
            // Only the exact type is accepted and a subclass is rejected, because this method
            // writes only the fields declared on CreateAccountRequest.
            if (instance.GetType() != expected) TypeModel.ThrowUnexpectedSubtype(expected, instance.GetType());
            string strval = instance.string_account_id;
            // A null id is left out entirely rather than written as an empty string, so a reader
            // sees the field as absent.
            if (strval != null)
            {
                // The tag byte for field 1 with the length-delimited wire type is (1 << 3) | 2 =
                // 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(strval, dest);
            }



            NetMessages.ClientInfo def = instance.client_info;
            if (def != null)
            {
                // A sub-message uses the length-delimited wire type. It is written as the tag (3
                // << 3) | 2 = 0x1A, then the byte length of the nested ClientInfo, then its bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem and EndSubItem must bracket the nested write exactly. EndSubItem
                // fills in the length prefix for everything written between them.
                SubItemToken token = ProtoWriter.StartSubItem(def, dest);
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
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            NetMessages.CreateAccountRequest _fastPath = new NetMessages.CreateAccountRequest();
                            ProtoReader.NoteObject(_fastPath, source);
                            instance = _fastPath;
                        }
                        string actval = source.ReadString();
                        if (actval != null) instance.string_account_id = actval;
                        continue;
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
                        NetMessages.ClientInfo newInfo = Read(existingInfo, source);
                        ProtoReader.EndSubItem(token, source);
                        // client_info is replaced only by a non-null result, so a null from the
                        // nested read keeps the earlier value.
                        if (newInfo != null) instance.client_info = newInfo;
                        continue;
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
            Type expected = typeof(NetMessages.CreateAccountResponse);
            if (instance.GetType() != expected) TypeModel.ThrowUnexpectedSubtype(expected, instance.GetType());
            NetMessages.Status status = instance.status;
            // Status is written on every call, including INVALID_STATUS as 0, so readers always
            // receive field 1. Its tag byte is (1 << 3) | 0 = 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            // This table mirrors the one in Read(CoinWithdrawResponse), so codes 5 to 8, 10 and 99
            // are never written. A Status value with no entry here throws after the field header
            // has already gone to dest.
            switch (status)
            {
                case NetMessages.Status.INVALID_STATUS: ProtoWriter.WriteInt32((int)0, dest); break;
                // Example: SUCCESS goes out as the two bytes 0x08 0x01. SERVER_PROCESS_FAIL goes
                // out as 0x08 0x65, since 101 still fits in one varint byte.
                case NetMessages.Status.SUCCESS: ProtoWriter.WriteInt32((int)1, dest); break;
                case NetMessages.Status.ACCOUNT_EXIST: ProtoWriter.WriteInt32((int)2, dest); break;
                case NetMessages.Status.ACCOUNT_NOT_EXIST: ProtoWriter.WriteInt32((int)3, dest); break;
                case NetMessages.Status.INVALID_PASSWORD: ProtoWriter.WriteInt32((int)4, dest); break;
                case NetMessages.Status.LEVEL_EXCEED_MAX: ProtoWriter.WriteInt32((int)9, dest); break;
                case NetMessages.Status.INVALID_ACCOUNT_NAME: ProtoWriter.WriteInt32((int)11, dest); break;
                case NetMessages.Status.INVALID_EMAIL: ProtoWriter.WriteInt32((int)12, dest); break;
                case NetMessages.Status.INVALID_STRING_ACCOUNT_ID: ProtoWriter.WriteInt32((int)13, dest); break;
                case NetMessages.Status.INVALID_PAGE_NUMBER: ProtoWriter.WriteInt32((int)14, dest); break;
                case NetMessages.Status.INVALID_PAGE_SIZE: ProtoWriter.WriteInt32((int)15, dest); break;
                case NetMessages.Status.INVALID_ORDER: ProtoWriter.WriteInt32((int)16, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_GAME_MODE: ProtoWriter.WriteInt32((int)17, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_ACTION: ProtoWriter.WriteInt32((int)18, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_ACTION_DATA_TYPE: ProtoWriter.WriteInt32((int)19, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_ACTION_DATA_VALUE: ProtoWriter.WriteInt32((int)20, dest); break;
                case NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_DECK: ProtoWriter.WriteInt32((int)21, dest); break;
                case NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_HOME_COLOR_SKIN: ProtoWriter.WriteInt32((int)22, dest); break;
                case NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_KNIFE_SKIN: ProtoWriter.WriteInt32((int)23, dest); break;
                case NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_SELF_COLOR_SKIN: ProtoWriter.WriteInt32((int)24, dest); break;
                case NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_SKIN: ProtoWriter.WriteInt32((int)25, dest); break;
                case NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_SKIN_GROUP: ProtoWriter.WriteInt32((int)26, dest); break;
                case NetMessages.Status.CONFIG_NOT_EXIST_LEVEL_TO_TITLE_SKIN: ProtoWriter.WriteInt32((int)27, dest); break;
                case NetMessages.Status.CONFIG_TOO_MANY_ACTION_SET: ProtoWriter.WriteInt32((int)28, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_GAME_MODE_TO_DECK: ProtoWriter.WriteInt32((int)29, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_HOME_COLOR_SKIN_ID: ProtoWriter.WriteInt32((int)30, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_HOME_SKIN_ID: ProtoWriter.WriteInt32((int)31, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_KNIFE_SKIN_ID: ProtoWriter.WriteInt32((int)32, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_KNIFE_TRAIL_SKIN_ID: ProtoWriter.WriteInt32((int)33, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_DECK: ProtoWriter.WriteInt32((int)34, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_HOME_COLOR_SKIN: ProtoWriter.WriteInt32((int)35, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_KNIFE_SKIN: ProtoWriter.WriteInt32((int)36, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_SELF_COLOR_SKIN: ProtoWriter.WriteInt32((int)37, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_SKIN: ProtoWriter.WriteInt32((int)38, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_SKIN_GROUP: ProtoWriter.WriteInt32((int)39, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_LEVEL_TO_TITLE_SKIN: ProtoWriter.WriteInt32((int)40, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_SELF_COLOR_SKIN_ID: ProtoWriter.WriteInt32((int)41, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_SKIN_GROUP_ID: ProtoWriter.WriteInt32((int)42, dest); break;
                case NetMessages.Status.CONFIG_UNKNOWN_TITLE_SKIN_ID: ProtoWriter.WriteInt32((int)43, dest); break;
                case NetMessages.Status.PARAMETER_COUNT_MISMATCH_WITH_EXPRESSION_ARGUMENT_COUNT: ProtoWriter.WriteInt32((int)44, dest); break;
                case NetMessages.Status.PARAMETER_COUNT_MISMATCH_WITH_VALUE_TYPE_COUNT: ProtoWriter.WriteInt32((int)45, dest); break;
                case NetMessages.Status.INVALID_WEEKLY_MISSION_ID: ProtoWriter.WriteInt32((int)46, dest); break;
                case NetMessages.Status.INVALID_DAILY_MISSION_ID: ProtoWriter.WriteInt32((int)47, dest); break;
                case NetMessages.Status.MISSING_PARAMETER_INFO: ProtoWriter.WriteInt32((int)48, dest); break;
                case NetMessages.Status.ARGUMENT_OUT_OF_RANGE: ProtoWriter.WriteInt32((int)49, dest); break;
                case NetMessages.Status.CLIENT_VERSION_OUTDATED: ProtoWriter.WriteInt32((int)50, dest); break;
                case NetMessages.Status.VERIFY_RECEIPT_FAIL: ProtoWriter.WriteInt32((int)51, dest); break;
                case NetMessages.Status.QUERY_PRICE_FAIL: ProtoWriter.WriteInt32((int)52, dest); break;
                case NetMessages.Status.INVALID_CHARACTER: ProtoWriter.WriteInt32((int)53, dest); break;
                case NetMessages.Status.INVALID_NICKNAME_LENGTH: ProtoWriter.WriteInt32((int)54, dest); break;
                case NetMessages.Status.INVALID_CHAT_LENGTH: ProtoWriter.WriteInt32((int)55, dest); break;
                case NetMessages.Status.OVER_CHAT_LIMIT: ProtoWriter.WriteInt32((int)56, dest); break;
                case NetMessages.Status.PARAMETER_COUNT_LIMIT: ProtoWriter.WriteInt32((int)57, dest); break;
                case NetMessages.Status.INVALID_PURCHASE_AMOUNT: ProtoWriter.WriteInt32((int)58, dest); break;
                case NetMessages.Status.INVALID_PURCHASE_AMOUNT_QUOTE: ProtoWriter.WriteInt32((int)59, dest); break;
                case NetMessages.Status.INVALID_ITEM_PURCHASE_CODE: ProtoWriter.WriteInt32((int)60, dest); break;
                case NetMessages.Status.BLOCK_CASH_BY_ADMIN: ProtoWriter.WriteInt32((int)61, dest); break;
                case NetMessages.Status.INVALID_CHAT_KEY: ProtoWriter.WriteInt32((int)62, dest); break;
                case NetMessages.Status.TOO_MANY_CREATE_REQUEST: ProtoWriter.WriteInt32((int)63, dest); break;
                case NetMessages.Status.INVALID_PRODUCT: ProtoWriter.WriteInt32((int)64, dest); break;
                case NetMessages.Status.INVALID_EVENT_ID: ProtoWriter.WriteInt32((int)65, dest); break;
                case NetMessages.Status.INVALID_TRAN_ID: ProtoWriter.WriteInt32((int)66, dest); break;
                case NetMessages.Status.PARSING_PURCHASE_RECEIPT_FAIL: ProtoWriter.WriteInt32((int)67, dest); break;
                case NetMessages.Status.NOT_EXIST_STRING_ACCOUNT_ID: ProtoWriter.WriteInt32((int)68, dest); break;
                case NetMessages.Status.INVALID_CMD: ProtoWriter.WriteInt32((int)69, dest); break;
                case NetMessages.Status.INVALID_MAC_ADDRESS: ProtoWriter.WriteInt32((int)70, dest); break;
                case NetMessages.Status.INVALID_DEVICE_NAME: ProtoWriter.WriteInt32((int)71, dest); break;
                case NetMessages.Status.INVALID_TYPE: ProtoWriter.WriteInt32((int)72, dest); break;
                case NetMessages.Status.INVALID_RANGE: ProtoWriter.WriteInt32((int)73, dest); break;
                case NetMessages.Status.INVALID_FACTORY_NAME: ProtoWriter.WriteInt32((int)74, dest); break;
                case NetMessages.Status.INVALID_CURRENT_RANK: ProtoWriter.WriteInt32((int)75, dest); break;
                case NetMessages.Status.INVALID_POINT: ProtoWriter.WriteInt32((int)76, dest); break;
                case NetMessages.Status.CURRENT_RANK_IS_OUT_OF_DATED: ProtoWriter.WriteInt32((int)77, dest); break;
                case NetMessages.Status.OVER_COIN_LIMITED_BY_VIP_LEVEL: ProtoWriter.WriteInt32((int)78, dest); break;
                case NetMessages.Status.OVER_MYSTERYBOX_OPEN_LIMIT_BY_VIP_LEVEL: ProtoWriter.WriteInt32((int)79, dest); break;
                case NetMessages.Status.OVER_MYSTERYBOX_KEY_LIMIT_BY_VIP_LEVEL: ProtoWriter.WriteInt32((int)80, dest); break;
                case NetMessages.Status.OVER_MYSTERYBOX_DAILY_BOX_BUY_LIMIT_BY_VIP_LEVEL: ProtoWriter.WriteInt32((int)81, dest); break;
                case NetMessages.Status.OVER_COUPON_WITHDRAW_LIMIT_BY_VIP_LEVEL: ProtoWriter.WriteInt32((int)82, dest); break;
                case NetMessages.Status.INVALID_CHARACTER_SET_FAIL: ProtoWriter.WriteInt32((int)83, dest); break;
                case NetMessages.Status.NOT_EXIST_CHARACTER_FOR_SET_NAME: ProtoWriter.WriteInt32((int)84, dest); break;
                case NetMessages.Status.HAS_ALREADY_CHARACTER_NAME: ProtoWriter.WriteInt32((int)85, dest); break;
                case NetMessages.Status.INVALID_KNIFE_SKIN_ID: ProtoWriter.WriteInt32((int)86, dest); break;
                case NetMessages.Status.INVALID_OWNERSHIP_PERIOD: ProtoWriter.WriteInt32((int)87, dest); break;
                case NetMessages.Status.INVALID_EMAIL_PATTERN: ProtoWriter.WriteInt32((int)88, dest); break;
                case NetMessages.Status.INVALID_USER_NAME_PATTERN: ProtoWriter.WriteInt32((int)89, dest); break;
                case NetMessages.Status.INVALID_USER_NAME_LENGTH: ProtoWriter.WriteInt32((int)90, dest); break;
                case NetMessages.Status.LOGIN_FAIL_BY_SERVER_ERROR: ProtoWriter.WriteInt32((int)91, dest); break;
                case NetMessages.Status.INVALID_USER_NUMBER: ProtoWriter.WriteInt32((int)92, dest); break;
                case NetMessages.Status.NOT_ENOUGH_COIN: ProtoWriter.WriteInt32((int)93, dest); break;
                case NetMessages.Status.INVALID_PAGE: ProtoWriter.WriteInt32((int)94, dest); break;
                case NetMessages.Status.PROFILE_IMAGE_DATA_NULL: ProtoWriter.WriteInt32((int)95, dest); break;
                case NetMessages.Status.PAYMENT_PARSE_ERROR: ProtoWriter.WriteInt32((int)96, dest); break;
                case NetMessages.Status.ALREADY_IN_THE_STATE: ProtoWriter.WriteInt32((int)97, dest); break;
                case NetMessages.Status.CANNOT_CHANGE_CONGRETURAION_FRAME_COUNT: ProtoWriter.WriteInt32((int)98, dest); break;
                case NetMessages.Status.INVALID_ACCOUNT_TYPE: ProtoWriter.WriteInt32((int)100, dest); break;
                case NetMessages.Status.SERVER_PROCESS_FAIL: ProtoWriter.WriteInt32((int)101, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, (object)status); break;
            }

            // account_id is written only when account_idSpecified is set, so a zero id can still
            // be sent while an unset one is left out. Example: 300 is encoded as 0xAC 0x02 after
            // the tag byte (2 << 3) | 0 = 0x10.
            if (instance.account_idSpecified)
            {
                uint val = instance.account_id;
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
            // Same rule for days_to_expire as field 3, with tag byte (3 << 3) | 0 = 0x18.
            if (instance.days_to_expireSpecified)
            {
                uint val = instance.days_to_expire;
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
            // Extension data goes after all known fields, as in the request writer, so unknown
            // fields read earlier are sent back unchanged.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
