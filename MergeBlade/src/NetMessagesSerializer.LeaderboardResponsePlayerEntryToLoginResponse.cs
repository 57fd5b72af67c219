/*
 * Reads and writes four network message types as protobuf wire data through protobuf-net's
 * ProtoReader and ProtoWriter: leaderboard entries, player entries that wrap one entry, login
 * requests and login responses. Each Read overload loops over field headers until the reader
 * reports none left. It creates the target object only when needed, registers it with NoteObject,
 * and stores any field number it does not map as the object's extension data, so that field
 * survives a round trip. Each Write overload rejects subclasses, writes the known fields in
 * field-number order and ends with the stored extension data. Nested messages (Entry inside
 * PlayerEntry, ClientInfo inside LoginRequest) are framed by a StartSubItem/EndSubItem pair on
 * both sides, and the overload for the inner type runs in between.
 */
namespace Merge.Blade {
    
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Merges field 1 (name) and field 2 (score) into obj, which may be an existing Entry to
        /// update or null to build a new one; callers must use the returned instance rather than
        /// the argument, because a new object may have been created.
        /// </summary>
        private static NetMessages.LeaderboardResponse.Entry Read(NetMessages.LeaderboardResponse.Entry obj, ProtoBuf.ProtoReader reader) {
            int num;
            // ReadFieldHeader yields the next field number, and a result of 0 or less ends the
            // loop at the end of the message or of the current sub-item.
            while (((num = reader.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    // The object is created only when a field arrives, and NoteObject then
                    // registers it with the reader so that reference tracking sees the same
                    // instance that is finally returned.
                    if ((obj == null)) {
                        NetMessages.LeaderboardResponse.Entry local = new NetMessages.LeaderboardResponse.Entry();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // ReadString reads the length-prefixed UTF-8 bytes of field 1.
                    string textValue = reader.ReadString();
                    // A null string leaves any name already present on a merged object unchanged.
                    if ((textValue != null)) {
                        obj.name = textValue;
                    }
                    continue;
                }
                if ((num == 2)) {
                    if ((obj == null)) {
                        NetMessages.LeaderboardResponse.Entry local = new NetMessages.LeaderboardResponse.Entry();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // ReadUInt32 decodes a varint; for example, the bytes 0x96 0x01 decode to 150.
                    uint i = reader.ReadUInt32();
                    // Unlike name, score is overwritten whenever field 2 appears, including with
                    // 0, and if field 2 repeats, the last value read wins.
                    obj.score = i;
                    continue;
                }
                // Any other field number, for example a field 3, still needs an instance so that
                // its raw bytes have somewhere to be stored.
                if ((obj == null)) {
                    NetMessages.LeaderboardResponse.Entry local = new NetMessages.LeaderboardResponse.Entry();
                    ProtoBuf.ProtoReader.NoteObject(local, reader);
                    obj = local;
                }
                // AppendExtensionData consumes the current field and keeps it on obj; the Write
                // overloads in this class re-emit such data after their known fields.
                reader.AppendExtensionData(obj);
            }
            // A message with no headers at all still produces a fresh, noted Entry, so this method
            // never returns null.
            if ((obj == null)) {
                NetMessages.LeaderboardResponse.Entry local = new NetMessages.LeaderboardResponse.Entry();
                ProtoBuf.ProtoReader.NoteObject(local, reader);
                obj = local;
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes a PlayerEntry as field 1, the nested Entry, and field 2, entry_index, in that
        /// order.
        /// </summary>
        private static void Write(NetMessages.LeaderboardResponse.PlayerEntry obj, ProtoBuf.ProtoWriter writer) {
            // Only the exact PlayerEntry type is accepted; a derived instance makes
            // ThrowUnexpectedSubtype throw before anything is written, and obj must be non-null
            // because GetType is called on it.
            if ((obj.GetType() != typeof(NetMessages.LeaderboardResponse.PlayerEntry))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.LeaderboardResponse.PlayerEntry), obj.GetType());
            }
            NetMessages.LeaderboardResponse.Entry typedValue = obj.entry;
            // A null entry omits field 1 entirely, so a reader merging into an existing
            // PlayerEntry keeps that object's old entry.
            if ((typedValue != null)) {
                // The header for field 1 with the length-delimited wire type encodes as the tag (1
                // << 3) | 2 = 10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                // inner Entry's bytes are known, so the nested Write must run between them and the
                // same token must be passed back to close this sub-item.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(typedValue, writer);
                Write(typedValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // entry_index is written even when it is 0; with entry null and entry_index 5, the
            // output is just the tag 16, which is (2 << 3) | 0, followed by the varint 5.
            uint informationValue = obj.entry_index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(informationValue, writer);
            // Extension data captured by Read is written last, after both known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Mirrors the PlayerEntry Write: field 1 is a length-delimited Entry and field 2 a uint32
        /// varint, with the same lazy creation, merging and extension handling as the Entry reader
        /// above.
        /// </summary>
        private static NetMessages.LeaderboardResponse.PlayerEntry Read(NetMessages.LeaderboardResponse.PlayerEntry obj, ProtoBuf.ProtoReader reader) {
            int num;
            while (((num = reader.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    if ((obj == null)) {
                        NetMessages.LeaderboardResponse.PlayerEntry local = new NetMessages.LeaderboardResponse.PlayerEntry();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // The current entry is passed to the Entry reader so that a nested message
                    // merges into it; if obj.entry is null, that reader creates a new Entry.
                    NetMessages.LeaderboardResponse.Entry reference = obj.entry;
                    // StartSubItem limits the reader to the nested message's length, so the inner
                    // loop stops at its end instead of consuming PlayerEntry's remaining fields;
                    // EndSubItem returns to the outer scope.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.LeaderboardResponse.Entry item = Read(reference, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    NetMessages.LeaderboardResponse.Entry schemaValue = item;
                    // Only a non-null result replaces entry; since the Entry reader above never
                    // returns null, a field 1 on the wire always leaves entry set.
                    if ((schemaValue != null)) {
                        obj.entry = schemaValue;
                    }
                    continue;
                }
                if ((num == 2)) {
                    if ((obj == null)) {
                        NetMessages.LeaderboardResponse.PlayerEntry local = new NetMessages.LeaderboardResponse.PlayerEntry();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    uint i = reader.ReadUInt32();
                    // A repeated field 2 overwrites earlier values, so the last one on the wire
                    // wins.
                    obj.entry_index = i;
                    continue;
                }
                if ((obj == null)) {
                    NetMessages.LeaderboardResponse.PlayerEntry local = new NetMessages.LeaderboardResponse.PlayerEntry();
                    ProtoBuf.ProtoReader.NoteObject(local, reader);
                    obj = local;
                }
                // Unmapped field numbers are kept on the PlayerEntry and are written back by the
                // PlayerEntry Write after entry_index.
                reader.AppendExtensionData(obj);
            }
            // As with Entry, an empty payload yields a new PlayerEntry with default field values
            // rather than null.
            if ((obj == null)) {
                NetMessages.LeaderboardResponse.PlayerEntry local = new NetMessages.LeaderboardResponse.PlayerEntry();
                ProtoBuf.ProtoReader.NoteObject(local, reader);
                obj = local;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes string_account_id as field 1 and client_info as field 3; no field 2 is written by
        /// this overload.
        /// </summary>
        private static void Write(NetMessages.LoginRequest obj, ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(NetMessages.LoginRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.LoginRequest), obj.GetType());
            }
            // string_account_id is a uint and is written as a varint even when 0, so field 1 is
            // present in every encoded LoginRequest.
            uint informationValue = obj.string_account_id;
            // Field 1 uses the varint wire type, giving the tag (1 << 3) | 0 = 8.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(informationValue, writer);
            NetMessages.ClientInfo typedValue = obj.client_info;
            // A null client_info omits field 3; otherwise its tag is (3 << 3) | 2 = 26, followed
            // by a length prefix around the ClientInfo bytes.
            if ((typedValue != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(typedValue, writer);
                // Overload resolution on the static type ClientInfo picks the ClientInfo Write,
                // which must emit only the nested body between the sub-item calls.
                Write(typedValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Accepts fields 1 and 3; an incoming field 2, or any other number, is not mapped and goes
        /// into extension data, so it is kept rather than lost.
        /// </summary>
        private static NetMessages.LoginRequest Read(NetMessages.LoginRequest obj, ProtoBuf.ProtoReader reader) {
            int num;
            while (((num = reader.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    if ((obj == null)) {
                        NetMessages.LoginRequest local = new NetMessages.LoginRequest();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    uint i = reader.ReadUInt32();
                    // A repeated field 1 overwrites earlier values, so the last one read is kept.
                    obj.string_account_id = i;
                    continue;
                }
                if ((num == 3)) {
                    if ((obj == null)) {
                        NetMessages.LoginRequest local = new NetMessages.LoginRequest();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // The existing client_info is handed to the ClientInfo reader to be merged
                    // into, following the same pattern as PlayerEntry.entry.
                    NetMessages.ClientInfo reference = obj.client_info;
                    // The sub-item scope keeps the ClientInfo reader from reading past the nested
                    // message into later LoginRequest fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.ClientInfo item = Read(reference, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    NetMessages.ClientInfo schemaValue = item;
                    // A null result keeps whatever client_info obj already had.
                    if ((schemaValue != null)) {
                        obj.client_info = schemaValue;
                    }
                    continue;
                }
                if ((obj == null)) {
                    NetMessages.LoginRequest local = new NetMessages.LoginRequest();
                    ProtoBuf.ProtoReader.NoteObject(local, reader);
                    obj = local;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty payload still returns a new, noted LoginRequest rather than null.
            if ((obj == null)) {
                NetMessages.LoginRequest local = new NetMessages.LoginRequest();
                ProtoBuf.ProtoReader.NoteObject(local, reader);
                obj = local;
            }
            return obj;
        }
        
        /// <summary>
        /// Encodes status as field 1 and, only when account_idSpecified is set, account_id as field
        /// 2, then any stored extension data.
        /// </summary>
        private static void Write(NetMessages.LoginResponse obj, ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(NetMessages.LoginResponse))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.LoginResponse), obj.GetType());
            }
            NetMessages.Status valueKey = obj.status;
            // The status header is written before the value is chosen, so status appears in every
            // encoded response, including SUCCESS.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Each Status member is mapped to an explicit wire number rather than to its C# value,
            // so this switch fixes the numbers on the wire; for example,
            // USER_NAME_HAS_ILLEGAL_CHARACTERS writes 3 and ACCOUNT_ID_IS_INVALID writes 9.
            switch (valueKey) {
                case NetMessages.Status.SUCCESS:
                    // SUCCESS is written explicitly as 0 rather than being skipped as a default
                    // value.
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case NetMessages.Status.USER_NAME_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case NetMessages.Status.USER_NAME_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
                    // The numbers jump here from 4 to 9, and the next case writes 11, so this
                    // switch never produces the wire values 5 to 8 or 10.
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
                    // From 11 onward, each case adds one to the previous number up to 98, which
                    // AMP_PROGRESS_ALREADY_UPDATED writes.
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case NetMessages.Status.OS_VERSION_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case NetMessages.Status.HW_VERSION_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                case NetMessages.Status.FACEBOOK_UID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                    break;
                case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
                    ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                    break;
                case NetMessages.Status.FACEBOOK_API_IS_BORKEN:
                    ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
                    ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                    break;
                case NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
                    ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                    break;
                case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
                    ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                    break;
                case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
                    ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                    break;
                case NetMessages.Status.GROUP_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                    break;
                case NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
                    ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                    break;
                case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
                    ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                    break;
                case NetMessages.Status.INVITATION_DOES_NOT_EXIST:
                    ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                    break;
                case NetMessages.Status.INVITATION_GUEST_IS_HOST:
                    ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                    break;
                case NetMessages.Status.RESOURCE_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                    break;
                case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                    break;
                case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                    break;
                case NetMessages.Status.RATING_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                    break;
                case NetMessages.Status.RATING_FILTER_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                    break;
                case NetMessages.Status.RATING_LIMIT_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                    break;
                case NetMessages.Status.RATING_ORDER_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                    break;
                case NetMessages.Status.RATING_KEY_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                    break;
                case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                    break;
                case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
                    ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
                    ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
                    ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                    break;
                case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
                    ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                    break;
                case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
                    ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                    break;
                case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
                    ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                    break;
                case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                    break;
                case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
                    ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                    break;
                case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
                    ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                    break;
                case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
                    ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                    break;
                case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                    break;
                case NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
                    ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                    ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                    break;
                case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
                    ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_NOT_ENTER:
                    ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
                    ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                    break;
                case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
                    ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                    break;
                case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                    break;
                case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
                    ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                    break;
                case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
                    ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                    break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
                    ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                    break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
                    ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                    break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
                    ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                    break;
                case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
                    ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                    break;
                case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
                    ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                    break;
                case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
                    ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                    break;
                case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
                    ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                    break;
                case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
                    ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                    break;
                case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
                    ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                    break;
                case NetMessages.Status.FOREIGN_LOGIN_FAILURE:
                    ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                    break;
                case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
                    ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                    break;
                case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
                    ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                    break;
                case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
                    ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                    break;
                case NetMessages.Status.AMP_INVALID_MATCH_ID:
                    ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                    break;
                case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                    break;
                case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
                    ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                    break;
                case NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
                    ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                    break;
                case NetMessages.Status.AMP_USER_NAME_MISSING:
                    ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                    break;
                case NetMessages.Status.AMP_HAS_NOT_REGISTERED:
                    ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                    break;
                case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
                    ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                    break;
                case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
                    ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                    break;
                case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
                    ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                    break;
                case NetMessages.Status.INVALID_CLIENT_VERSION:
                    // No case writes 99; INVALID_CLIENT_VERSION writes 100 and
                    // SUCCESS_NUM_DAYS_TO_EXPIRE writes 101, the largest value this switch
                    // produces.
                    ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                    break;
                case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
                    ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                    break;
                default:
                    // A Status value with no case here, such as an integer cast to the enum, makes
                    // ThrowEnumException throw after the field 1 header has already been written.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, valueKey);
                    break;
            }
            // account_idSpecified decides whether field 2 is written, so an account_id of 0 is
            // still sent when the flag is set, and a nonzero account_id is dropped when the flag
            // is clear.
            if (obj.account_idSpecified) {
                uint informationValue = obj.account_id;
                // Field 2 is a varint with the tag (2 << 3) | 0 = 16; for example, an account_id
                // of 300 encodes as the bytes 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(informationValue, writer);
            }
            // Any unknown fields kept on the response are appended after status and account_id.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
