/*
 * Serializes a NetMessages.DownloadResourceResponse into protobuf wire format, as one partial
 * piece of a TypeModel-derived serializer. The status enum is always written first as field 1,
 * with each enum member mapped explicitly to its wire number. Fields 2 through 8 follow in
 * ascending order, each written only when its Specified flag is set. Any extension data the object
 * carries is appended last. Control runs straight through one static Write method, and no state is
 * kept between calls.
 */
namespace Merge.Blade
{
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System;
  using System.Runtime.CompilerServices;

#pragma warning disable 1591, 0612, 3021
  public sealed partial class NetMessagesSerializer : TypeModel
  {
    /// <summary>
    /// Writes every field of obj to dest in field-number order 1 to 8 and then appends any
    /// extension data. obj must be non-null, because the very first step calls obj.GetType(), and a
    /// null reference would throw a NullReferenceException before anything reaches dest. Callers
    /// must pass the exact type: a subclass instance is rejected instead of being written with the
    /// base layout.
    /// </summary>
    private static void Write(global::NetMessages.DownloadResourceResponse obj, ProtoWriter dest)
    {
      // The comparison is exact type equality, not an "is" test. An instance of any derived type
      // goes to ThrowUnexpectedSubtype and nothing is written. This keeps subclasses from losing
      // their extra members without notice.
      if (obj.GetType() != typeof(global::NetMessages.DownloadResourceResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.DownloadResourceResponse), obj.GetType());

      	// Field 1 is written unconditionally, with no Specified flag and no check for a default
      	// value. Even SUCCESS, which maps to 0, appears on the wire as a header plus a zero
      	// varint. The header goes out before the switch runs, so an unmapped status throws after
      	// the header has already been written to dest.
      	ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      	global::NetMessages.Status val2 = obj.status;
      	// Each enum member is translated to a hard-coded wire number instead of being cast. The
      	// wire value therefore depends only on this table, not on the numeric values inside the
      	// Status enum. For example, INVALID_CLIENT_VERSION is written as 100 and
      	// SUCCESS_NUM_DAYS_TO_EXPIRE as 101. The numbers 5 to 8, 10 and 99 have no case. Adding a
      	// Status member without a case here makes it fail at the default branch.
      	switch (val2) {
      		case NetMessages.Status.SUCCESS: ProtoWriter.WriteInt32((int)0, dest);break;
      		case NetMessages.Status.USER_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)1, dest);break;
      		case NetMessages.Status.USER_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((int)2, dest);break;
      		case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)3, dest);break;
      		case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((int)4, dest);break;
      		case NetMessages.Status.ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32((int)9, dest);break;
      		case NetMessages.Status.OS_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)11, dest);break;
      		case NetMessages.Status.OS_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((int)12, dest);break;
      		case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)13, dest);break;
      		case NetMessages.Status.HW_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)14, dest);break;
      		case NetMessages.Status.HW_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((int)15, dest);break;
      		case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)16, dest);break;
      		case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)17, dest);break;
      		case NetMessages.Status.DEVICE_ID_IS_TOO_LONG: ProtoWriter.WriteInt32((int)18, dest);break;
      		case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)19, dest);break;
      		case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)20, dest);break;
      		case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((int)21, dest);break;
      		case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)22, dest);break;
      		case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: ProtoWriter.WriteInt32((int)23, dest);break;
      		case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: ProtoWriter.WriteInt32((int)24, dest);break;
      		case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoWriter.WriteInt32((int)25, dest);break;
      		case NetMessages.Status.FACEBOOK_UID_IS_INVALID: ProtoWriter.WriteInt32((int)26, dest);break;
      		case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: ProtoWriter.WriteInt32((int)27, dest);break;
      		case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: ProtoWriter.WriteInt32((int)28, dest);break;
      		case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: ProtoWriter.WriteInt32((int)29, dest);break;
      		case NetMessages.Status.FACEBOOK_API_IS_BORKEN: ProtoWriter.WriteInt32((int)30, dest);break;
      		case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: ProtoWriter.WriteInt32((int)31, dest);break;
      		case NetMessages.Status.EVENT_NAME_IS_TOO_LONG: ProtoWriter.WriteInt32((int)32, dest);break;
      		case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: ProtoWriter.WriteInt32((int)33, dest);break;
      		case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: ProtoWriter.WriteInt32((int)34, dest);break;
      		case NetMessages.Status.GROUP_ID_IS_INVALID: ProtoWriter.WriteInt32((int)35, dest);break;
      		case NetMessages.Status.INVITATION_CREATION_HAS_FAILED: ProtoWriter.WriteInt32((int)36, dest);break;
      		case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: ProtoWriter.WriteInt32((int)37, dest);break;
      		case NetMessages.Status.INVITATION_DOES_NOT_EXIST: ProtoWriter.WriteInt32((int)38, dest);break;
      		case NetMessages.Status.INVITATION_GUEST_IS_HOST: ProtoWriter.WriteInt32((int)39, dest);break;
      		case NetMessages.Status.RESOURCE_ID_IS_INVALID: ProtoWriter.WriteInt32((int)40, dest);break;
      		case NetMessages.Status.RESOURCE_VERSION_IS_INVALID: ProtoWriter.WriteInt32((int)41, dest);break;
      		case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: ProtoWriter.WriteInt32((int)42, dest);break;
      		case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: ProtoWriter.WriteInt32((int)43, dest);break;
      		case NetMessages.Status.RATING_ID_IS_INVALID: ProtoWriter.WriteInt32((int)44, dest);break;
      		case NetMessages.Status.RATING_FILTER_IS_INVALID: ProtoWriter.WriteInt32((int)45, dest);break;
      		case NetMessages.Status.RATING_LIMIT_IS_INVALID: ProtoWriter.WriteInt32((int)46, dest);break;
      		case NetMessages.Status.RATING_ORDER_IS_INVALID: ProtoWriter.WriteInt32((int)47, dest);break;
      		case NetMessages.Status.RATING_KEY_IS_INVALID: ProtoWriter.WriteInt32((int)48, dest);break;
      		case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: ProtoWriter.WriteInt32((int)49, dest);break;
      		case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: ProtoWriter.WriteInt32((int)50, dest);break;
      		case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: ProtoWriter.WriteInt32((int)51, dest);break;
      		case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: ProtoWriter.WriteInt32((int)52, dest);break;
      		case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: ProtoWriter.WriteInt32((int)53, dest);break;
      		case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32((int)54, dest);break;
      		case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: ProtoWriter.WriteInt32((int)55, dest);break;
      		case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: ProtoWriter.WriteInt32((int)56, dest);break;
      		case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: ProtoWriter.WriteInt32((int)57, dest);break;
      		case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: ProtoWriter.WriteInt32((int)58, dest);break;
      		case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: ProtoWriter.WriteInt32((int)59, dest);break;
      		case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: ProtoWriter.WriteInt32((int)60, dest);break;
      		case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: ProtoWriter.WriteInt32((int)61, dest);break;
      		case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: ProtoWriter.WriteInt32((int)62, dest);break;
      		case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: ProtoWriter.WriteInt32((int)63, dest);break;
      		case NetMessages.Status.REPOSITORY_TYPE_CONFLICT: ProtoWriter.WriteInt32((int)64, dest);break;
      		case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: ProtoWriter.WriteInt32((int)65, dest);break;
      		case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: ProtoWriter.WriteInt32((int)66, dest);break;
      		case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: ProtoWriter.WriteInt32((int)67, dest);break;
      		case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: ProtoWriter.WriteInt32((int)68, dest);break;
      		case NetMessages.Status.TOURNAMENT_NOT_ENTER: ProtoWriter.WriteInt32((int)69, dest);break;
      		case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: ProtoWriter.WriteInt32((int)70, dest);break;
      		case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: ProtoWriter.WriteInt32((int)71, dest);break;
      		case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: ProtoWriter.WriteInt32((int)72, dest);break;
      		case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: ProtoWriter.WriteInt32((int)73, dest);break;
      		case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((int)74, dest);break;
      		case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: ProtoWriter.WriteInt32((int)75, dest);break;
      		case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: ProtoWriter.WriteInt32((int)76, dest);break;
      		case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: ProtoWriter.WriteInt32((int)77, dest);break;
      		case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: ProtoWriter.WriteInt32((int)78, dest);break;
      		case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: ProtoWriter.WriteInt32((int)79, dest);break;
      		case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: ProtoWriter.WriteInt32((int)80, dest);break;
      		case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: ProtoWriter.WriteInt32((int)81, dest);break;
      		case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: ProtoWriter.WriteInt32((int)82, dest);break;
      		case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: ProtoWriter.WriteInt32((int)83, dest);break;
      		case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: ProtoWriter.WriteInt32((int)84, dest);break;
      		case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: ProtoWriter.WriteInt32((int)85, dest);break;
      		case NetMessages.Status.FOREIGN_LOGIN_FAILURE: ProtoWriter.WriteInt32((int)86, dest);break;
      		case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: ProtoWriter.WriteInt32((int)87, dest);break;
      		case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: ProtoWriter.WriteInt32((int)88, dest);break;
      		case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: ProtoWriter.WriteInt32((int)89, dest);break;
      		case NetMessages.Status.AMP_INVALID_MATCH_ID: ProtoWriter.WriteInt32((int)90, dest);break;
      		case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: ProtoWriter.WriteInt32((int)91, dest);break;
      		case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: ProtoWriter.WriteInt32((int)92, dest);break;
      		case NetMessages.Status.AMP_INVALID_MAX_PROGRESS: ProtoWriter.WriteInt32((int)93, dest);break;
      		case NetMessages.Status.AMP_USER_NAME_MISSING: ProtoWriter.WriteInt32((int)94, dest);break;
      		case NetMessages.Status.AMP_HAS_NOT_REGISTERED: ProtoWriter.WriteInt32((int)95, dest);break;
      		case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: ProtoWriter.WriteInt32((int)96, dest);break;
      		case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: ProtoWriter.WriteInt32((int)97, dest);break;
      		case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: ProtoWriter.WriteInt32((int)98, dest);break;
      		case NetMessages.Status.INVALID_CLIENT_VERSION: ProtoWriter.WriteInt32((int)100, dest);break;
      		case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: ProtoWriter.WriteInt32((int)101, dest);break;
      		// Any value without a case, such as an integer cast to Status that names no member,
      		// reaches ThrowEnumException. By that point the field-1 header is already in dest, so
      		// the output holds a partial message when the exception propagates.
      		default: ProtoWriter.ThrowEnumException(dest, val2); break;
      		
      	}
      	// An optional field is emitted only when its Specified flag is true. For strings the value
      	// must also be non-null. If resource_idSpecified is true and resource_id is null, nothing
      	// is written at all: no header and no empty string. An empty non-null string is still
      	// written, as a header followed by a zero length.
      	if(obj.resource_idSpecified)
      	{
      		string val3 = obj.resource_id;
      		if (val3 != null)
      		{
      			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      			ProtoWriter.WriteString(val3, dest);
      		}
      	}
      	// resource_version is a signed int written as a plain varint, not zigzag-encoded. Under
      	// protobuf int32 encoding, a negative value such as -1 is sign-extended and takes ten
      	// bytes on the wire, while a small positive value like 3 takes one.
      	if(obj.resource_versionSpecified)
      	{
      		int val4 = obj.resource_version;
      		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      		ProtoWriter.WriteInt32(val4, dest);
      	}
      	// chunk_index is written as an unsigned varint whenever its flag is set, including the
      	// value 0. The flag alone decides presence, not whether the value is nonzero.
      	if(obj.chunk_indexSpecified)
      	{
      		uint val5 = obj.chunk_index;
      		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      		ProtoWriter.WriteUInt32(val5, dest);
      	}
      	// chunk_count follows the same rule as chunk_index: unsigned varint, gated only by
      	// chunk_countSpecified. The code does not check it against chunk_index.
      	if(obj.chunk_countSpecified)
      	{
      		uint val6 = obj.chunk_count;
      		ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      		ProtoWriter.WriteUInt32(val6, dest);
      	}
      	// data is length-delimited, so the header is followed by the byte count and then the
      	// bytes. A null array with the flag set writes nothing. A zero-length non-null array
      	// writes the header plus a zero length, which a reader can tell apart from an absent
      	// field.
      	if(obj.dataSpecified)
      	{
      		byte[] val7 = obj.data;
      		if (val7 != null)
      		{
      			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
      			ProtoWriter.WriteBytes(val7, dest);
      		}
      	}
      	// chunk_crc32 uses WireType.Fixed32, so WriteUInt32 emits exactly four little-endian bytes
      	// whatever the value. This differs from the varint fields around it. The wire type in the
      	// header must match what the reading side expects for field 7.
      	if(obj.chunk_crc32Specified)
      	{
      		uint val8 = obj.chunk_crc32;
      		ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
      		ProtoWriter.WriteUInt32(val8, dest);
      	}
      	// download_id is the last declared field, written as an unsigned varint when
      	// download_idSpecified is true.
      	if(obj.download_idSpecified)
      	{
      		uint val9 = obj.download_id;
      		ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
      		ProtoWriter.WriteUInt32(val9, dest);
      	}
        // Runs after all known fields, so any extension data stored on obj, such as unknown fields
        // kept from an earlier read, is written after field 8. Objects that hold no extension data
        // add nothing here.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
  
#pragma warning restore 1591, 0612, 3021

}
