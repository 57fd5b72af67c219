/*
 * Converts three rating-count and group message types to and from the protobuf wire format, as
 * static Read and Write overloads picked by parameter type. Each Read loops over field headers
 * until ReadFieldHeader returns 0, creates the target object only when it is first needed, and
 * keeps unknown fields as extension data. Each Write emits known fields in ascending field-number
 * order and then re-appends that stored extension data, so unknown fields survive a
 * read-then-write round trip. Enum values cross the wire through explicit switch tables rather
 * than casts, so any member outside a table is rejected in either direction.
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
		/// Fills a GetMyGroupsResponse whose only known field is field 1, a repeated uint32
		/// group_id, accepting both packed and unpacked encodings. The obj argument may be null,
		/// and a new instance is created on the first field read or at the end of the message.
		/// </summary>
		private static global::NetMessages.GetMyGroupsResponse Read(global::NetMessages.GetMyGroupsResponse obj, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; a positive value is the field number of the next field.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				// Any field number other than 1 is kept in the object's extension store rather
				// than dropped, so ProtoWriter.AppendExtensionData can emit it again later.
				default:
				{
					// Creation is deferred until a field actually arrives; NoteObject then
					// registers the new instance with the reader for its reference tracking.
					if (obj == null)
					{
						obj = new global::NetMessages.GetMyGroupsResponse();
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					continue;
				}
				case 1:
				{
					if (obj == null)
					{
						obj = new global::NetMessages.GetMyGroupsResponse();
						ProtoReader.NoteObject(obj, source);
					}
					List<uint> group_id = obj.group_id;
					if (group_id == null)
					{
						group_id = new List<uint>();
					}
					// Wire type String means the packed form: one length-delimited block of
					// varints. For ids 3 and 300 the block holds the bytes 03 AC 02 with length 3,
					// and HasSubValue keeps returning true until those 3 bytes are used up.
					if (source.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							group_id.Add(source.ReadUInt32());
						}
						// EndSubItem must pair with the StartSubItem token so the reader returns
						// to the enclosing message right after the packed block.
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// Unpacked form: each value has its own header. TryReadFieldHeader
						// consumes the next header only when it repeats this field number, so with
						// headers 1, 1, 2 two values are read here and field 2 is left for the
						// outer loop.
						int fieldNumber = source.FieldNumber;
						do
						{
							group_id.Add(source.ReadUInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					continue;
				}
				}
			}
			// An empty message never enters the loop body, so the object is created here to make
			// sure the caller always gets a non-null result.
			if (obj == null)
			{
				obj = new global::NetMessages.GetMyGroupsResponse();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}

		/// <summary>
		/// Serializes a GetMyRatingCountsByFilterRequest, writing each of its four optional fields
		/// only when its Specified flag is set, so an unset field is absent from the output rather
		/// than written as 0.
		/// </summary>
		private static void Write(global::NetMessages.GetMyRatingCountsByFilterRequest obj, ProtoWriter dest)
		{
			// The check compares exact types, so a subclass instance is rejected instead of being
			// written with only the base fields.
			if (((object)obj).GetType() != typeof(global::NetMessages.GetMyRatingCountsByFilterRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetMyRatingCountsByFilterRequest), ((object)obj).GetType());
			}
			// Field 1, filter, is a varint. The switch maps each listed member to a fixed number,
			// which keeps the wire value stable even if the member's own numeric value changes.
			if (obj.filterSpecified)
			{
				global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType filter = obj.filter;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				switch (filter)
				{
				case global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.rater_id:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.fragment_id:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.min_order:
					ProtoWriter.WriteInt32(2, dest);
					break;
				default:
					// A filter value outside the three listed members is not written as a raw
					// integer; ThrowEnumException reports it and serialization stops.
					ProtoWriter.ThrowEnumException(dest, filter);
					break;
				}
			}
			// Field 2, limit, is written as-is as an int32 varint. For a limit of 25 the output is
			// header byte 0x10 ((2 << 3) | 0) followed by 0x19.
			if (obj.limitSpecified)
			{
				int limit = obj.limit;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(limit, dest);
			}
			// Field 3, order, has two allowed values, count and total_order, mapped to 0 and 1.
			if (obj.orderSpecified)
			{
				global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType order = obj.order;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				switch (order)
				{
				case global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType.count:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType.total_order:
					ProtoWriter.WriteInt32(1, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, order);
					break;
				}
			}
			// Field 4, key, allows only key_count, written as 0; any other value is rejected.
			if (obj.keySpecified)
			{
				global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType key = obj.key;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				switch (key)
				{
				case global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType.key_count:
					ProtoWriter.WriteInt32(0, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, key);
					break;
				}
			}
			// Appends the unknown fields that the matching Read stored in the default branch,
			// after all known fields.
			ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
		}

		/// <summary>
		/// Rebuilds a GetMyRatingCountsByFilterRequest, setting each value together with its
		/// Specified flag as the field is met, so Write later emits exactly the fields that were
		/// present, including ones sent with the value 0.
		/// </summary>
		private static global::NetMessages.GetMyRatingCountsByFilterRequest Read(global::NetMessages.GetMyRatingCountsByFilterRequest obj, ProtoReader source)
		{
			// These locals start at each enum's default and are overwritten only by a matching
			// case, so an unknown wire number never reaches the object: ThrowEnumException comes
			// before the assignment.
			global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType filterType = default(global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType);
			global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType orderType = default(global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType);
			global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType keyType = default(global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType);
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				default:
				{
					if (obj == null)
					{
						obj = new global::NetMessages.GetMyRatingCountsByFilterRequest();
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData((IExtensible)obj);
					continue;
				}
				case 1:
				{
					if (obj == null)
					{
						obj = new global::NetMessages.GetMyRatingCountsByFilterRequest();
						ProtoReader.NoteObject(obj, source);
					}
					// Maps the wire number back to a member with the inverse of the table in
					// Write; for example, a field 1 value of 2 gives min_order with
					// filterSpecified set to true.
					int num2 = source.ReadInt32();
					switch (num2)
					{
					case 0:
						filterType = global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.rater_id;
						break;
					case 1:
						filterType = global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.fragment_id;
						break;
					case 2:
						filterType = global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.min_order;
						break;
					default:
						source.ThrowEnumException(typeof(global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType), num2);
						break;
					}
					// If field 1 appears more than once in the input, each occurrence overwrites
					// the last, so the final one wins.
					obj.filter = filterType;
					obj.filterSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						obj = new global::NetMessages.GetMyRatingCountsByFilterRequest();
						ProtoReader.NoteObject(obj, source);
					}
					// Limit is stored with no range check; any int32 on the wire, negative values
					// included, is accepted.
					int num2 = (obj.limit = source.ReadInt32());
					obj.limitSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						obj = new global::NetMessages.GetMyRatingCountsByFilterRequest();
						ProtoReader.NoteObject(obj, source);
					}
					int num2 = source.ReadInt32();
					switch (num2)
					{
					case 0:
						orderType = global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType.count;
						break;
					case 1:
						orderType = global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType.total_order;
						break;
					default:
						source.ThrowEnumException(typeof(global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType), num2);
						break;
					}
					obj.order = orderType;
					obj.orderSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						obj = new global::NetMessages.GetMyRatingCountsByFilterRequest();
						ProtoReader.NoteObject(obj, source);
					}
					int num2 = source.ReadInt32();
					switch (num2)
					{
					case 0:
						keyType = global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType.key_count;
						break;
					default:
						source.ThrowEnumException(typeof(global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType), num2);
						break;
					}
					obj.key = keyType;
					obj.keySpecified = true;
					continue;
				}
				}
			}
			// Gives an empty request a non-null object with every Specified flag false.
			if (obj == null)
			{
				obj = new global::NetMessages.GetMyRatingCountsByFilterRequest();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}

		/// <summary>
		/// Writes a FilterType on its own as field 1 with the same 0–2 table the request writer
		/// uses, and no Specified check, because the value is always present.
		/// </summary>
		private static void Write(global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType obj, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (obj)
			{
			case global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.rater_id:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.fragment_id:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.min_order:
				ProtoWriter.WriteInt32(2, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, obj);
				break;
			}
		}

		/// <summary>
		/// Reads a bare FilterType value; the obj argument is ignored, and the caller must already
		/// have read the field header, since only the value is consumed.
		/// </summary>
		private static global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType Read(global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType obj, ProtoReader source)
		{
			global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType result = default(global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.rater_id;
				break;
			case 1:
				result = global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.fragment_id;
				break;
			case 2:
				result = global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType.min_order;
				break;
			default:
				source.ThrowEnumException(typeof(global::NetMessages.GetMyRatingCountsByFilterRequest.FilterType), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Stand-alone KeyType writer: field 1, with key_count as 0 as its only accepted member.
		/// </summary>
		private static void Write(global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType obj, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (obj)
			{
			case global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType.key_count:
				ProtoWriter.WriteInt32(0, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, obj);
				break;
			}
		}

		/// <summary>
		/// Inverse of the KeyType writer: 0 becomes key_count, and any other number is rejected
		/// instead of being returned as the default.
		/// </summary>
		private static global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType Read(global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType obj, ProtoReader source)
		{
			global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType result = default(global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType.key_count;
				break;
			default:
				source.ThrowEnumException(typeof(global::NetMessages.GetMyRatingCountsByFilterRequest.KeyType), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Stand-alone OrderType writer using the same count = 0, total_order = 1 table as the
		/// request's field 3.
		/// </summary>
		private static void Write(global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType obj, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (obj)
			{
			case global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType.count:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType.total_order:
				ProtoWriter.WriteInt32(1, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, obj);
				break;
			}
		}

		/// <summary>
		/// Reads an OrderType value with the inverse table; the result starts at the default and is
		/// replaced only by a recognized number.
		/// </summary>
		private static global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType Read(global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType obj, ProtoReader source)
		{
			global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType result = default(global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType.count;
				break;
			case 1:
				result = global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType.total_order;
				break;
			default:
				source.ThrowEnumException(typeof(global::NetMessages.GetMyRatingCountsByFilterRequest.OrderType), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Serializes a GetMyRatingCountsByFilterResponse: a status in field 1, followed by one
		/// length-delimited entry in field 2 for each submitted count.
		/// </summary>
		private static void Write(global::NetMessages.GetMyRatingCountsByFilterResponse obj, ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(global::NetMessages.GetMyRatingCountsByFilterResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetMyRatingCountsByFilterResponse), ((object)obj).GetType());
			}
			// Status has no Specified flag and is always written, so even SUCCESS produces the two
			// bytes 08 00: header (1 << 3) | 0, then value 0.
			global::NetMessages.Status status = obj.status;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// The table skips some numbers, including 5 to 8, 10 and 99, so the wire value of a
			// member cannot be found from its position in the list; new members need their own
			// explicit case here and in the matching reader.
			switch (status)
			{
			case global::NetMessages.Status.SUCCESS:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
				ProtoWriter.WriteInt32(12, dest);
				break;
			case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(13, dest);
				break;
			case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(14, dest);
				break;
			case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
				ProtoWriter.WriteInt32(15, dest);
				break;
			case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(16, dest);
				break;
			case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(17, dest);
				break;
			case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
				ProtoWriter.WriteInt32(18, dest);
				break;
			case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(19, dest);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(20, dest);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
				ProtoWriter.WriteInt32(21, dest);
				break;
			case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(22, dest);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
				ProtoWriter.WriteInt32(23, dest);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
				ProtoWriter.WriteInt32(24, dest);
				break;
			case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
				ProtoWriter.WriteInt32(25, dest);
				break;
			case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
				ProtoWriter.WriteInt32(26, dest);
				break;
			case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
				ProtoWriter.WriteInt32(27, dest);
				break;
			case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
				ProtoWriter.WriteInt32(28, dest);
				break;
			case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
				ProtoWriter.WriteInt32(29, dest);
				break;
			case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
				ProtoWriter.WriteInt32(30, dest);
				break;
			case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
				ProtoWriter.WriteInt32(31, dest);
				break;
			case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
				ProtoWriter.WriteInt32(32, dest);
				break;
			case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
				ProtoWriter.WriteInt32(33, dest);
				break;
			case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
				ProtoWriter.WriteInt32(34, dest);
				break;
			case global::NetMessages.Status.GROUP_ID_IS_INVALID:
				ProtoWriter.WriteInt32(35, dest);
				break;
			case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
				ProtoWriter.WriteInt32(36, dest);
				break;
			case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
				ProtoWriter.WriteInt32(37, dest);
				break;
			case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
				ProtoWriter.WriteInt32(38, dest);
				break;
			case global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
				ProtoWriter.WriteInt32(39, dest);
				break;
			case global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
				ProtoWriter.WriteInt32(40, dest);
				break;
			case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
				ProtoWriter.WriteInt32(41, dest);
				break;
			case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
				ProtoWriter.WriteInt32(42, dest);
				break;
			case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
				ProtoWriter.WriteInt32(43, dest);
				break;
			case global::NetMessages.Status.RATING_ID_IS_INVALID:
				ProtoWriter.WriteInt32(44, dest);
				break;
			case global::NetMessages.Status.RATING_FILTER_IS_INVALID:
				ProtoWriter.WriteInt32(45, dest);
				break;
			case global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
				ProtoWriter.WriteInt32(46, dest);
				break;
			case global::NetMessages.Status.RATING_ORDER_IS_INVALID:
				ProtoWriter.WriteInt32(47, dest);
				break;
			case global::NetMessages.Status.RATING_KEY_IS_INVALID:
				ProtoWriter.WriteInt32(48, dest);
				break;
			case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
				ProtoWriter.WriteInt32(49, dest);
				break;
			case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
				ProtoWriter.WriteInt32(50, dest);
				break;
			case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
				ProtoWriter.WriteInt32(51, dest);
				break;
			case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
				ProtoWriter.WriteInt32(52, dest);
				break;
			case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
				ProtoWriter.WriteInt32(53, dest);
				break;
			case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
				ProtoWriter.WriteInt32(54, dest);
				break;
			case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
				ProtoWriter.WriteInt32(55, dest);
				break;
			case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
				ProtoWriter.WriteInt32(56, dest);
				break;
			case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
				ProtoWriter.WriteInt32(57, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
				ProtoWriter.WriteInt32(58, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
				ProtoWriter.WriteInt32(59, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
				ProtoWriter.WriteInt32(60, dest);
				break;
			case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
				ProtoWriter.WriteInt32(61, dest);
				break;
			case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
				ProtoWriter.WriteInt32(62, dest);
				break;
			case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
				ProtoWriter.WriteInt32(63, dest);
				break;
			case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
				ProtoWriter.WriteInt32(64, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
				ProtoWriter.WriteInt32(65, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
				ProtoWriter.WriteInt32(66, dest);
				break;
			case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
				ProtoWriter.WriteInt32(67, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
				ProtoWriter.WriteInt32(68, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
				ProtoWriter.WriteInt32(69, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
				ProtoWriter.WriteInt32(70, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
				ProtoWriter.WriteInt32(71, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
				ProtoWriter.WriteInt32(72, dest);
				break;
			case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
				ProtoWriter.WriteInt32(73, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
				ProtoWriter.WriteInt32(74, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
				ProtoWriter.WriteInt32(75, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
				ProtoWriter.WriteInt32(76, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
				ProtoWriter.WriteInt32(77, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
				ProtoWriter.WriteInt32(78, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
				ProtoWriter.WriteInt32(79, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
				ProtoWriter.WriteInt32(80, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
				ProtoWriter.WriteInt32(81, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
				ProtoWriter.WriteInt32(82, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
				ProtoWriter.WriteInt32(83, dest);
				break;
			case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
				ProtoWriter.WriteInt32(84, dest);
				break;
			case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
				ProtoWriter.WriteInt32(85, dest);
				break;
			case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE:
				ProtoWriter.WriteInt32(86, dest);
				break;
			case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
				ProtoWriter.WriteInt32(87, dest);
				break;
			case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
				ProtoWriter.WriteInt32(88, dest);
				break;
			case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
				ProtoWriter.WriteInt32(89, dest);
				break;
			case global::NetMessages.Status.AMP_INVALID_MATCH_ID:
				ProtoWriter.WriteInt32(90, dest);
				break;
			case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
				ProtoWriter.WriteInt32(91, dest);
				break;
			case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
				ProtoWriter.WriteInt32(92, dest);
				break;
			case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
				ProtoWriter.WriteInt32(93, dest);
				break;
			case global::NetMessages.Status.AMP_USER_NAME_MISSING:
				ProtoWriter.WriteInt32(94, dest);
				break;
			case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED:
				ProtoWriter.WriteInt32(95, dest);
				break;
			case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
				ProtoWriter.WriteInt32(96, dest);
				break;
			case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
				ProtoWriter.WriteInt32(97, dest);
				break;
			case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
				ProtoWriter.WriteInt32(98, dest);
				break;
			case global::NetMessages.Status.INVALID_CLIENT_VERSION:
				ProtoWriter.WriteInt32(100, dest);
				break;
			case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
				ProtoWriter.WriteInt32(101, dest);
				break;
			// A status value not listed in the table is rejected rather than written as its raw
			// integer.
			default:
				ProtoWriter.ThrowEnumException(dest, status);
				break;
			}
			// A null list and an empty list both write nothing for field 2, so a reader cannot
			// tell the two apart.
			List<global::NetMessages.SubmittedCount> scounts = obj.scounts;
			if (scounts != null)
			{
				foreach (global::NetMessages.SubmittedCount current in scounts)
				{
					// Every element gets its own header: (2 << 3) | 2 = 0x12, wire type String.
					// StartSubItem and EndSubItem wrap the nested Write call so the element's
					// length prefix can be filled in once its body is known.
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Re-emits any stored unknown fields after the known ones, as the other writers here
			// do.
			ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
		}
	}
}
