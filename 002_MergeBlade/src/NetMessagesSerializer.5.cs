namespace Merge.Blade {
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes an AmpSendMessageResponse as field 1 (status, varint), then field 2
        /// (conversation, length-delimited), then any unknown fields kept from an earlier read.
        /// These field numbers and the status numbers below are the wire contract. They must match
        /// what the other side uses.
        /// </summary>
        private static void Write(NetMessages.AmpSendMessageResponse value, ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted. A subclass could carry members this method would
            // drop, so it is rejected rather than written in part.
            if (value.GetType() != typeof(NetMessages.AmpSendMessageResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpSendMessageResponse), value.GetType());
            }
            NetMessages.Status status = value.status;
            // Status is always written, so SUCCESS goes out as an explicit 0 instead of being left
            // out as a default.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Each member is mapped to a literal wire number, so what is written does not depend
            // on the enum's underlying values. The read switch must use the same numbers.
            switch (status) {
            case NetMessages.Status.SUCCESS:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case NetMessages.Status.ERROR_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case NetMessages.Status.ERROR_EMAIL_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case NetMessages.Status.ERROR_MERGE_USER_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case NetMessages.Status.ERROR_ACCOUNT_SUSPENDED:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            // No member maps to 5 through 8; the next wire number after 4 is 9.
            case NetMessages.Status.ERROR_MERGE_USER_NOT_AVAILABLE:
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            // 10 is also unused here.
            case NetMessages.Status.ERROR_NO_ID_AVAILABLE:
                ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case NetMessages.Status.ERROR_SAFETY_COURSE_INELLIGABLE:
                ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case NetMessages.Status.ERROR_RED_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case NetMessages.Status.ERROR_STAFF:
                ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case NetMessages.Status.ERROR_HAS_MERGE_USERNAME:
                ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case NetMessages.Status.ERROR_INVALID_PHONE_NUMBER:
                ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case NetMessages.Status.ERROR_NO_FRIEND_CODE:
                ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            case NetMessages.Status.ERROR_INVALID_PASSWORD:
                ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case NetMessages.Status.ERROR_EMAIL_ALREADY_IN_USE:
                ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case NetMessages.Status.ERROR_SERVER_STARTUP_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            case NetMessages.Status.ERROR_XBL_TOKEN:
                ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            case NetMessages.Status.ERROR_STEAM_TOKEN:
                ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case NetMessages.Status.ERROR_UNSUPPORTED_ABBA:
                ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case NetMessages.Status.ERROR_AUTH_ATTEMPTS_UNEXPIRED:
                ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case NetMessages.Status.ERROR_PROFANE_PASSWORD:
                ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case NetMessages.Status.ERROR_UNKNOWN_XBOX_USERNAME:
                ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case NetMessages.Status.ERROR_PROFANE_USERNAME:
                ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                break;
            case NetMessages.Status.ERROR_BATTLE_TAG_ALREADY_IN_USE:
                ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                break;
            case NetMessages.Status.ERROR_DEVELOPER_REGION_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                break;
            case NetMessages.Status.ERROR_DEVELOPER_TOU_NOT_ACCEPTED:
                ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            case NetMessages.Status.ERROR_NO_LOCKBOX_SIGNUP:
                ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            case NetMessages.Status.ERROR_NO_LOCKBOX_ACCESS:
                ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            case NetMessages.Status.ERROR_LOCKBOX_MIGRATION_INCOMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            case NetMessages.Status.ERROR_SUBSCRIPTION_AND_SUBSCRIPTION_PROMO_BOTH_ACTIVE:
                ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            case NetMessages.Status.ERROR_THIRD_PARTY_APP_CHANGES_DISABLED:
                ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            case NetMessages.Status.ERROR_MERGE_USER_PAST_RED_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            case NetMessages.Status.ERROR_3P_ONLY_DEVELOPER_TOKEN_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            case NetMessages.Status.ERROR_EMAIL_NOT_VERIFIED:
                ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                break;
            case NetMessages.Status.ERROR_PROFANE_GUILD_NAME:
                ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                break;
            case NetMessages.Status.ERROR_GUILD_LIMIT_REACHED:
                ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            case NetMessages.Status.ERROR_GUILD_EQUIVALENT_NAME_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            case NetMessages.Status.ERROR_INVALID_PET_DIFICULTY:
                ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            case NetMessages.Status.ERROR_GUILD_ACTIVE_MEMBERS_LIMIT_REACHED:
                ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            case NetMessages.Status.ERROR_ITEM_ALREADY_EQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            case NetMessages.Status.ERROR_MOTD_LIMIT_REACHED:
                ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            case NetMessages.Status.ERROR_MOTD_GUILD_ALREADY_HAS_MOTD:
                ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            case NetMessages.Status.ERROR_MOTD_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            case NetMessages.Status.ERROR_NOT_GUILD_ADMIN:
                ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            case NetMessages.Status.ERROR_NOT_IN_GUILD:
                ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            case NetMessages.Status.ERROR_PROFANE_MOTD:
                ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            case NetMessages.Status.ERROR_GUILD_STILL_HAS_MEMBERS:
                ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            case NetMessages.Status.ERROR_GUILD_ALREADY_HAS_ADMIN_ROLE:
                ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            case NetMessages.Status.ERROR_GUILD_ALREADY_HAS_BANKER_ROLE:
                ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            case NetMessages.Status.ERROR_AD_BLOCK_DETECTION_ACTIVE:
                ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            case NetMessages.Status.ERROR_INVALID_PROMOTION_STATE:
                ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                break;
            case NetMessages.Status.ERROR_TRANSACTION_WAS_ALREADY_COMPLETED:
                ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                break;
            case NetMessages.Status.ERROR_INVALID_DUEL_OPPONENT:
                ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                break;
            case NetMessages.Status.ERROR_REALMEYE_SYNC_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                break;
            case NetMessages.Status.ERROR_COMPETITIVE_PERFORMANCE_MODE_ACTIVE:
                ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                break;
            case NetMessages.Status.ERROR_PCT_UNEQUAL:
                ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                break;
            case NetMessages.Status.ERROR_PCT_NOT_RANKED:
                ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                break;
            case NetMessages.Status.ERROR_PCT_NOT_ENOUGH_PLAYERS:
                ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                break;
            case NetMessages.Status.ERROR_P2P_SERVER_DOWN:
                ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                break;
            case NetMessages.Status.ERROR_ACCOUNT_NOT_VERIFIED:
                ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                break;
            case NetMessages.Status.ERROR_OH_FISH:
                ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                break;
            case NetMessages.Status.ERROR_ALREADY_CLAIMED:
                ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                break;
            case NetMessages.Status.ERROR_TEAM_CANT_ACCEPT_CAPTAINS:
                ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                break;
            case NetMessages.Status.ERROR_PCT_CANT_JOIN_BOSS:
                ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                break;
            case NetMessages.Status.ERROR_TEAM_INVITE_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                break;
            case NetMessages.Status.ERROR_TEAM_CANT_JOIN:
                ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                break;
            case NetMessages.Status.ERROR_F2P_BAG_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                break;
            case NetMessages.Status.ERROR_PLAYER_MUTED:
                ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                break;
            case NetMessages.Status.ERROR_GL_BAD_PLAYER_APPEARANCE:
                ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                break;
            case NetMessages.Status.ERROR_GL_GRAVE_ROBBERS_ON_COOLDOWN:
                ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                break;
            case NetMessages.Status.ERROR_NOT_VERIFIED_FOR_CHAT:
                ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                break;
            case NetMessages.Status.ERROR_NOT_VERIFIED_FOR_LOOT:
                ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                break;
            case NetMessages.Status.ERROR_ALREADY_HAS_UNCLAIMED_LEADERBOARD_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                break;
            case NetMessages.Status.ERROR_RE_REQUEST_CODE_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                break;
            case NetMessages.Status.ERROR_SHOP_DEPRECATED:
                ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                break;
            case NetMessages.Status.ERROR_CANT_ADD_FRIEND_FROM_ALT:
                ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                break;
            case NetMessages.Status.ERROR_UNDER_13_BLOCKING_FRIEND_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                break;
            case NetMessages.Status.ERROR_ITEM_ALREADY_UNLOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                break;
            case NetMessages.Status.ERROR_BLEAK_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                break;
            case NetMessages.Status.ERROR_BRC_INVALID_PHASE:
                ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                break;
            case NetMessages.Status.ERROR_BRC_NO_ROWS_READY:
                ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                break;
            case NetMessages.Status.ERROR_BRC_ALREADY_REDEEMED:
                ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                break;
            case NetMessages.Status.ERROR_BRC_NOT_WON:
                ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                break;
            case NetMessages.Status.ERROR_FT_CHANGES_LOCKED_DOWN:
                ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                break;
            case NetMessages.Status.ERROR_BCP_INVALID_PHASE:
                ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                break;
            case NetMessages.Status.ERROR_BCP_CONTINUE_NOT_CHOSEN:
                ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                break;
            case NetMessages.Status.ERROR_BCP_NOT_REDEEMED:
                ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                break;
            case NetMessages.Status.ERROR_BCP_NOT_WON:
                ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                break;
            case NetMessages.Status.ERROR_BP_NEW_SEASON_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                break;
            case NetMessages.Status.ERROR_BP_FULL_MCT_NOT_OWNED:
                ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                break;
            case NetMessages.Status.ERROR_BP_LEVEL_OUT_OF_RANGE:
                ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                break;
            case NetMessages.Status.ERROR_BP_FULL_SEASON_NOT_OWNED:
                ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                break;
            case NetMessages.Status.ERROR_RESOURCE_SYSTEM_UNAVAILABLE:
                ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                break;
            case NetMessages.Status.ERROR_ALREADY_IN_GROUP:
                ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                break;
            // 99 is unused; the list resumes at 100.
            case NetMessages.Status.ERROR_CHANNELS_ARE_UNAVAILABLE:
                ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            case NetMessages.Status.ERROR_TEAM_CANT_ACCEPT_INVITED_MEMBERS:
                ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            // Any value not listed above, such as an arbitrary number cast to Status, throws
            // instead of being written.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
                break;
            }
            // A null conversation leaves out field 2 entirely. On read, the target's conversation
            // is then left as it was.
            NetMessages.AmpConversation conversation = value.conversation;
            if (conversation != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must pair around the nested write so the sub-message
                // is framed with its length. The returned token ties the end to this start.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(conversation, writer);
                Write(conversation, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Runs after the known fields so fields kept from reading are written back. This lets
            // a message pass through without losing fields this code does not know.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads into value, or into a new instance when value is null. A repeated status
        /// overwrites the earlier one, and a repeated conversation is handed back into the nested
        /// Read. This never returns null: an empty message still yields a new instance.
        /// </summary>
        private static NetMessages.AmpSendMessageResponse Read(NetMessages.AmpSendMessageResponse value, ProtoBuf.ProtoReader reader) {
            // Holds the decoded status only until it is assigned below. When field 1 is absent,
            // value.status is not touched.
            NetMessages.Status status = default(NetMessages.Status);
            int field;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1:
                    // The instance is created lazily on the first field. NoteObject registers it
                    // with the reader before any nested read can run.
                    if (value == null) {
                        NetMessages.AmpSendMessageResponse created = new NetMessages.AmpSendMessageResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Read as a plain Int32 and translated member by member, mirroring the write
                    // switch. The two tables must stay in step.
                    int rawStatus = reader.ReadInt32();
                    switch (rawStatus) {
                    case 0:
                        status = NetMessages.Status.SUCCESS;
                        break;
                    case 1:
                        status = NetMessages.Status.ERROR_UNKNOWN;
                        break;
                    case 2:
                        status = NetMessages.Status.ERROR_EMAIL_INVALID;
                        break;
                    case 3:
                        status = NetMessages.Status.ERROR_MERGE_USER_UNKNOWN;
                        break;
                    case 4:
                        status = NetMessages.Status.ERROR_ACCOUNT_SUSPENDED;
                        break;
                    // 5 through 8 have no member, so they fall to the default and throw.
                    case 9:
                        status = NetMessages.Status.ERROR_MERGE_USER_NOT_AVAILABLE;
                        break;
                    case 11:
                        status = NetMessages.Status.ERROR_NO_ID_AVAILABLE;
                        break;
                    case 12:
                        status = NetMessages.Status.ERROR_SAFETY_COURSE_INELLIGABLE;
                        break;
                    case 13:
                        status = NetMessages.Status.ERROR_RED_POINT;
                        break;
                    case 14:
                        status = NetMessages.Status.ERROR_STAFF;
                        break;
                    case 15:
                        status = NetMessages.Status.ERROR_HAS_MERGE_USERNAME;
                        break;
                    case 16:
                        status = NetMessages.Status.ERROR_INVALID_PHONE_NUMBER;
                        break;
                    case 17:
                        status = NetMessages.Status.ERROR_NO_FRIEND_CODE;
                        break;
                    case 18:
                        status = NetMessages.Status.ERROR_INVALID_PASSWORD;
                        break;
                    case 19:
                        status = NetMessages.Status.ERROR_EMAIL_ALREADY_IN_USE;
                        break;
                    case 20:
                        status = NetMessages.Status.ERROR_SERVER_STARTUP_FAILED;
                        break;
                    case 21:
                        status = NetMessages.Status.ERROR_XBL_TOKEN;
                        break;
                    case 22:
                        status = NetMessages.Status.ERROR_STEAM_TOKEN;
                        break;
                    case 23:
                        status = NetMessages.Status.ERROR_UNSUPPORTED_ABBA;
                        break;
                    case 24:
                        status = NetMessages.Status.ERROR_AUTH_ATTEMPTS_UNEXPIRED;
                        break;
                    case 25:
                        status = NetMessages.Status.ERROR_PROFANE_PASSWORD;
                        break;
                    case 26:
                        status = NetMessages.Status.ERROR_UNKNOWN_XBOX_USERNAME;
                        break;
                    case 27:
                        status = NetMessages.Status.ERROR_PROFANE_USERNAME;
                        break;
                    case 28:
                        status = NetMessages.Status.ERROR_BATTLE_TAG_ALREADY_IN_USE;
                        break;
                    case 29:
                        status = NetMessages.Status.ERROR_DEVELOPER_REGION_INVALID;
                        break;
                    case 30:
                        status = NetMessages.Status.ERROR_DEVELOPER_TOU_NOT_ACCEPTED;
                        break;
                    case 31:
                        status = NetMessages.Status.ERROR_NO_LOCKBOX_SIGNUP;
                        break;
                    case 32:
                        status = NetMessages.Status.ERROR_NO_LOCKBOX_ACCESS;
                        break;
                    case 33:
                        status = NetMessages.Status.ERROR_LOCKBOX_MIGRATION_INCOMPLETE;
                        break;
                    case 34:
                        status = NetMessages.Status.ERROR_SUBSCRIPTION_AND_SUBSCRIPTION_PROMO_BOTH_ACTIVE;
                        break;
                    case 35:
                        status = NetMessages.Status.ERROR_THIRD_PARTY_APP_CHANGES_DISABLED;
                        break;
                    case 36:
                        status = NetMessages.Status.ERROR_MERGE_USER_PAST_RED_POINT;
                        break;
                    case 37:
                        status = NetMessages.Status.ERROR_3P_ONLY_DEVELOPER_TOKEN_MISSING;
                        break;
                    case 38:
                        status = NetMessages.Status.ERROR_EMAIL_NOT_VERIFIED;
                        break;
                    case 39:
                        status = NetMessages.Status.ERROR_PROFANE_GUILD_NAME;
                        break;
                    case 40:
                        status = NetMessages.Status.ERROR_GUILD_LIMIT_REACHED;
                        break;
                    case 41:
                        status = NetMessages.Status.ERROR_GUILD_EQUIVALENT_NAME_EXISTS;
                        break;
                    case 42:
                        status = NetMessages.Status.ERROR_INVALID_PET_DIFICULTY;
                        break;
                    case 43:
                        status = NetMessages.Status.ERROR_GUILD_ACTIVE_MEMBERS_LIMIT_REACHED;
                        break;
                    case 44:
                        status = NetMessages.Status.ERROR_ITEM_ALREADY_EQUIPPED;
                        break;
                    case 45:
                        status = NetMessages.Status.ERROR_MOTD_LIMIT_REACHED;
                        break;
                    case 46:
                        status = NetMessages.Status.ERROR_MOTD_GUILD_ALREADY_HAS_MOTD;
                        break;
                    case 47:
                        status = NetMessages.Status.ERROR_MOTD_NOT_FOUND;
                        break;
                    case 48:
                        status = NetMessages.Status.ERROR_NOT_GUILD_ADMIN;
                        break;
                    case 49:
                        status = NetMessages.Status.ERROR_NOT_IN_GUILD;
                        break;
                    case 50:
                        status = NetMessages.Status.ERROR_PROFANE_MOTD;
                        break;
                    case 51:
                        status = NetMessages.Status.ERROR_GUILD_STILL_HAS_MEMBERS;
                        break;
                    case 52:
                        status = NetMessages.Status.ERROR_GUILD_ALREADY_HAS_ADMIN_ROLE;
                        break;
                    case 53:
                        status = NetMessages.Status.ERROR_GUILD_ALREADY_HAS_BANKER_ROLE;
                        break;
                    case 54:
                        status = NetMessages.Status.ERROR_AD_BLOCK_DETECTION_ACTIVE;
                        break;
                    case 55:
                        status = NetMessages.Status.ERROR_INVALID_PROMOTION_STATE;
                        break;
                    case 56:
                        status = NetMessages.Status.ERROR_TRANSACTION_WAS_ALREADY_COMPLETED;
                        break;
                    case 57:
                        status = NetMessages.Status.ERROR_INVALID_DUEL_OPPONENT;
                        break;
                    case 58:
                        status = NetMessages.Status.ERROR_REALMEYE_SYNC_FAILED;
                        break;
                    case 59:
                        status = NetMessages.Status.ERROR_COMPETITIVE_PERFORMANCE_MODE_ACTIVE;
                        break;
                    case 60:
                        status = NetMessages.Status.ERROR_PCT_UNEQUAL;
                        break;
                    case 61:
                        status = NetMessages.Status.ERROR_PCT_NOT_RANKED;
                        break;
                    case 62:
                        status = NetMessages.Status.ERROR_PCT_NOT_ENOUGH_PLAYERS;
                        break;
                    case 63:
                        status = NetMessages.Status.ERROR_P2P_SERVER_DOWN;
                        break;
                    case 64:
                        status = NetMessages.Status.ERROR_ACCOUNT_NOT_VERIFIED;
                        break;
                    case 65:
                        status = NetMessages.Status.ERROR_OH_FISH;
                        break;
                    case 66:
                        status = NetMessages.Status.ERROR_ALREADY_CLAIMED;
                        break;
                    case 67:
                        status = NetMessages.Status.ERROR_TEAM_CANT_ACCEPT_CAPTAINS;
                        break;
                    case 68:
                        status = NetMessages.Status.ERROR_PCT_CANT_JOIN_BOSS;
                        break;
                    case 69:
                        status = NetMessages.Status.ERROR_TEAM_INVITE_INVALID;
                        break;
                    case 70:
                        status = NetMessages.Status.ERROR_TEAM_CANT_JOIN;
                        break;
                    case 71:
                        status = NetMessages.Status.ERROR_F2P_BAG_ERROR;
                        break;
                    case 72:
                        status = NetMessages.Status.ERROR_PLAYER_MUTED;
                        break;
                    case 73:
                        status = NetMessages.Status.ERROR_GL_BAD_PLAYER_APPEARANCE;
                        break;
                    case 74:
                        status = NetMessages.Status.ERROR_GL_GRAVE_ROBBERS_ON_COOLDOWN;
                        break;
                    case 75:
                        status = NetMessages.Status.ERROR_NOT_VERIFIED_FOR_CHAT;
                        break;
                    case 76:
                        status = NetMessages.Status.ERROR_NOT_VERIFIED_FOR_LOOT;
                        break;
                    case 77:
                        status = NetMessages.Status.ERROR_ALREADY_HAS_UNCLAIMED_LEADERBOARD_REWARD;
                        break;
                    case 78:
                        status = NetMessages.Status.ERROR_RE_REQUEST_CODE_MISSING;
                        break;
                    case 79:
                        status = NetMessages.Status.ERROR_SHOP_DEPRECATED;
                        break;
                    case 80:
                        status = NetMessages.Status.ERROR_CANT_ADD_FRIEND_FROM_ALT;
                        break;
                    case 81:
                        status = NetMessages.Status.ERROR_UNDER_13_BLOCKING_FRIEND_REQUEST;
                        break;
                    case 82:
                        status = NetMessages.Status.ERROR_ITEM_ALREADY_UNLOCKED;
                        break;
                    case 83:
                        status = NetMessages.Status.ERROR_BLEAK_ERROR;
                        break;
                    case 84:
                        status = NetMessages.Status.ERROR_BRC_INVALID_PHASE;
                        break;
                    case 85:
                        status = NetMessages.Status.ERROR_BRC_NO_ROWS_READY;
                        break;
                    case 86:
                        status = NetMessages.Status.ERROR_BRC_ALREADY_REDEEMED;
                        break;
                    case 87:
                        status = NetMessages.Status.ERROR_BRC_NOT_WON;
                        break;
                    case 88:
                        status = NetMessages.Status.ERROR_FT_CHANGES_LOCKED_DOWN;
                        break;
                    case 89:
                        status = NetMessages.Status.ERROR_BCP_INVALID_PHASE;
                        break;
                    case 90:
                        status = NetMessages.Status.ERROR_BCP_CONTINUE_NOT_CHOSEN;
                        break;
                    case 91:
                        status = NetMessages.Status.ERROR_BCP_NOT_REDEEMED;
                        break;
                    case 92:
                        status = NetMessages.Status.ERROR_BCP_NOT_WON;
                        break;
                    case 93:
                        status = NetMessages.Status.ERROR_BP_NEW_SEASON_EXISTS;
                        break;
                    case 94:
                        status = NetMessages.Status.ERROR_BP_FULL_MCT_NOT_OWNED;
                        break;
                    case 95:
                        status = NetMessages.Status.ERROR_BP_LEVEL_OUT_OF_RANGE;
                        break;
                    case 96:
                        status = NetMessages.Status.ERROR_BP_FULL_SEASON_NOT_OWNED;
                        break;
                    case 97:
                        status = NetMessages.Status.ERROR_RESOURCE_SYSTEM_UNAVAILABLE;
                        break;
                    case 98:
                        status = NetMessages.Status.ERROR_ALREADY_IN_GROUP;
                        break;
                    // 99 has no member and throws like any other unlisted number.
                    case 100:
                        status = NetMessages.Status.ERROR_CHANNELS_ARE_UNAVAILABLE;
                        break;
                    case 101:
                        status = NetMessages.Status.ERROR_TEAM_CANT_ACCEPT_INVITED_MEMBERS;
                        break;
                    // An unlisted status number fails the whole read instead of being kept as
                    // extension data. A peer sending a status not in this table cannot be read.
                    default:
                        reader.ThrowEnumException(typeof(NetMessages.Status), rawStatus);
                        break;
                    }
                    // If field 1 appears more than once, the last occurrence wins.
                    value.status = status;
                    continue;
                case 2:
                    if (value == null) {
                        NetMessages.AmpSendMessageResponse created = new NetMessages.AmpSendMessageResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The existing conversation is passed to the nested Read, and
                    // value.conversation is replaced only when that call returns non-null.
                    NetMessages.AmpConversation existingConversation = value.conversation;
                    ProtoBuf.SubItemToken conversationToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.AmpConversation readConversation = Read(existingConversation, reader);
                    ProtoBuf.ProtoReader.EndSubItem(conversationToken, reader);
                    if (readConversation != null) {
                        value.conversation = readConversation;
                    }
                    continue;
                // Unrecognised field numbers are stored on the instance so Write can append them
                // again.
                default:
                    if (value == null) {
                        NetMessages.AmpSendMessageResponse created = new NetMessages.AmpSendMessageResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    continue;
                }
            }
            // Reached for an empty message or sub-item. Returning a new instance instead of null
            // spares callers a null check.
            if (value == null) {
                NetMessages.AmpSendMessageResponse created = new NetMessages.AmpSendMessageResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes the token as field 1 and the client data as field 2, both length-delimited, then
        /// any kept unknown fields. The same exact-type rule applies as above.
        /// </summary>
        private static void Write(NetMessages.AmpTokenMatchAcceptanceRequest value, ProtoBuf.ProtoWriter writer) {
            if (value.GetType() != typeof(NetMessages.AmpTokenMatchAcceptanceRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchAcceptanceRequest), value.GetType());
            }
            NetMessages.Uuid token = value.token;
            // A null token leaves out field 1.
            if (token != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken subItem = ProtoBuf.ProtoWriter.StartSubItem(token, writer);
                Write(token, writer);
                ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
            // Field 2 needs both the Specified flag and a non-null array. An empty array with the
            // flag set is still written, as a zero-length field, so the flag survives a round
            // trip.
            if (value.client_dataSpecified) {
                byte[] clientData = value.client_data;
                if (clientData != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteBytes(clientData, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Follows the same pattern as the reader above: lazy creation with NoteObject, unknown
        /// fields kept, and never null on return.
        /// </summary>
        private static NetMessages.AmpTokenMatchAcceptanceRequest Read(NetMessages.AmpTokenMatchAcceptanceRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1:
                    if (value == null) {
                        NetMessages.AmpTokenMatchAcceptanceRequest created = new NetMessages.AmpTokenMatchAcceptanceRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The current token is passed to the nested Read and replaced only when that
                    // call returns non-null.
                    NetMessages.Uuid existingToken = value.token;
                    ProtoBuf.SubItemToken subItem = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.Uuid readToken = Read(existingToken, reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                    if (readToken != null) {
                        value.token = readToken;
                    }
                    continue;
                case 2:
                    if (value == null) {
                        NetMessages.AmpTokenMatchAcceptanceRequest created = new NetMessages.AmpTokenMatchAcceptanceRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // AppendBytes adds the new bytes after any already held in client_data, so
                    // repeated field 2 entries concatenate. For example, 3 bytes then 2 bytes give
                    // a 5-byte array.
                    byte[] clientData = ProtoBuf.ProtoReader.AppendBytes(value.client_data, reader);
                    if (clientData != null) {
                        value.client_data = clientData;
                    }
                    // Set even when the field was zero-length. This tells a present-but-empty
                    // field apart from an absent one, so Write sends it back.
                    value.client_dataSpecified = true;
                    continue;
                default:
                    if (value == null) {
                        NetMessages.AmpTokenMatchAcceptanceRequest created = new NetMessages.AmpTokenMatchAcceptanceRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    continue;
                }
            }
            if (value == null) {
                NetMessages.AmpTokenMatchAcceptanceRequest created = new NetMessages.AmpTokenMatchAcceptanceRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
    }
}
