using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : TypeModel
	{
		/// <summary>
		/// Encodes the response as a single varint field 1 holding the status code, followed by any
		/// retained unknown fields. Status codes run from 0 to 101, so each fits in one varint
		/// byte. For example, MATCH_OVER is written as 0x08 0x28: the field 1 header byte and then
		/// 40.
		/// </summary>
		private static void Write(global::NetMessages.AmpQuickMatchResponse obj, ProtoWriter writer)
		{
			// Only the exact type is accepted. This method writes only the fields known on this
			// type, so a derived instance would lose its own fields without any error.
			// ThrowUnexpectedSubtype throws instead.
			if (obj.GetType() != typeof(global::NetMessages.AmpQuickMatchResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpQuickMatchResponse), obj.GetType());
			}
			global::NetMessages.Status status = obj.status;
			// The header and status are always written, even for NO_CODE (0). The reader therefore
			// always sees field 1 explicitly rather than relying on a default.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// This table must stay the exact inverse of the one in Read. Adding or renumbering a
			// Status in only one of the two breaks round trips. Wire codes 5 to 8, 10 and 99 have
			// no Status here.
			switch (status)
			{
			case global::NetMessages.Status.NO_CODE:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case global::NetMessages.Status.REGISTRATION_FAILED:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::NetMessages.Status.KING_NOT_FOUND:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case global::NetMessages.Status.KING_AI_NOT_FOUND:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case global::NetMessages.Status.TIER_NOT_FOUND:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case global::NetMessages.Status.STAGE_CONFIG_NOT_FOUND:
				ProtoWriter.WriteInt32(9, writer);
				break;
			case global::NetMessages.Status.NO_MODE:
				ProtoWriter.WriteInt32(11, writer);
				break;
			case global::NetMessages.Status.NO_VID:
				ProtoWriter.WriteInt32(12, writer);
				break;
			case global::NetMessages.Status.NO_DESIRED_SHOP_LIST_ID:
				ProtoWriter.WriteInt32(13, writer);
				break;
			case global::NetMessages.Status.NO_BASIC_DECK:
				ProtoWriter.WriteInt32(14, writer);
				break;
			case global::NetMessages.Status.MMR_NOT_SET:
				ProtoWriter.WriteInt32(15, writer);
				break;
			case global::NetMessages.Status.ADP_MMR_NOT_SET:
				ProtoWriter.WriteInt32(16, writer);
				break;
			case global::NetMessages.Status.SEED_NOT_FOUND:
				ProtoWriter.WriteInt32(17, writer);
				break;
			case global::NetMessages.Status.AI_NOT_FOUND:
				ProtoWriter.WriteInt32(18, writer);
				break;
			case global::NetMessages.Status.AMPLIFIER_NOT_FOUND:
				ProtoWriter.WriteInt32(19, writer);
				break;
			case global::NetMessages.Status.MATCH_NOT_FOUND:
				ProtoWriter.WriteInt32(20, writer);
				break;
			case global::NetMessages.Status.PLAYER_NOT_FOUND:
				ProtoWriter.WriteInt32(21, writer);
				break;
			case global::NetMessages.Status.COLLECTION_NOT_FOUND:
				ProtoWriter.WriteInt32(22, writer);
				break;
			case global::NetMessages.Status.STAT_NOT_FOUND:
				ProtoWriter.WriteInt32(23, writer);
				break;
			case global::NetMessages.Status.MAX_FROSTLAND_LEVEL_NOT_FOUND:
				ProtoWriter.WriteInt32(24, writer);
				break;
			case global::NetMessages.Status.USING_DEFAULT_SEEDS:
				ProtoWriter.WriteInt32(25, writer);
				break;
			case global::NetMessages.Status.UNREGISTER_FAILED:
				ProtoWriter.WriteInt32(26, writer);
				break;
			case global::NetMessages.Status.MATCH_ID_EMPTY:
				ProtoWriter.WriteInt32(27, writer);
				break;
			case global::NetMessages.Status.CHAMPION_NOT_FOUND:
				ProtoWriter.WriteInt32(28, writer);
				break;
			case global::NetMessages.Status.MATCH_GONE_DURING_START:
				ProtoWriter.WriteInt32(29, writer);
				break;
			case global::NetMessages.Status.MATCH_STATE_NOT_FOUND:
				ProtoWriter.WriteInt32(30, writer);
				break;
			case global::NetMessages.Status.MATCH_STATE_MISSING:
				ProtoWriter.WriteInt32(31, writer);
				break;
			case global::NetMessages.Status.MATCH_SEED_MISSING:
				ProtoWriter.WriteInt32(32, writer);
				break;
			case global::NetMessages.Status.CANNOT_CLOSE_MATCH:
				ProtoWriter.WriteInt32(33, writer);
				break;
			case global::NetMessages.Status.COULD_NOT_RECONNECT:
				ProtoWriter.WriteInt32(34, writer);
				break;
			case global::NetMessages.Status.INVALID_REWARDS:
				ProtoWriter.WriteInt32(35, writer);
				break;
			case global::NetMessages.Status.MATCH_REWARD_ERROR:
				ProtoWriter.WriteInt32(36, writer);
				break;
			case global::NetMessages.Status.FORFEIT_REWARD_ERROR:
				ProtoWriter.WriteInt32(37, writer);
				break;
			case global::NetMessages.Status.FIN_REWARD_ERROR:
				ProtoWriter.WriteInt32(38, writer);
				break;
			case global::NetMessages.Status.MATCH_NOT_READY:
				ProtoWriter.WriteInt32(39, writer);
				break;
			case global::NetMessages.Status.MATCH_OVER:
				ProtoWriter.WriteInt32(40, writer);
				break;
			case global::NetMessages.Status.MATCH_IS_DRAW:
				ProtoWriter.WriteInt32(41, writer);
				break;
			case global::NetMessages.Status.CANNOT_FORFEIT:
				ProtoWriter.WriteInt32(42, writer);
				break;
			case global::NetMessages.Status.COMMIT_HAS_COMMIT_1:
				ProtoWriter.WriteInt32(43, writer);
				break;
			case global::NetMessages.Status.COMMIT_HAS_COMMIT_2:
				ProtoWriter.WriteInt32(44, writer);
				break;
			case global::NetMessages.Status.BAD_MATCH_ID:
				ProtoWriter.WriteInt32(45, writer);
				break;
			case global::NetMessages.Status.BAD_COMMIT_DATA:
				ProtoWriter.WriteInt32(46, writer);
				break;
			case global::NetMessages.Status.COMMIT_TOO_LATE:
				ProtoWriter.WriteInt32(47, writer);
				break;
			case global::NetMessages.Status.COMMIT_CHANGE_NOT_ALLOWED:
				ProtoWriter.WriteInt32(48, writer);
				break;
			case global::NetMessages.Status.COMMIT_CHANGE_IGNORED:
				ProtoWriter.WriteInt32(49, writer);
				break;
			case global::NetMessages.Status.USER_LEFT:
				ProtoWriter.WriteInt32(50, writer);
				break;
			case global::NetMessages.Status.MIGRATION_FAILURE:
				ProtoWriter.WriteInt32(51, writer);
				break;
			case global::NetMessages.Status.USER_CHANGED_MINDS:
				ProtoWriter.WriteInt32(52, writer);
				break;
			case global::NetMessages.Status.PLAYER_1_USED_SHIELD:
				ProtoWriter.WriteInt32(53, writer);
				break;
			case global::NetMessages.Status.PLAYER_2_USED_SHIELD:
				ProtoWriter.WriteInt32(54, writer);
				break;
			case global::NetMessages.Status.PLAYER_3_USED_SHIELD:
				ProtoWriter.WriteInt32(55, writer);
				break;
			case global::NetMessages.Status.DECK_CHALLENGE_NOT_STARTED:
				ProtoWriter.WriteInt32(56, writer);
				break;
			case global::NetMessages.Status.INVALID_DECK_CHALLENGE_NAME:
				ProtoWriter.WriteInt32(57, writer);
				break;
			case global::NetMessages.Status.INVALID_RNG_SEED:
				ProtoWriter.WriteInt32(58, writer);
				break;
			case global::NetMessages.Status.INVALID_PLAYER_LOGIN:
				ProtoWriter.WriteInt32(59, writer);
				break;
			case global::NetMessages.Status.INVALID_CHALLENGE_TEAM:
				ProtoWriter.WriteInt32(60, writer);
				break;
			case global::NetMessages.Status.USER_LEFT_MATCH:
				ProtoWriter.WriteInt32(61, writer);
				break;
			case global::NetMessages.Status.ROUND_TIMEOUT:
				ProtoWriter.WriteInt32(62, writer);
				break;
			case global::NetMessages.Status.VID_IS_TOO_OLD:
				ProtoWriter.WriteInt32(63, writer);
				break;
			case global::NetMessages.Status.NO_MORE_CONNECTIONS_ALLOWED:
				ProtoWriter.WriteInt32(64, writer);
				break;
			case global::NetMessages.Status.NOT_ENOUGH_TEAM_MEMBERS:
				ProtoWriter.WriteInt32(65, writer);
				break;
			case global::NetMessages.Status.SEED_ALREADY_SO_1:
				ProtoWriter.WriteInt32(66, writer);
				break;
			case global::NetMessages.Status.SEED_ALREADY_SO_2:
				ProtoWriter.WriteInt32(67, writer);
				break;
			case global::NetMessages.Status.SERVER_MAINTENANCE_PROGRESS:
				ProtoWriter.WriteInt32(68, writer);
				break;
			case global::NetMessages.Status.NO_AMPLIFIER_MATCHES_AVAILABLE:
				ProtoWriter.WriteInt32(69, writer);
				break;
			case global::NetMessages.Status.MISSING_CHESS_PIECES:
				ProtoWriter.WriteInt32(70, writer);
				break;
			case global::NetMessages.Status.INCORRECT_CHESS_PIECE_SEQUENCE:
				ProtoWriter.WriteInt32(71, writer);
				break;
			case global::NetMessages.Status.SEED_IN_DECK_CHALLENGE:
				ProtoWriter.WriteInt32(72, writer);
				break;
			case global::NetMessages.Status.INVALID_FROSTLAND_LEVEL:
				ProtoWriter.WriteInt32(73, writer);
				break;
			case global::NetMessages.Status.BANNED_USER_FATAL:
				ProtoWriter.WriteInt32(74, writer);
				break;
			case global::NetMessages.Status.INCORRECT_SHIP_SEQUENCE:
				ProtoWriter.WriteInt32(75, writer);
				break;
			case global::NetMessages.Status.SPAM_MIGRATION_LIMIT_REACHED:
				ProtoWriter.WriteInt32(76, writer);
				break;
			case global::NetMessages.Status.NO_STATUS:
				ProtoWriter.WriteInt32(77, writer);
				break;
			case global::NetMessages.Status.INVALID_CARD_STYLE:
				ProtoWriter.WriteInt32(78, writer);
				break;
			case global::NetMessages.Status.USER_NOT_ONLINE:
				ProtoWriter.WriteInt32(79, writer);
				break;
			case global::NetMessages.Status.CAPTAIN_COOLDOWN:
				ProtoWriter.WriteInt32(80, writer);
				break;
			case global::NetMessages.Status.BAD_TEAM_ID:
				ProtoWriter.WriteInt32(81, writer);
				break;
			case global::NetMessages.Status.FRIEND_COOLDOWN:
				ProtoWriter.WriteInt32(82, writer);
				break;
			case global::NetMessages.Status.TOKEN_COOLDOWN:
				ProtoWriter.WriteInt32(83, writer);
				break;
			case global::NetMessages.Status.CAPTAIN_LIMIT:
				ProtoWriter.WriteInt32(84, writer);
				break;
			case global::NetMessages.Status.NOT_SUBSCRIBED:
				ProtoWriter.WriteInt32(85, writer);
				break;
			case global::NetMessages.Status.AVATAR_COOLDOWN:
				ProtoWriter.WriteInt32(86, writer);
				break;
			case global::NetMessages.Status.AVATAR_LIMIT:
				ProtoWriter.WriteInt32(87, writer);
				break;
			case global::NetMessages.Status.AVATAR_USED:
				ProtoWriter.WriteInt32(88, writer);
				break;
			case global::NetMessages.Status.INVALID_ID:
				ProtoWriter.WriteInt32(89, writer);
				break;
			case global::NetMessages.Status.NO_COOLDOWN:
				ProtoWriter.WriteInt32(90, writer);
				break;
			case global::NetMessages.Status.NAME_USED:
				ProtoWriter.WriteInt32(91, writer);
				break;
			case global::NetMessages.Status.FORMATION_COOLDOWN:
				ProtoWriter.WriteInt32(92, writer);
				break;
			case global::NetMessages.Status.BAD_SEED_SPECIAL_RULES:
				ProtoWriter.WriteInt32(93, writer);
				break;
			case global::NetMessages.Status.TEAM_NOT_COMPLETE:
				ProtoWriter.WriteInt32(94, writer);
				break;
			case global::NetMessages.Status.TEAM_LIMIT_REACHED:
				ProtoWriter.WriteInt32(95, writer);
				break;
			case global::NetMessages.Status.INVALID_FORMATION_NAME:
				ProtoWriter.WriteInt32(96, writer);
				break;
			case global::NetMessages.Status.QUEST_NOT_FOUND:
				ProtoWriter.WriteInt32(97, writer);
				break;
			case global::NetMessages.Status.TARGET_NOT_FOUND:
				ProtoWriter.WriteInt32(98, writer);
				break;
			case global::NetMessages.Status.TELEMTRY_DSIABLED:
				ProtoWriter.WriteInt32(100, writer);
				break;
			case global::NetMessages.Status.POOL_NOT_FOUND:
				ProtoWriter.WriteInt32(101, writer);
				break;
			default:
				// An unmapped Status throws here. The field header has already been emitted at
				// this point, so the writer's output is incomplete.
				ProtoWriter.ThrowEnumException(writer, status);
				break;
			}
			// Unknown fields captured during Read are written back after the known field, so they
			// survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes the response, merging into obj when one is supplied. With no field 1 in the
		/// input, an existing obj keeps its current status.
		/// </summary>
		private static global::NetMessages.AmpQuickMatchResponse Read(global::NetMessages.AmpQuickMatchResponse obj, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					// The instance is created lazily, on the first field, when the caller passed
					// null. NoteObject registers it with the reader before any of its content is
					// assigned.
					if (obj == null)
					{
						global::NetMessages.AmpQuickMatchResponse obj2 = new global::NetMessages.AmpQuickMatchResponse();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					// If field 1 appears more than once, each occurrence overwrites status, so the
					// last one wins.
					int value = reader.ReadInt32();
					switch (value)
					{
					case 0:
						obj.status = global::NetMessages.Status.NO_CODE;
						break;
					case 1:
						obj.status = global::NetMessages.Status.REGISTRATION_FAILED;
						break;
					case 2:
						obj.status = global::NetMessages.Status.KING_NOT_FOUND;
						break;
					case 3:
						obj.status = global::NetMessages.Status.KING_AI_NOT_FOUND;
						break;
					case 4:
						obj.status = global::NetMessages.Status.TIER_NOT_FOUND;
						break;
					// Codes 5 to 8 jump straight to 9, and 10 is skipped as well. Input carrying
					// those codes falls through to the default case.
					case 9:
						obj.status = global::NetMessages.Status.STAGE_CONFIG_NOT_FOUND;
						break;
					case 11:
						obj.status = global::NetMessages.Status.NO_MODE;
						break;
					case 12:
						obj.status = global::NetMessages.Status.NO_VID;
						break;
					case 13:
						obj.status = global::NetMessages.Status.NO_DESIRED_SHOP_LIST_ID;
						break;
					case 14:
						obj.status = global::NetMessages.Status.NO_BASIC_DECK;
						break;
					case 15:
						obj.status = global::NetMessages.Status.MMR_NOT_SET;
						break;
					case 16:
						obj.status = global::NetMessages.Status.ADP_MMR_NOT_SET;
						break;
					case 17:
						obj.status = global::NetMessages.Status.SEED_NOT_FOUND;
						break;
					case 18:
						obj.status = global::NetMessages.Status.AI_NOT_FOUND;
						break;
					case 19:
						obj.status = global::NetMessages.Status.AMPLIFIER_NOT_FOUND;
						break;
					case 20:
						obj.status = global::NetMessages.Status.MATCH_NOT_FOUND;
						break;
					case 21:
						obj.status = global::NetMessages.Status.PLAYER_NOT_FOUND;
						break;
					case 22:
						obj.status = global::NetMessages.Status.COLLECTION_NOT_FOUND;
						break;
					case 23:
						obj.status = global::NetMessages.Status.STAT_NOT_FOUND;
						break;
					case 24:
						obj.status = global::NetMessages.Status.MAX_FROSTLAND_LEVEL_NOT_FOUND;
						break;
					case 25:
						obj.status = global::NetMessages.Status.USING_DEFAULT_SEEDS;
						break;
					case 26:
						obj.status = global::NetMessages.Status.UNREGISTER_FAILED;
						break;
					case 27:
						obj.status = global::NetMessages.Status.MATCH_ID_EMPTY;
						break;
					case 28:
						obj.status = global::NetMessages.Status.CHAMPION_NOT_FOUND;
						break;
					case 29:
						obj.status = global::NetMessages.Status.MATCH_GONE_DURING_START;
						break;
					case 30:
						obj.status = global::NetMessages.Status.MATCH_STATE_NOT_FOUND;
						break;
					case 31:
						obj.status = global::NetMessages.Status.MATCH_STATE_MISSING;
						break;
					case 32:
						obj.status = global::NetMessages.Status.MATCH_SEED_MISSING;
						break;
					case 33:
						obj.status = global::NetMessages.Status.CANNOT_CLOSE_MATCH;
						break;
					case 34:
						obj.status = global::NetMessages.Status.COULD_NOT_RECONNECT;
						break;
					case 35:
						obj.status = global::NetMessages.Status.INVALID_REWARDS;
						break;
					case 36:
						obj.status = global::NetMessages.Status.MATCH_REWARD_ERROR;
						break;
					case 37:
						obj.status = global::NetMessages.Status.FORFEIT_REWARD_ERROR;
						break;
					case 38:
						obj.status = global::NetMessages.Status.FIN_REWARD_ERROR;
						break;
					case 39:
						obj.status = global::NetMessages.Status.MATCH_NOT_READY;
						break;
					case 40:
						obj.status = global::NetMessages.Status.MATCH_OVER;
						break;
					case 41:
						obj.status = global::NetMessages.Status.MATCH_IS_DRAW;
						break;
					case 42:
						obj.status = global::NetMessages.Status.CANNOT_FORFEIT;
						break;
					case 43:
						obj.status = global::NetMessages.Status.COMMIT_HAS_COMMIT_1;
						break;
					case 44:
						obj.status = global::NetMessages.Status.COMMIT_HAS_COMMIT_2;
						break;
					case 45:
						obj.status = global::NetMessages.Status.BAD_MATCH_ID;
						break;
					case 46:
						obj.status = global::NetMessages.Status.BAD_COMMIT_DATA;
						break;
					case 47:
						obj.status = global::NetMessages.Status.COMMIT_TOO_LATE;
						break;
					case 48:
						obj.status = global::NetMessages.Status.COMMIT_CHANGE_NOT_ALLOWED;
						break;
					case 49:
						obj.status = global::NetMessages.Status.COMMIT_CHANGE_IGNORED;
						break;
					case 50:
						obj.status = global::NetMessages.Status.USER_LEFT;
						break;
					case 51:
						obj.status = global::NetMessages.Status.MIGRATION_FAILURE;
						break;
					case 52:
						obj.status = global::NetMessages.Status.USER_CHANGED_MINDS;
						break;
					case 53:
						obj.status = global::NetMessages.Status.PLAYER_1_USED_SHIELD;
						break;
					case 54:
						obj.status = global::NetMessages.Status.PLAYER_2_USED_SHIELD;
						break;
					case 55:
						obj.status = global::NetMessages.Status.PLAYER_3_USED_SHIELD;
						break;
					case 56:
						obj.status = global::NetMessages.Status.DECK_CHALLENGE_NOT_STARTED;
						break;
					case 57:
						obj.status = global::NetMessages.Status.INVALID_DECK_CHALLENGE_NAME;
						break;
					case 58:
						obj.status = global::NetMessages.Status.INVALID_RNG_SEED;
						break;
					case 59:
						obj.status = global::NetMessages.Status.INVALID_PLAYER_LOGIN;
						break;
					case 60:
						obj.status = global::NetMessages.Status.INVALID_CHALLENGE_TEAM;
						break;
					case 61:
						obj.status = global::NetMessages.Status.USER_LEFT_MATCH;
						break;
					case 62:
						obj.status = global::NetMessages.Status.ROUND_TIMEOUT;
						break;
					case 63:
						obj.status = global::NetMessages.Status.VID_IS_TOO_OLD;
						break;
					case 64:
						obj.status = global::NetMessages.Status.NO_MORE_CONNECTIONS_ALLOWED;
						break;
					case 65:
						obj.status = global::NetMessages.Status.NOT_ENOUGH_TEAM_MEMBERS;
						break;
					case 66:
						obj.status = global::NetMessages.Status.SEED_ALREADY_SO_1;
						break;
					case 67:
						obj.status = global::NetMessages.Status.SEED_ALREADY_SO_2;
						break;
					case 68:
						obj.status = global::NetMessages.Status.SERVER_MAINTENANCE_PROGRESS;
						break;
					case 69:
						obj.status = global::NetMessages.Status.NO_AMPLIFIER_MATCHES_AVAILABLE;
						break;
					case 70:
						obj.status = global::NetMessages.Status.MISSING_CHESS_PIECES;
						break;
					case 71:
						obj.status = global::NetMessages.Status.INCORRECT_CHESS_PIECE_SEQUENCE;
						break;
					case 72:
						obj.status = global::NetMessages.Status.SEED_IN_DECK_CHALLENGE;
						break;
					case 73:
						obj.status = global::NetMessages.Status.INVALID_FROSTLAND_LEVEL;
						break;
					case 74:
						obj.status = global::NetMessages.Status.BANNED_USER_FATAL;
						break;
					case 75:
						obj.status = global::NetMessages.Status.INCORRECT_SHIP_SEQUENCE;
						break;
					case 76:
						obj.status = global::NetMessages.Status.SPAM_MIGRATION_LIMIT_REACHED;
						break;
					case 77:
						obj.status = global::NetMessages.Status.NO_STATUS;
						break;
					case 78:
						obj.status = global::NetMessages.Status.INVALID_CARD_STYLE;
						break;
					case 79:
						obj.status = global::NetMessages.Status.USER_NOT_ONLINE;
						break;
					case 80:
						obj.status = global::NetMessages.Status.CAPTAIN_COOLDOWN;
						break;
					case 81:
						obj.status = global::NetMessages.Status.BAD_TEAM_ID;
						break;
					case 82:
						obj.status = global::NetMessages.Status.FRIEND_COOLDOWN;
						break;
					case 83:
						obj.status = global::NetMessages.Status.TOKEN_COOLDOWN;
						break;
					case 84:
						obj.status = global::NetMessages.Status.CAPTAIN_LIMIT;
						break;
					case 85:
						obj.status = global::NetMessages.Status.NOT_SUBSCRIBED;
						break;
					case 86:
						obj.status = global::NetMessages.Status.AVATAR_COOLDOWN;
						break;
					case 87:
						obj.status = global::NetMessages.Status.AVATAR_LIMIT;
						break;
					case 88:
						obj.status = global::NetMessages.Status.AVATAR_USED;
						break;
					case 89:
						obj.status = global::NetMessages.Status.INVALID_ID;
						break;
					case 90:
						obj.status = global::NetMessages.Status.NO_COOLDOWN;
						break;
					case 91:
						obj.status = global::NetMessages.Status.NAME_USED;
						break;
					case 92:
						obj.status = global::NetMessages.Status.FORMATION_COOLDOWN;
						break;
					case 93:
						obj.status = global::NetMessages.Status.BAD_SEED_SPECIAL_RULES;
						break;
					case 94:
						obj.status = global::NetMessages.Status.TEAM_NOT_COMPLETE;
						break;
					case 95:
						obj.status = global::NetMessages.Status.TEAM_LIMIT_REACHED;
						break;
					case 96:
						obj.status = global::NetMessages.Status.INVALID_FORMATION_NAME;
						break;
					case 97:
						obj.status = global::NetMessages.Status.QUEST_NOT_FOUND;
						break;
					case 98:
						obj.status = global::NetMessages.Status.TARGET_NOT_FOUND;
						break;
					case 100:
						obj.status = global::NetMessages.Status.TELEMTRY_DSIABLED;
						break;
					case 101:
						obj.status = global::NetMessages.Status.POOL_NOT_FOUND;
						break;
					default:
						// Any code not listed, including 99, negatives and anything above 101,
						// throws rather than storing an unnamed enum value.
						reader.ThrowEnumException(typeof(global::NetMessages.Status), value);
						break;
					}
				}
				else
				{
					// Every field number other than 1 is treated as unknown. The instance is still
					// created so the field has somewhere to be kept.
					if (obj == null)
					{
						global::NetMessages.AmpQuickMatchResponse obj3 = new global::NetMessages.AmpQuickMatchResponse();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					// This consumes the field's payload as well as storing it. Without that, the
					// loop would read the payload bytes as the next header.
					reader.AppendExtensionData(obj);
				}
			}
			// Empty input returns a fresh default instance, so Read never returns null.
			if (obj == null)
			{
				global::NetMessages.AmpQuickMatchResponse obj4 = new global::NetMessages.AmpQuickMatchResponse();
				ProtoReader.NoteObject(obj4, reader);
				obj = obj4;
			}
			return obj;
		}

		
		/// <summary>
		/// Encodes the ticket as varint field 1 holding checkin_time, followed by retained unknown
		/// fields.
		/// </summary>
		private static void Write(global::NetMessages.AmpQuickMatchTicket obj, ProtoWriter writer)
		{
			// Exact type only, for the same reason as the response: a derived type's extra fields
			// would be dropped.
			if (obj.GetType() != typeof(global::NetMessages.AmpQuickMatchTicket))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpQuickMatchTicket), obj.GetType());
			}
			ulong checkin_time = obj.checkin_time;
			// checkin_time is written even when it is 0. As an unsigned varint it takes 1 to 10
			// bytes. For example, 300 becomes 0xAC 0x02, so the whole field is 0x08 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(checkin_time, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes the ticket, merging into obj when supplied. Without field 1, an existing obj
		/// keeps its checkin_time.
		/// </summary>
		private static global::NetMessages.AmpQuickMatchTicket Read(global::NetMessages.AmpQuickMatchTicket obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					// Lazy creation and registration, as in the response reader.
					if (obj == null)
					{
						global::NetMessages.AmpQuickMatchTicket obj2 = new global::NetMessages.AmpQuickMatchTicket();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					// Repeated field 1 entries overwrite one another, so the last value is kept.
					ulong checkin_time = reader.ReadUInt64();
					obj.checkin_time = checkin_time;
				}
				else
				{
					// Fields other than 1 are retained as extension data, which also advances the
					// reader past them.
					if (obj == null)
					{
						global::NetMessages.AmpQuickMatchTicket obj3 = new global::NetMessages.AmpQuickMatchTicket();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					reader.AppendExtensionData(obj);
				}
			}
			// Empty input yields a new instance rather than null.
			if (obj == null)
			{
				global::NetMessages.AmpQuickMatchTicket obj4 = new global::NetMessages.AmpQuickMatchTicket();
				ProtoReader.NoteObject(obj4, reader);
				obj = obj4;
			}
			return obj;
		}

		
		/// <summary>
		/// This request declares no fields of its own. Its encoding consists only of whatever
		/// unknown fields were retained.
		/// </summary>
		private static void Write(global::NetMessages.AmpRegisterPlayerRequest obj, ProtoWriter writer)
		{
			// Exact type only; a derived type's fields would otherwise be silently left out.
			if (obj.GetType() != typeof(global::NetMessages.AmpRegisterPlayerRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpRegisterPlayerRequest), obj.GetType());
			}
			// A request with no retained fields serializes to zero bytes.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Every field read here is unknown to this type, so all of them go to extension data.
		/// </summary>
		private static global::NetMessages.AmpRegisterPlayerRequest Read(global::NetMessages.AmpRegisterPlayerRequest obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				// The instance is created on the first field of any number, because that field
				// needs a target to be stored on.
				if (obj == null)
				{
					global::NetMessages.AmpRegisterPlayerRequest obj2 = new global::NetMessages.AmpRegisterPlayerRequest();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// This consumes the field's payload so the next header read starts at the right
				// position.
				reader.AppendExtensionData(obj);
			}
			// Zero-length input returns a new instance, so callers never receive null.
			if (obj == null)
			{
				global::NetMessages.AmpRegisterPlayerRequest obj3 = new global::NetMessages.AmpRegisterPlayerRequest();
				ProtoReader.NoteObject(obj3, reader);
				obj = obj3;
			}
			return obj;
		}
	}
}
