using System;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes a SubmitRatingCountsResponse as field 1 (status), followed by any extension data
		/// kept from an earlier read. This Write and the Read below must carry the same
		/// status-to-number table, or values will not round-trip.
		/// </summary>
		private static void Write(NetMessages.SubmitRatingCountsResponse obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is handled here. A derived instance is rejected, so fields a
			// subclass adds are never silently dropped.
			if (obj.GetType() != typeof(NetMessages.SubmitRatingCountsResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.SubmitRatingCountsResponse), obj.GetType());
			}

			var status = obj.status;

			// Field 1 is always emitted, even for OK (0), so an OK reply is never an empty
			// message. The header byte is (1 << 3) | 0 = 0x08, so CHEATING_PLAYER goes out as 08
			// 0C.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);

			// Each member maps to a fixed wire number that is written explicitly, so reordering or
			// renumbering the enum leaves the wire format unchanged. The numbers skip 5-8, 10 and
			// 99, and no member here produces them. Every number is below 128, so the value always
			// takes one varint byte.
			switch (status)
			{
				case NetMessages.Status.OK:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;

				case NetMessages.Status.RATE_LIMITED:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;

				case NetMessages.Status.EXTERNAL_SERVICE_FAILURE:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;

				case NetMessages.Status.NOT_FOUND:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;

				case NetMessages.Status.INTERNAL_FAILURE:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;

				case NetMessages.Status.TEST_BOSS_INVALID_ATTEMPT:
					ProtoBuf.ProtoWriter.WriteInt32(9, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT:
					ProtoBuf.ProtoWriter.WriteInt32(11, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER:
					ProtoBuf.ProtoWriter.WriteInt32(12, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_LOSS:
					ProtoBuf.ProtoWriter.WriteInt32(13, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_REVIVE_USAGE:
					ProtoBuf.ProtoWriter.WriteInt32(14, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_LOADOUT_HEALTH:
					ProtoBuf.ProtoWriter.WriteInt32(15, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_LOADOUT_MANA:
					ProtoBuf.ProtoWriter.WriteInt32(16, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_RAGE_DAT_CHEAT:
					ProtoBuf.ProtoWriter.WriteInt32(17, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_RAGE_ARTIFACT_CHEAT:
					ProtoBuf.ProtoWriter.WriteInt32(18, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_STASH_DAT_CHEAT:
					ProtoBuf.ProtoWriter.WriteInt32(19, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_STASH_ARTIFACT_CHEAT:
					ProtoBuf.ProtoWriter.WriteInt32(20, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_SLOT_RUNE_CHEAT:
					ProtoBuf.ProtoWriter.WriteInt32(21, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_STASH_RUNE_CHEAT:
					ProtoBuf.ProtoWriter.WriteInt32(22, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_RAGE_GEAR_CHEAT:
					ProtoBuf.ProtoWriter.WriteInt32(23, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_STASH_GEAR_CHEAT:
					ProtoBuf.ProtoWriter.WriteInt32(24, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_ONE_HIT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(25, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_ONE_SHOT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(26, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_RESIST_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(27, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_BLOCK_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(28, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_NO_COOLDOWN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(29, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_LOADOUT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(30, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_CRITICAL_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(31, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_LEECH_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(32, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_REGEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(33, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_ANTI_REGEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(34, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_BLEED_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(35, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_SLOW_PARTY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(36, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_WEAKEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(37, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_SNARE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(38, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_SLOW_SELF_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(39, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_LOSE_FOV_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(40, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_MOVE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(41, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_BURN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(42, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_DECAY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(43, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_INCINERATE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(44, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_REFLECT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(45, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_AMPLIFY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(46, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_RAGE_DAMAGE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(47, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_RAGE_FATIGUE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(48, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_HUNGER_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(49, writer);
					break;

				case NetMessages.Status.INVALID_OPPONENT_RUIN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(50, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_ONE_HIT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(51, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_ONE_SHOT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(52, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_RESIST_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(53, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_BLOCK_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(54, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_NO_COOLDOWN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(55, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_LOADOUT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(56, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_CRITICAL_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(57, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_LEECH_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(58, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_REGEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(59, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_ANTI_REGEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(60, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_BLEED_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(61, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_SLOW_PARTY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(62, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_WEAKEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(63, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_SNARE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(64, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_SLOW_SELF_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(65, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_LOSE_FOV_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(66, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_MOVE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(67, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_BURN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(68, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_DECAY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(69, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_INCINERATE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(70, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_REFLECT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(71, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_AMPLIFY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(72, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_RAGE_DAMAGE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(73, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_RAGE_FATIGUE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(74, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_HUNGER_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(75, writer);
					break;

				case NetMessages.Status.CHEATING_PLAYER_RUIN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(76, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_ONE_HIT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(77, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_ONE_SHOT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(78, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_RESIST_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(79, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_BLOCK_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(80, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_NO_COOLDOWN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(81, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_LOADOUT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(82, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_CRITICAL_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(83, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_LEECH_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(84, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_REGEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(85, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_ANTI_REGEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(86, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_BLEED_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(87, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_SLOW_PARTY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(88, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_WEAKEN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(89, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_SNARE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(90, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_SLOW_SELF_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(91, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_LOSE_FOV_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(92, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_MOVE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(93, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_BURN_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(94, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_DECAY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(95, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_INCINERATE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(96, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_REFLECT_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(97, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_AMPLIFY_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(98, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_RAGE_DAMAGE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(100, writer);
					break;

				case NetMessages.Status.CHEATING_OPPONENT_RAGE_FATIGUE_ATTRIBUTE:
					ProtoBuf.ProtoWriter.WriteInt32(101, writer);
					break;

				// Any status without a listed wire number throws instead of writing an arbitrary
				// integer. A new enum member must be added here and in Read.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
					break;
			}

			// Unknown fields captured when the object was read are written back after the known
			// field, so a relay passes them through.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads a SubmitRatingCountsResponse. If obj is null, an instance is created on first use,
		/// or at the end when the stream has no fields at all. An empty message therefore yields a
		/// new object with the default status.
		/// </summary>
		private static NetMessages.SubmitRatingCountsResponse Read(NetMessages.SubmitRatingCountsResponse obj, ProtoBuf.ProtoReader reader)
		{
			// This local is overwritten before each use. If field 1 is absent, obj.status is never
			// assigned, so a passed-in obj keeps its previous status.
			NetMessages.Status status = default(NetMessages.Status);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Fields other than 1 are stored as extension data rather than discarded, so Write
				// can send them on.
				if (num != 1)
				{
					if (obj == null)
					{
						NetMessages.SubmitRatingCountsResponse tmp;
						// The new instance is registered with the reader before it is filled, as
						// the reader requires for every object this method creates.
						ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmitRatingCountsResponse(), reader);
						obj = tmp;
					}

					reader.AppendExtensionData(obj);
					continue;
				}

				if (obj == null)
				{
					NetMessages.SubmitRatingCountsResponse tmp;
					ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmitRatingCountsResponse(), reader);
					obj = tmp;
				}

				int value;

				// This must be the inverse of the table in Write. If field 1 appears more than
				// once, the last value wins.
				switch (value = reader.ReadInt32())
				{
					case 0:
						status = NetMessages.Status.OK;
						break;

					case 1:
						status = NetMessages.Status.RATE_LIMITED;
						break;

					case 2:
						status = NetMessages.Status.EXTERNAL_SERVICE_FAILURE;
						break;

					case 3:
						status = NetMessages.Status.NOT_FOUND;
						break;

					case 4:
						status = NetMessages.Status.INTERNAL_FAILURE;
						break;

					case 9:
						status = NetMessages.Status.TEST_BOSS_INVALID_ATTEMPT;
						break;

					case 11:
						status = NetMessages.Status.CHEATING_OPPONENT;
						break;

					case 12:
						status = NetMessages.Status.CHEATING_PLAYER;
						break;

					case 13:
						status = NetMessages.Status.CHEATING_OPPONENT_LOSS;
						break;

					case 14:
						status = NetMessages.Status.INVALID_OPPONENT_REVIVE_USAGE;
						break;

					case 15:
						status = NetMessages.Status.INVALID_OPPONENT_LOADOUT_HEALTH;
						break;

					case 16:
						status = NetMessages.Status.INVALID_OPPONENT_LOADOUT_MANA;
						break;

					case 17:
						status = NetMessages.Status.INVALID_OPPONENT_RAGE_DAT_CHEAT;
						break;

					case 18:
						status = NetMessages.Status.INVALID_OPPONENT_RAGE_ARTIFACT_CHEAT;
						break;

					case 19:
						status = NetMessages.Status.INVALID_OPPONENT_STASH_DAT_CHEAT;
						break;

					case 20:
						status = NetMessages.Status.INVALID_OPPONENT_STASH_ARTIFACT_CHEAT;
						break;

					case 21:
						status = NetMessages.Status.INVALID_OPPONENT_SLOT_RUNE_CHEAT;
						break;

					case 22:
						status = NetMessages.Status.INVALID_OPPONENT_STASH_RUNE_CHEAT;
						break;

					case 23:
						status = NetMessages.Status.INVALID_OPPONENT_RAGE_GEAR_CHEAT;
						break;

					case 24:
						status = NetMessages.Status.INVALID_OPPONENT_STASH_GEAR_CHEAT;
						break;

					case 25:
						status = NetMessages.Status.INVALID_OPPONENT_ONE_HIT_ATTRIBUTE;
						break;

					case 26:
						status = NetMessages.Status.INVALID_OPPONENT_ONE_SHOT_ATTRIBUTE;
						break;

					case 27:
						status = NetMessages.Status.INVALID_OPPONENT_RESIST_ATTRIBUTE;
						break;

					case 28:
						status = NetMessages.Status.INVALID_OPPONENT_BLOCK_ATTRIBUTE;
						break;

					case 29:
						status = NetMessages.Status.INVALID_OPPONENT_NO_COOLDOWN_ATTRIBUTE;
						break;

					case 30:
						status = NetMessages.Status.INVALID_OPPONENT_LOADOUT_ATTRIBUTE;
						break;

					case 31:
						status = NetMessages.Status.INVALID_OPPONENT_CRITICAL_ATTRIBUTE;
						break;

					case 32:
						status = NetMessages.Status.INVALID_OPPONENT_LEECH_ATTRIBUTE;
						break;

					case 33:
						status = NetMessages.Status.INVALID_OPPONENT_REGEN_ATTRIBUTE;
						break;

					case 34:
						status = NetMessages.Status.INVALID_OPPONENT_ANTI_REGEN_ATTRIBUTE;
						break;

					case 35:
						status = NetMessages.Status.INVALID_OPPONENT_BLEED_ATTRIBUTE;
						break;

					case 36:
						status = NetMessages.Status.INVALID_OPPONENT_SLOW_PARTY_ATTRIBUTE;
						break;

					case 37:
						status = NetMessages.Status.INVALID_OPPONENT_WEAKEN_ATTRIBUTE;
						break;

					case 38:
						status = NetMessages.Status.INVALID_OPPONENT_SNARE_ATTRIBUTE;
						break;

					case 39:
						status = NetMessages.Status.INVALID_OPPONENT_SLOW_SELF_ATTRIBUTE;
						break;

					case 40:
						status = NetMessages.Status.INVALID_OPPONENT_LOSE_FOV_ATTRIBUTE;
						break;

					case 41:
						status = NetMessages.Status.INVALID_OPPONENT_MOVE_ATTRIBUTE;
						break;

					case 42:
						status = NetMessages.Status.INVALID_OPPONENT_BURN_ATTRIBUTE;
						break;

					case 43:
						status = NetMessages.Status.INVALID_OPPONENT_DECAY_ATTRIBUTE;
						break;

					case 44:
						status = NetMessages.Status.INVALID_OPPONENT_INCINERATE_ATTRIBUTE;
						break;

					case 45:
						status = NetMessages.Status.INVALID_OPPONENT_REFLECT_ATTRIBUTE;
						break;

					case 46:
						status = NetMessages.Status.INVALID_OPPONENT_AMPLIFY_ATTRIBUTE;
						break;

					case 47:
						status = NetMessages.Status.INVALID_OPPONENT_RAGE_DAMAGE_ATTRIBUTE;
						break;

					case 48:
						status = NetMessages.Status.INVALID_OPPONENT_RAGE_FATIGUE_ATTRIBUTE;
						break;

					case 49:
						status = NetMessages.Status.INVALID_OPPONENT_HUNGER_ATTRIBUTE;
						break;

					case 50:
						status = NetMessages.Status.INVALID_OPPONENT_RUIN_ATTRIBUTE;
						break;

					case 51:
						status = NetMessages.Status.CHEATING_PLAYER_ONE_HIT_ATTRIBUTE;
						break;

					case 52:
						status = NetMessages.Status.CHEATING_PLAYER_ONE_SHOT_ATTRIBUTE;
						break;

					case 53:
						status = NetMessages.Status.CHEATING_PLAYER_RESIST_ATTRIBUTE;
						break;

					case 54:
						status = NetMessages.Status.CHEATING_PLAYER_BLOCK_ATTRIBUTE;
						break;

					case 55:
						status = NetMessages.Status.CHEATING_PLAYER_NO_COOLDOWN_ATTRIBUTE;
						break;

					case 56:
						status = NetMessages.Status.CHEATING_PLAYER_LOADOUT_ATTRIBUTE;
						break;

					case 57:
						status = NetMessages.Status.CHEATING_PLAYER_CRITICAL_ATTRIBUTE;
						break;

					case 58:
						status = NetMessages.Status.CHEATING_PLAYER_LEECH_ATTRIBUTE;
						break;

					case 59:
						status = NetMessages.Status.CHEATING_PLAYER_REGEN_ATTRIBUTE;
						break;

					case 60:
						status = NetMessages.Status.CHEATING_PLAYER_ANTI_REGEN_ATTRIBUTE;
						break;

					case 61:
						status = NetMessages.Status.CHEATING_PLAYER_BLEED_ATTRIBUTE;
						break;

					case 62:
						status = NetMessages.Status.CHEATING_PLAYER_SLOW_PARTY_ATTRIBUTE;
						break;

					case 63:
						status = NetMessages.Status.CHEATING_PLAYER_WEAKEN_ATTRIBUTE;
						break;

					case 64:
						status = NetMessages.Status.CHEATING_PLAYER_SNARE_ATTRIBUTE;
						break;

					case 65:
						status = NetMessages.Status.CHEATING_PLAYER_SLOW_SELF_ATTRIBUTE;
						break;

					case 66:
						status = NetMessages.Status.CHEATING_PLAYER_LOSE_FOV_ATTRIBUTE;
						break;

					case 67:
						status = NetMessages.Status.CHEATING_PLAYER_MOVE_ATTRIBUTE;
						break;

					case 68:
						status = NetMessages.Status.CHEATING_PLAYER_BURN_ATTRIBUTE;
						break;

					case 69:
						status = NetMessages.Status.CHEATING_PLAYER_DECAY_ATTRIBUTE;
						break;

					case 70:
						status = NetMessages.Status.CHEATING_PLAYER_INCINERATE_ATTRIBUTE;
						break;

					case 71:
						status = NetMessages.Status.CHEATING_PLAYER_REFLECT_ATTRIBUTE;
						break;

					case 72:
						status = NetMessages.Status.CHEATING_PLAYER_AMPLIFY_ATTRIBUTE;
						break;

					case 73:
						status = NetMessages.Status.CHEATING_PLAYER_RAGE_DAMAGE_ATTRIBUTE;
						break;

					case 74:
						status = NetMessages.Status.CHEATING_PLAYER_RAGE_FATIGUE_ATTRIBUTE;
						break;

					case 75:
						status = NetMessages.Status.CHEATING_PLAYER_HUNGER_ATTRIBUTE;
						break;

					case 76:
						status = NetMessages.Status.CHEATING_PLAYER_RUIN_ATTRIBUTE;
						break;

					case 77:
						status = NetMessages.Status.CHEATING_OPPONENT_ONE_HIT_ATTRIBUTE;
						break;

					case 78:
						status = NetMessages.Status.CHEATING_OPPONENT_ONE_SHOT_ATTRIBUTE;
						break;

					case 79:
						status = NetMessages.Status.CHEATING_OPPONENT_RESIST_ATTRIBUTE;
						break;

					case 80:
						status = NetMessages.Status.CHEATING_OPPONENT_BLOCK_ATTRIBUTE;
						break;

					case 81:
						status = NetMessages.Status.CHEATING_OPPONENT_NO_COOLDOWN_ATTRIBUTE;
						break;

					case 82:
						status = NetMessages.Status.CHEATING_OPPONENT_LOADOUT_ATTRIBUTE;
						break;

					case 83:
						status = NetMessages.Status.CHEATING_OPPONENT_CRITICAL_ATTRIBUTE;
						break;

					case 84:
						status = NetMessages.Status.CHEATING_OPPONENT_LEECH_ATTRIBUTE;
						break;

					case 85:
						status = NetMessages.Status.CHEATING_OPPONENT_REGEN_ATTRIBUTE;
						break;

					case 86:
						status = NetMessages.Status.CHEATING_OPPONENT_ANTI_REGEN_ATTRIBUTE;
						break;

					case 87:
						status = NetMessages.Status.CHEATING_OPPONENT_BLEED_ATTRIBUTE;
						break;

					case 88:
						status = NetMessages.Status.CHEATING_OPPONENT_SLOW_PARTY_ATTRIBUTE;
						break;

					case 89:
						status = NetMessages.Status.CHEATING_OPPONENT_WEAKEN_ATTRIBUTE;
						break;

					case 90:
						status = NetMessages.Status.CHEATING_OPPONENT_SNARE_ATTRIBUTE;
						break;

					case 91:
						status = NetMessages.Status.CHEATING_OPPONENT_SLOW_SELF_ATTRIBUTE;
						break;

					case 92:
						status = NetMessages.Status.CHEATING_OPPONENT_LOSE_FOV_ATTRIBUTE;
						break;

					case 93:
						status = NetMessages.Status.CHEATING_OPPONENT_MOVE_ATTRIBUTE;
						break;

					case 94:
						status = NetMessages.Status.CHEATING_OPPONENT_BURN_ATTRIBUTE;
						break;

					case 95:
						status = NetMessages.Status.CHEATING_OPPONENT_DECAY_ATTRIBUTE;
						break;

					case 96:
						status = NetMessages.Status.CHEATING_OPPONENT_INCINERATE_ATTRIBUTE;
						break;

					case 97:
						status = NetMessages.Status.CHEATING_OPPONENT_REFLECT_ATTRIBUTE;
						break;

					case 98:
						status = NetMessages.Status.CHEATING_OPPONENT_AMPLIFY_ATTRIBUTE;
						break;

					case 100:
						status = NetMessages.Status.CHEATING_OPPONENT_RAGE_DAMAGE_ATTRIBUTE;
						break;

					case 101:
						status = NetMessages.Status.CHEATING_OPPONENT_RAGE_FATIGUE_ATTRIBUTE;
						break;

					// A wire number with no matching member, such as 5 or 99, throws. An unknown
					// code is never stored as a raw enum value.
					default:
						reader.ThrowEnumException(typeof(NetMessages.Status), value);
						break;
				}

				obj.status = status;
			}

			if (obj == null)
			{
				NetMessages.SubmitRatingCountsResponse tmp;
				ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmitRatingCountsResponse(), reader);
				obj = tmp;
			}

			return obj;
		}

		/// <summary>
		/// Writes a SubmittedCount: id as field 1, then each entry of rcounts as its own field 2
		/// sub-message.
		/// </summary>
		private static void Write(NetMessages.SubmittedCount obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(NetMessages.SubmittedCount))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.SubmittedCount), obj.GetType());
			}

			var id = obj.id;

			// id is always written, including 0, so the field is present even for a zero id.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);

			ProtoBuf.ProtoWriter.WriteInt32(id, writer);

			var rcounts = obj.rcounts;

			// A null rcounts writes no field 2, and so does an empty list. The two cases cannot be
			// told apart after a round trip.
			if (rcounts != null)
			{
				var items = rcounts;

				foreach (var item in items)
				{
					// Each entry is length-delimited under header (2 << 3) | 2 = 0x12. The token
					// from StartSubItem must reach EndSubItem so the entry's length prefix is
					// completed.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);

					var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);

					Write(item, writer);

					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}

			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads a SubmittedCount. Unknown fields go to extension data, and an empty stream still
		/// returns an instance.
		/// </summary>
		private static NetMessages.SubmittedCount Read(NetMessages.SubmittedCount obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Field 1 is id. Field 2 is one RatingCount entry per occurrence. Any other number
				// is kept as extension data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							NetMessages.SubmittedCount tmp;
							ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmittedCount(), reader);
							obj = tmp;
						}

						reader.AppendExtensionData(obj);
						continue;
					}

					if (obj == null)
					{
						NetMessages.SubmittedCount tmp;
						ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmittedCount(), reader);
						obj = tmp;
					}

					// New entries are appended to an existing list, not substituted for it, so
					// reading into an obj that already has entries extends them.
					var list = obj.rcounts;

					if (list == null)
					{
						list = new System.Collections.Generic.List<NetMessages.RatingCount>();
					}

					// The field number is captured once so the loop below consumes only
					// back-to-back field 2 headers. A later, non-adjacent field 2 comes back
					// through the outer loop.
					int field = reader.FieldNumber;

					do
					{
						var target = list;

						// Each entry is a nested message. StartSubItem and EndSubItem bound its
						// length so Read for RatingCount cannot run past it.
						var token = ProtoBuf.ProtoReader.StartSubItem(reader);

						// Passing null asks that Read to create a fresh RatingCount for each
						// entry.
						var item = Read((NetMessages.RatingCount)null, reader);

						ProtoBuf.ProtoReader.EndSubItem(token, reader);

						target.Add(item);
					}
					while (reader.TryReadFieldHeader(field));

					continue;
				}

				if (obj == null)
				{
					NetMessages.SubmittedCount tmp;
					ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmittedCount(), reader);
					obj = tmp;
				}

				// If id appears more than once, the last value wins.
				var value = reader.ReadInt32();

				obj.id = value;
			}

			if (obj == null)
			{
				NetMessages.SubmittedCount tmp;
				ProtoBuf.ProtoReader.NoteObject(tmp = new NetMessages.SubmittedCount(), reader);
				obj = tmp;
			}

			return obj;
		}

		/// <summary>
		/// Writes a TournamentAddRecordRequest: tournament_id as field 1, quantitative as field 2,
		/// serialized as field 3 when present, then any extension data.
		/// </summary>
		private static void Write(NetMessages.TournamentAddRecordRequest obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(NetMessages.TournamentAddRecordRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentAddRecordRequest), obj.GetType());
			}

			var tournament_id = obj.tournament_id;

			// tournament_id is unsigned and always written. Zero is still emitted.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);

			ProtoBuf.ProtoWriter.WriteUInt32(tournament_id, writer);

			var quantitative = obj.quantitative;

			// quantitative always takes a fixed 4 bytes after header (2 << 3) | 5 = 0x15, whatever
			// its value. For example, 0f still costs 5 bytes on the wire.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);

			ProtoBuf.ProtoWriter.WriteSingle(quantitative, writer);

			var serialized = obj.serialized;

			// A null array omits field 3 entirely. An empty array is written with length 0 after
			// header 0x1A, so a reader can tell empty from absent.
			if (serialized != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);

				ProtoBuf.ProtoWriter.WriteBytes(serialized, writer);
			}

			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
