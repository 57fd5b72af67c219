/*
 * Hand-written protobuf-net routines convert several network messages to and from the protobuf
 * wire format: a tournament schedule, the tournament status enum, a UUID split into two 64-bit
 * halves, a receipt-validation request, and a receipt-validation response. Every message reader
 * loops over field headers, creates its target only when it first needs one, registers it with the
 * reader, and copies each field by number. Field numbers it does not know go into the object's
 * extension data, and the message writers re-emit that data after their known fields. Enums are
 * mapped case by case to fixed wire integers, and any unmapped value raises an enum error.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
		
		/// <summary>
		/// Decodes a TournamentSchedule. Field 1 is id (uint32), 2 is genre (int32), 3 is name, 4
		/// is status, 5 and 6 are start_time and end_time (uint64), and 7 is the serialized bytes.
		/// A non-null obj passed in is filled in place, so fields missing from the input keep their
		/// current values.
		/// </summary>
		static NetMessages.TournamentSchedule Read(NetMessages.TournamentSchedule obj, ProtoReader reader)
		{
			// Holds the most recently decoded status, starting at the enum default. The default
			// branch of the status switch falls back to it only to satisfy definite assignment.
			NetMessages.TournamentStatus iTipoInterno1 = default(NetMessages.TournamentStatus);
			int num;
			// ReadFieldHeader returns 0 at the end of the message or group, which ends the loop;
			// each positive result is a field number.
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						// The instance is created lazily inside each case, so a caller-supplied
						// obj is merged into rather than replaced. NoteObject registers the new
						// instance with the reader.
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
						uint iTipoInterno2 = reader.ReadUInt32();
						obj.id = iTipoInterno2;
						break;
					case 2:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
						int iTipoInterno3 = reader.ReadInt32();
						obj.genre = iTipoInterno3;
						break;
					case 3:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
						string str = reader.ReadString();
						// A null result leaves any existing name in place instead of clearing it.
						if (str != null)
							obj.name = str;
						break;
					case 4:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
						// The status arrives as a plain int32 and is mapped explicitly. For
						// example, wire 2 becomes ACTIVATED and wire 3 becomes SCHEDULED, while
						// wire 7 reaches the default branch and raises an enum error.
						int num3 = reader.ReadInt32();
						NetMessages.TournamentStatus iTipoInterno00;
						switch (num3)
						{
							case 0:
								iTipoInterno00 = NetMessages.TournamentStatus.UNKNOWN;
								break;
							case 1:
								iTipoInterno00 = NetMessages.TournamentStatus.EXPIRED;
								break;
							case 2:
								iTipoInterno00 = NetMessages.TournamentStatus.ACTIVATED;
								break;
							case 3:
								iTipoInterno00 = NetMessages.TournamentStatus.SCHEDULED;
								break;
							default:
								// ThrowEnumException reports the unexpected value for
								// TournamentStatus, so decoding stops here and the assignment
								// below only keeps the compiler satisfied.
								reader.ThrowEnumException(typeof(NetMessages.TournamentStatus), num3);
							iTipoInterno00 = iTipoInterno1;
								break;
						}
						// Writes the decoded value back to the running local first and then stores
						// it on the object, so a repeated field 4 leaves the last value read.
						iTipoInterno1 = iTipoInterno00;
						NetMessages.TournamentSchedule iTipoInterno4 = obj;
						NetMessages.TournamentStatus iTipoInterno5 = iTipoInterno1;
						iTipoInterno4.status = iTipoInterno5;
						break;
					case 5:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
						ulong iTipoInterno6 = reader.ReadUInt64();
						obj.start_time = iTipoInterno6;
						break;
					case 6:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
						ulong iTipoInterno7 = reader.ReadUInt64();
						obj.end_time = iTipoInterno7;
						break;
					case 7:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
						// AppendBytes concatenates the incoming bytes onto the current serialized
						// buffer. If the object already holds 3 bytes and the field carries 2, the
						// result holds 5. A repeated field 7 therefore accumulates instead of
						// overwriting.
						byte[] buffer = ProtoReader.AppendBytes(obj.serialized, reader);
    					if (buffer != null) obj.serialized = buffer;
						break;
					default:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
						// Unknown field numbers, such as 8, are kept in the object's extension
						// data rather than dropped, so a writer that appends extension data can
						// send them on.
						reader.AppendExtensionData((IExtensible) obj);
						break;
				}
			// An input with no fields at all still yields a fresh instance rather than null.
			if (obj == null)
				ProtoReader.NoteObject(obj = new NetMessages.TournamentSchedule(), reader);
			return obj;
		}
		/// <summary>
		/// Emits a status as field 1 with varint wire type. The integers match those accepted by
		/// the status reader below (UNKNOWN 0 through SCHEDULED 3), so a value round-trips
		/// unchanged.
		/// </summary>
		static void Write(NetMessages.TournamentStatus obj, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (obj)
			{
				case NetMessages.TournamentStatus.UNKNOWN:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case NetMessages.TournamentStatus.EXPIRED:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case NetMessages.TournamentStatus.ACTIVATED:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case NetMessages.TournamentStatus.SCHEDULED:
					ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					// Any status outside the four named members raises an enum error, and no value
					// follows the header already written.
					ProtoWriter.ThrowEnumException(writer, obj);
					break;
			}
		}
		/// <summary>
		/// Reads a bare int32 with no field-header loop, so the caller must already have consumed
		/// the header. The obj argument is ignored, and the result depends only on the wire value.
		/// </summary>
		static NetMessages.TournamentStatus Read(NetMessages.TournamentStatus obj, ProtoReader reader)
		{
			NetMessages.TournamentStatus opcion0;
			var Switch0 = reader.ReadInt32();
			switch (Switch0)
			{
				case 0:
					opcion0 = NetMessages.TournamentStatus.UNKNOWN;
					break;
				case 1:
					opcion0 = NetMessages.TournamentStatus.EXPIRED;
					break;
				case 2:
					opcion0 = NetMessages.TournamentStatus.ACTIVATED;
					break;
				case 3:
					opcion0 = NetMessages.TournamentStatus.SCHEDULED;
					break;
				default:
					reader.ThrowEnumException(typeof(NetMessages.TournamentStatus), Switch0);
				// Only reached if the enum error call returns. The UNKNOWN fallback keeps the
				// local definitely assigned.
				opcion0 = NetMessages.TournamentStatus.UNKNOWN;
					break;
			}
			NetMessages.TournamentStatus op1 = opcion0;
			return op1;
		}
		/// <summary>
		/// Writes a Uuid as two unsigned 64-bit varints, high_int as field 1 and low_int as field
		/// 2. Both are written unconditionally, so even a zero half produces a header and a value.
		/// </summary>
		static void Write(NetMessages.Uuid obj, ProtoWriter writer)
		{
			// The exact runtime type must be Uuid. A derived type is rejected because this writer
			// knows only Uuid's own fields.
			if (!object.ReferenceEquals(obj.GetType(), typeof(NetMessages.Uuid)))
				TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.Uuid), obj.GetType());
			var high_int = obj.high_int;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(high_int, writer);
			var low_int = obj.low_int;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(low_int, writer);
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
		}
		/// <summary>
		/// Rebuilds a Uuid from fields 1 and 2. A missing half keeps its prior or default value,
		/// and other field numbers go to extension data.
		/// </summary>
		static NetMessages.Uuid Read(NetMessages.Uuid obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.Uuid(), reader);
						ulong iTipoInterno8 = reader.ReadUInt64();
						obj.high_int = iTipoInterno8;
						break;
					case 2:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.Uuid(), reader);
						ulong iTipoInterno9 = reader.ReadUInt64();
						obj.low_int = iTipoInterno9;
						break;
					default:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.Uuid(), reader);
						reader.AppendExtensionData((IExtensible) obj);
						break;
				}
			if (obj == null)
				ProtoReader.NoteObject(obj = new NetMessages.Uuid(), reader);
			return obj;
		}
		/// <summary>
		/// Writes the receipt request fields in ascending field order. Each reference field is
		/// skipped when it is null, so a request with only device_id set produces just field 2 plus
		/// any extension data.
		/// </summary>
		static void Write(NetMessages.ValidateReceiptRequest obj, ProtoWriter writer)
		{
			if (!object.ReferenceEquals(obj.GetType(), typeof(NetMessages.ValidateReceiptRequest)))
				TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.ValidateReceiptRequest), obj.GetType());
			var receipt_dataA = obj.receipt_data;
			if (receipt_dataA != null)
			{
				// receipt_data is raw bytes written with the length-delimited wire type, the same
				// wire type used by the string fields that follow.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteBytes(receipt_dataA, writer);
			}
			var device_idA = obj.device_id;
			if (device_idA != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(device_idA, writer);
			}
			var account_nameA = obj.account_name;
			if (account_nameA != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(account_nameA, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
		}
		/// <summary>
		/// Decodes fields 1 through 3 of the receipt request into obj, creating the instance lazily
		/// as the schedule reader does. Absent fields are left untouched.
		/// </summary>
		static NetMessages.ValidateReceiptRequest Read(NetMessages.ValidateReceiptRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.ValidateReceiptRequest(), reader);
						// Appends to any receipt_data already present, so split or repeated field
						// 1 entries are joined in arrival order.
						byte[] array = ProtoReader.AppendBytes(obj.receipt_data, reader);
    					if (array != null) obj.receipt_data = array;
						break;
					case 2:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.ValidateReceiptRequest(), reader);
						string str = reader.ReadString();
						// A null read keeps the previous device_id, and the same rule applies to
						// account_name in field 3.
						if (str != null)
							obj.device_id = str;
						break;
					case 3:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.ValidateReceiptRequest(), reader);
						string str2 = reader.ReadString();
						if (str2 != null)
							obj.account_name = str2;
						break;
					default:
						if (obj == null)
							ProtoReader.NoteObject(obj = new NetMessages.ValidateReceiptRequest(), reader);
						reader.AppendExtensionData((IExtensible) obj);
						break;
				}
			if (obj == null)
				ProtoReader.NoteObject(obj = new NetMessages.ValidateReceiptRequest(), reader);
			return obj;
		}
		/// <summary>
		/// Writes a receipt-validation response. status is always sent as field 1, while
		/// transaction_id and is_valid are sent only when their Specified flags are set.
		/// </summary>
		static void Write(NetMessages.ValidateReceiptResponse obj, ProtoWriter writer)
		{
			if (!object.ReferenceEquals(obj.GetType(), typeof(NetMessages.ValidateReceiptResponse)))
				TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.ValidateReceiptResponse), obj.GetType());
			var statusValue = obj.status;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Each Status member maps to a fixed wire number. The numbers run upward but skip some
			// values: nothing here produces 5 to 8, 10, or 99. Changing any number breaks
			// agreement with peers that decode this field.
			switch (statusValue)
			{
				case NetMessages.Status.SUCCESS:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case NetMessages.Status.USER_NAME_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case NetMessages.Status.USER_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(4, writer);
					break;
				// Jumps from 4 to 9 and then to 11, so these members cannot be matched to the wire
				// by counting their position in the switch.
				case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case NetMessages.Status.OS_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(13, writer);
					break;
				case NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(14, writer);
					break;
				case NetMessages.Status.HW_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(15, writer);
					break;
				case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(16, writer);
					break;
				case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(17, writer);
					break;
				case NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
					ProtoWriter.WriteInt32(18, writer);
					break;
				case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(19, writer);
					break;
				case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(20, writer);
					break;
				case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(21, writer);
					break;
				case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(22, writer);
					break;
				case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
					ProtoWriter.WriteInt32(23, writer);
					break;
				case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
					ProtoWriter.WriteInt32(24, writer);
					break;
				case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
					ProtoWriter.WriteInt32(25, writer);
					break;
				case NetMessages.Status.FACEBOOK_UID_IS_INVALID:
					ProtoWriter.WriteInt32(26, writer);
					break;
				case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
					ProtoWriter.WriteInt32(27, writer);
					break;
				case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
					ProtoWriter.WriteInt32(28, writer);
					break;
				case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
					ProtoWriter.WriteInt32(29, writer);
					break;
				case NetMessages.Status.FACEBOOK_API_IS_BORKEN:
					ProtoWriter.WriteInt32(30, writer);
					break;
				case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
					ProtoWriter.WriteInt32(31, writer);
					break;
				case NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
					ProtoWriter.WriteInt32(32, writer);
					break;
				case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
					ProtoWriter.WriteInt32(33, writer);
					break;
				case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
					ProtoWriter.WriteInt32(34, writer);
					break;
				case NetMessages.Status.GROUP_ID_IS_INVALID:
					ProtoWriter.WriteInt32(35, writer);
					break;
				case NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
					ProtoWriter.WriteInt32(36, writer);
					break;
				case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
					ProtoWriter.WriteInt32(37, writer);
					break;
				case NetMessages.Status.INVITATION_DOES_NOT_EXIST:
					ProtoWriter.WriteInt32(38, writer);
					break;
				case NetMessages.Status.INVITATION_GUEST_IS_HOST:
					ProtoWriter.WriteInt32(39, writer);
					break;
				case NetMessages.Status.RESOURCE_ID_IS_INVALID:
					ProtoWriter.WriteInt32(40, writer);
					break;
				case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
					ProtoWriter.WriteInt32(41, writer);
					break;
				case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
					ProtoWriter.WriteInt32(42, writer);
					break;
				case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
					ProtoWriter.WriteInt32(43, writer);
					break;
				case NetMessages.Status.RATING_ID_IS_INVALID:
					ProtoWriter.WriteInt32(44, writer);
					break;
				case NetMessages.Status.RATING_FILTER_IS_INVALID:
					ProtoWriter.WriteInt32(45, writer);
					break;
				case NetMessages.Status.RATING_LIMIT_IS_INVALID:
					ProtoWriter.WriteInt32(46, writer);
					break;
				case NetMessages.Status.RATING_ORDER_IS_INVALID:
					ProtoWriter.WriteInt32(47, writer);
					break;
				case NetMessages.Status.RATING_KEY_IS_INVALID:
					ProtoWriter.WriteInt32(48, writer);
					break;
				case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(49, writer);
					break;
				case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
					ProtoWriter.WriteInt32(50, writer);
					break;
				case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
					ProtoWriter.WriteInt32(51, writer);
					break;
				case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
					ProtoWriter.WriteInt32(52, writer);
					break;
				case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
					ProtoWriter.WriteInt32(53, writer);
					break;
				case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
					ProtoWriter.WriteInt32(54, writer);
					break;
				case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
					ProtoWriter.WriteInt32(55, writer);
					break;
				case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
					ProtoWriter.WriteInt32(56, writer);
					break;
				case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
					ProtoWriter.WriteInt32(57, writer);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
					ProtoWriter.WriteInt32(58, writer);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
					ProtoWriter.WriteInt32(59, writer);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
					ProtoWriter.WriteInt32(60, writer);
					break;
				case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
					ProtoWriter.WriteInt32(61, writer);
					break;
				case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
					ProtoWriter.WriteInt32(62, writer);
					break;
				case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
					ProtoWriter.WriteInt32(63, writer);
					break;
				case NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
					ProtoWriter.WriteInt32(64, writer);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
					ProtoWriter.WriteInt32(65, writer);
					break;
				case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
					ProtoWriter.WriteInt32(66, writer);
					break;
				case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
					ProtoWriter.WriteInt32(67, writer);
					break;
				case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
					ProtoWriter.WriteInt32(68, writer);
					break;
				case NetMessages.Status.TOURNAMENT_NOT_ENTER:
					ProtoWriter.WriteInt32(69, writer);
					break;
				case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
					ProtoWriter.WriteInt32(70, writer);
					break;
				case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
					ProtoWriter.WriteInt32(71, writer);
					break;
				case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
					ProtoWriter.WriteInt32(72, writer);
					break;
				case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
					ProtoWriter.WriteInt32(73, writer);
					break;
				case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(74, writer);
					break;
				case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
					ProtoWriter.WriteInt32(75, writer);
					break;
				case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
					ProtoWriter.WriteInt32(76, writer);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
					ProtoWriter.WriteInt32(77, writer);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
					ProtoWriter.WriteInt32(78, writer);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
					ProtoWriter.WriteInt32(79, writer);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
					ProtoWriter.WriteInt32(80, writer);
					break;
				case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
					ProtoWriter.WriteInt32(81, writer);
					break;
				case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
					ProtoWriter.WriteInt32(82, writer);
					break;
				case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
					ProtoWriter.WriteInt32(83, writer);
					break;
				case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
					ProtoWriter.WriteInt32(84, writer);
					break;
				case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
					ProtoWriter.WriteInt32(85, writer);
					break;
				case NetMessages.Status.FOREIGN_LOGIN_FAILURE:
					ProtoWriter.WriteInt32(86, writer);
					break;
				case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
					ProtoWriter.WriteInt32(87, writer);
					break;
				case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
					ProtoWriter.WriteInt32(88, writer);
					break;
				case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
					ProtoWriter.WriteInt32(89, writer);
					break;
				case NetMessages.Status.AMP_INVALID_MATCH_ID:
					ProtoWriter.WriteInt32(90, writer);
					break;
				case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
					ProtoWriter.WriteInt32(91, writer);
					break;
				case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
					ProtoWriter.WriteInt32(92, writer);
					break;
				case NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
					ProtoWriter.WriteInt32(93, writer);
					break;
				case NetMessages.Status.AMP_USER_NAME_MISSING:
					ProtoWriter.WriteInt32(94, writer);
					break;
				case NetMessages.Status.AMP_HAS_NOT_REGISTERED:
					ProtoWriter.WriteInt32(95, writer);
					break;
				case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
					ProtoWriter.WriteInt32(96, writer);
					break;
				case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
					ProtoWriter.WriteInt32(97, writer);
					break;
				case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
					ProtoWriter.WriteInt32(98, writer);
					break;
				// Skips 99, and the last two members use 100 and 101.
				case NetMessages.Status.INVALID_CLIENT_VERSION:
					ProtoWriter.WriteInt32(100, writer);
					break;
				case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
					ProtoWriter.WriteInt32(101, writer);
					break;
				default:
					// A Status value absent from this switch raises an enum error after field 1's
					// header has already been written.
					ProtoWriter.ThrowEnumException(writer, statusValue);
					break;
			}
			// Both checks must pass: the Specified flag set and a non-null value. With the flag
			// set but a null string, nothing is written for field 2.
			if (obj.transaction_idSpecified)
			{
				var transaction_idA = obj.transaction_id;
				if (transaction_idA != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(transaction_idA, writer);
				}
			}
			// The Specified flag lets an explicit false go on the wire, which distinguishes it
			// from an absent field 3.
			if (obj.is_validSpecified)
			{
				bool is_validValue = obj.is_valid;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(is_validValue, writer);
			}
			// Extension data is appended after all known fields, so unknown fields captured when
			// the message was read are written back out.
			ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
		}
	}
}
