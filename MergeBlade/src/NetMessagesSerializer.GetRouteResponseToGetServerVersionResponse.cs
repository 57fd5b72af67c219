/*
 * Converts the route and server-version network messages to and from the protocol-buffers wire
 * format, using protobuf-net's ProtoReader and ProtoWriter inside a partial TypeModel. Each Write
 * rejects any runtime subtype, emits its known fields in field-number order, and ends by appending
 * the instance's stored extension data. Each Read loops over field headers, applies the fields it
 * knows, and stores the rest as extension data, so unrecognised fields can be written out again
 * after a read. Nested messages go to the Read or Write overload for their own type, between
 * StartSubItem and EndSubItem calls, so these overloads call one another by overload resolution on
 * the field's type. Each Read creates its target lazily and still returns a new instance when the
 * input holds no fields.
 */
using System;
using ProtoBuf.Meta;
namespace Merge.Blade {
public sealed partial class NetMessagesSerializer : TypeModel {
private static global::NetMessages.GetRouteRequest Read(global::NetMessages.GetRouteRequest @object, global::ProtoBuf.ProtoReader source)
{
	int fieldNumber;
	// ReadFieldHeader returns zero once the current message or sub-item has no more fields, which
	// ends the loop; a positive value is the number of the field just read.
	while((fieldNumber = source.ReadFieldHeader())>0) {
		switch (fieldNumber)
		{
			case 1: { 
				// Creates the instance on first use and registers it with the reader through
				// NoteObject before any field is stored on it. Every branch repeats this step, so
				// the object exists whichever field arrives first.
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteRequest(), source); }
				var tmp = @object.client_info;
				// client_info is a nested message. StartSubItem opens its length-delimited scope
				// and returns a token, and EndSubItem must get that same token back to close the
				// scope. In between, the Read overload for client_info's type consumes only that
				// scope and receives the current value to build on.
				var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var newObject = Read(tmp, source);
				global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
				// A null result leaves the existing client_info as it was; otherwise the returned
				// object replaces it.
				if (newObject != null) { @object.client_info = newObject; }
				break; }
			default: {
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteRequest(), source); }
				// Unknown field numbers are kept in the object's extension data rather than
				// dropped, so a later AppendExtensionData on a writer can emit them again.
				source.AppendExtensionData(@object);
				break; }
		} // switch fieldNumber
	} // while read fields
	// An empty message never enters the loop body, so in that case this is the only place the
	// instance is created. For example, zero bytes of input still yield a new GetRouteRequest
	// whose client_info is whatever its constructor set.
	if(@object == null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteRequest(), source); }
	return @object;
}
				/// <summary>
				/// Writes a GetRouteResponse as field 1, status, then field 2, server, then the
				/// preserved extension data.
				/// </summary>
				private static void Write(global::NetMessages.GetRouteResponse instance, global::ProtoBuf.ProtoWriter dest) {
					
		// The serializer handles only this exact type, so an instance of any derived class throws
		// here before anything is written.
		if(instance.GetType() != typeof(global::NetMessages.GetRouteResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRouteResponse), instance.GetType()); }
		{var tmp = instance.status;
		// status is written on every call, even when it holds SUCCESS, because no default-value
		// check comes before the header. It is sent as a varint.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Each enum member is mapped to an explicit wire number instead of relying on the enum's
		// underlying value, so these numbers, together with the matching cases in Read, define the
		// encoding. The numbers are not contiguous: 5 to 8, 10 and 99 have no member in this
		// table.
		switch(tmp)
		{
		case global::NetMessages.Status.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
		case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
		case global::NetMessages.Status.USER_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
		case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
		case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
		// Example: ACCOUNT_ID_IS_INVALID is sent as 9, the first number after the gap from 5 to 8;
		// OS_VERSION_IS_TOO_SHORT then skips 10 and is sent as 11.
		case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
		case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); break;
		case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); break;
		case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest); break;
		case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest); break;
		case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest); break;
		case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest); break;
		case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest); break;
		case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest); break;
		case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest); break;
		case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest); break;
		case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest); break;
		case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest); break;
		case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest); break;
		case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest); break;
		case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest); break;
		case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest); break;
		case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest); break;
		case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest); break;
		case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest); break;
		case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest); break;
		case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest); break;
		case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest); break;
		case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest); break;
		case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest); break;
		case global::NetMessages.Status.GROUP_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest); break;
		case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest); break;
		case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest); break;
		case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest); break;
		case global::NetMessages.Status.INVITATION_GUEST_IS_HOST: global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest); break;
		case global::NetMessages.Status.RESOURCE_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest); break;
		case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest); break;
		case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest); break;
		case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest); break;
		case global::NetMessages.Status.RATING_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest); break;
		case global::NetMessages.Status.RATING_FILTER_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest); break;
		case global::NetMessages.Status.RATING_LIMIT_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)46, dest); break;
		case global::NetMessages.Status.RATING_ORDER_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)47, dest); break;
		case global::NetMessages.Status.RATING_KEY_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)48, dest); break;
		case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)49, dest); break;
		case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest); break;
		case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest); break;
		case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest); break;
		case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest); break;
		case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest); break;
		case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest); break;
		case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)56, dest); break;
		case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)57, dest); break;
		case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)58, dest); break;
		case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)59, dest); break;
		case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)60, dest); break;
		case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)61, dest); break;
		case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)62, dest); break;
		case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)63, dest); break;
		case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT: global::ProtoBuf.ProtoWriter.WriteInt32((int)64, dest); break;
		case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)65, dest); break;
		case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)66, dest); break;
		case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)67, dest); break;
		case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)68, dest); break;
		case global::NetMessages.Status.TOURNAMENT_NOT_ENTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)69, dest); break;
		case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)70, dest); break;
		case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)71, dest); break;
		case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)72, dest); break;
		case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)73, dest); break;
		case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)74, dest); break;
		case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)75, dest); break;
		case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: global::ProtoBuf.ProtoWriter.WriteInt32((int)76, dest); break;
		case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: global::ProtoBuf.ProtoWriter.WriteInt32((int)77, dest); break;
		case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: global::ProtoBuf.ProtoWriter.WriteInt32((int)78, dest); break;
		case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: global::ProtoBuf.ProtoWriter.WriteInt32((int)79, dest); break;
		case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: global::ProtoBuf.ProtoWriter.WriteInt32((int)80, dest); break;
		case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)81, dest); break;
		case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32((int)82, dest); break;
		case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: global::ProtoBuf.ProtoWriter.WriteInt32((int)83, dest); break;
		case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)84, dest); break;
		case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32((int)85, dest); break;
		case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32((int)86, dest); break;
		case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)87, dest); break;
		case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)88, dest); break;
		case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: global::ProtoBuf.ProtoWriter.WriteInt32((int)89, dest); break;
		case global::NetMessages.Status.AMP_INVALID_MATCH_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)90, dest); break;
		case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)91, dest); break;
		case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)92, dest); break;
		case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)93, dest); break;
		case global::NetMessages.Status.AMP_USER_NAME_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)94, dest); break;
		case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED: global::ProtoBuf.ProtoWriter.WriteInt32((int)95, dest); break;
		case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: global::ProtoBuf.ProtoWriter.WriteInt32((int)96, dest); break;
		case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)97, dest); break;
		case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: global::ProtoBuf.ProtoWriter.WriteInt32((int)98, dest); break;
		// The table skips 99 here, so INVALID_CLIENT_VERSION is sent as 100 and the last member,
		// SUCCESS_NUM_DAYS_TO_EXPIRE, as 101.
		case global::NetMessages.Status.INVALID_CLIENT_VERSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest); break;
		case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest); break;
		// A status with no case above, such as an integer cast to Status that matches no listed
		// member, reaches ThrowEnumException, which throws. The field header has already been
		// written by then.
		default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.status); break; }
}
{var tmp = instance.server; 
// server is optional. A null server writes nothing for field 2, and a reader then leaves its own
// server value as it was.
if(tmp!=null) {
	// Field 2 uses the length-delimited wire type because it holds a nested message.
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
	// StartSubItem returns the token that EndSubItem needs to close the nested message. The Write
	// overload chosen by tmp's static type writes the server's fields in between.
	var sub = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
	 Write(tmp, dest);
	global::ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
}}
// Extension data goes last, so unknown fields gathered by an earlier Read follow the known ones in
// the output.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads a GetRouteResponse. Field 1 is mapped from its wire number back to a Status member, and
/// field 2 is read into the nested server message. The result is never null.
/// </summary>
private static global::NetMessages.GetRouteResponse Read(global::NetMessages.GetRouteResponse @object, global::ProtoBuf.ProtoReader source)
{
	int fieldNumber;
	// Fields may arrive in any order or more than once. Each field-1 case overwrites status, so
	// when field 1 repeats, the last value read wins.
	while((fieldNumber = source.ReadFieldHeader())>0) {
		switch (fieldNumber)
		{
			// The object is created lazily in each case, so a response whose first field is 2 or
			// an unknown number is still created before that field is applied.
			case 1: { 
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteResponse(), source); }
				// The status arrives as a varint read as a 32-bit integer and is translated
				// through the table below, which is the inverse of the table in Write.
				var value = source.ReadInt32();
				switch (value)
				{
				case (int)0: @object.status = global::NetMessages.Status.SUCCESS; break;
				case (int)1: @object.status = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
				case (int)2: @object.status = global::NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
				case (int)3: @object.status = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
				case (int)4: @object.status = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
				// Example: a wire value of 9 sets ACCOUNT_ID_IS_INVALID, while 5, 6, 7, 8 or 10
				// fall to the default branch.
				case (int)9: @object.status = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
				case (int)11: @object.status = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
				case (int)12: @object.status = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
				case (int)13: @object.status = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
				case (int)14: @object.status = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
				case (int)15: @object.status = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
				case (int)16: @object.status = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
				case (int)17: @object.status = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
				case (int)18: @object.status = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
				case (int)19: @object.status = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
				case (int)20: @object.status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
				case (int)21: @object.status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
				case (int)22: @object.status = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
				case (int)23: @object.status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
				case (int)24: @object.status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
				case (int)25: @object.status = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
				case (int)26: @object.status = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
				case (int)27: @object.status = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
				case (int)28: @object.status = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
				case (int)29: @object.status = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
				case (int)30: @object.status = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
				case (int)31: @object.status = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
				case (int)32: @object.status = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
				case (int)33: @object.status = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
				case (int)34: @object.status = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
				case (int)35: @object.status = global::NetMessages.Status.GROUP_ID_IS_INVALID; break;
				case (int)36: @object.status = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
				case (int)37: @object.status = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
				case (int)38: @object.status = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
				case (int)39: @object.status = global::NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
				case (int)40: @object.status = global::NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
				case (int)41: @object.status = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
				case (int)42: @object.status = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
				case (int)43: @object.status = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
				case (int)44: @object.status = global::NetMessages.Status.RATING_ID_IS_INVALID; break;
				case (int)45: @object.status = global::NetMessages.Status.RATING_FILTER_IS_INVALID; break;
				case (int)46: @object.status = global::NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
				case (int)47: @object.status = global::NetMessages.Status.RATING_ORDER_IS_INVALID; break;
				case (int)48: @object.status = global::NetMessages.Status.RATING_KEY_IS_INVALID; break;
				case (int)49: @object.status = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
				case (int)50: @object.status = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
				case (int)51: @object.status = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
				case (int)52: @object.status = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
				case (int)53: @object.status = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
				case (int)54: @object.status = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
				case (int)55: @object.status = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
				case (int)56: @object.status = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
				case (int)57: @object.status = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
				case (int)58: @object.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
				case (int)59: @object.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
				case (int)60: @object.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
				case (int)61: @object.status = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
				case (int)62: @object.status = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
				case (int)63: @object.status = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
				case (int)64: @object.status = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
				case (int)65: @object.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
				case (int)66: @object.status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
				case (int)67: @object.status = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
				case (int)68: @object.status = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
				case (int)69: @object.status = global::NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
				case (int)70: @object.status = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
				case (int)71: @object.status = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
				case (int)72: @object.status = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
				case (int)73: @object.status = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
				case (int)74: @object.status = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
				case (int)75: @object.status = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
				case (int)76: @object.status = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
				case (int)77: @object.status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
				case (int)78: @object.status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
				case (int)79: @object.status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
				case (int)80: @object.status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
				case (int)81: @object.status = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
				case (int)82: @object.status = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
				case (int)83: @object.status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
				case (int)84: @object.status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
				case (int)85: @object.status = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
				case (int)86: @object.status = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
				case (int)87: @object.status = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
				case (int)88: @object.status = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
				case (int)89: @object.status = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
				case (int)90: @object.status = global::NetMessages.Status.AMP_INVALID_MATCH_ID; break;
				case (int)91: @object.status = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
				case (int)92: @object.status = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
				case (int)93: @object.status = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
				case (int)94: @object.status = global::NetMessages.Status.AMP_USER_NAME_MISSING; break;
				case (int)95: @object.status = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
				case (int)96: @object.status = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
				case (int)97: @object.status = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
				case (int)98: @object.status = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
				case (int)100: @object.status = global::NetMessages.Status.INVALID_CLIENT_VERSION; break;
				case (int)101: @object.status = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
				// A number with no case, such as 10, 99 or 102, makes ThrowEnumException throw
				// with the Status type and that value. Reading stops there, and no undefined
				// member is stored.
				default: source.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
				}
				break; }
			// Field 2 follows the same nested pattern as client_info in the GetRouteRequest
			// reader: the current server value is passed to its Read overload, and the scope
			// opened by StartSubItem is closed by EndSubItem with the same token.
			case 2: { 
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteResponse(), source); }
				var tmp = @object.server;
				var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var newObject = Read(tmp, source);
				global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
				// A null result keeps the previous server value; otherwise the returned object is
				// stored.
				if (newObject != null) { @object.server = newObject; }
				break; }
			// Any field number other than 1 and 2 is stored as extension data, where the Write
			// above picks it up again.
			default: {
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteResponse(), source); }
				source.AppendExtensionData(@object);
				break; }
		} // switch fieldNumber
	} // while read fields
	// @object can still be null here only when the input had no fields. The new instance then
	// holds whatever status and server its constructor gives.
	if(@object == null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteResponse(), source); }
	return @object;
}
				/// <summary>
				/// GetServerVersionRequest has no known fields, so writing it consists only of the
				/// exact-type check followed by its extension data.
				/// </summary>
				private static void Write(global::NetMessages.GetServerVersionRequest instance, global::ProtoBuf.ProtoWriter dest) {
					
		// Same exact-type rule as the other Write overloads: an instance of a subclass throws.
		if(instance.GetType() != typeof(global::NetMessages.GetServerVersionRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetServerVersionRequest), instance.GetType()); }
// Unknown fields captured by the Read for this type are the only content this Write can emit.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// The switch has only a default branch, so every field in the input is treated as unknown and kept
/// as extension data.
/// </summary>
private static global::NetMessages.GetServerVersionRequest Read(global::NetMessages.GetServerVersionRequest @object, global::ProtoBuf.ProtoReader source)
{
	int fieldNumber;
	while((fieldNumber = source.ReadFieldHeader())>0) {
		switch (fieldNumber)
		{
			default: {
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetServerVersionRequest(), source); }
				source.AppendExtensionData(@object);
				break; }
		} // switch fieldNumber
	} // while read fields
	// With no fields in the input, this creates and returns a new, empty request.
	if(@object == null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetServerVersionRequest(), source); }
	return @object;
}
				/// <summary>
				/// Writes GetServerVersionResponse with its single known field, version, as field
				/// 1, followed by extension data.
				/// </summary>
				private static void Write(global::NetMessages.GetServerVersionResponse instance, global::ProtoBuf.ProtoWriter dest) {
					
		if(instance.GetType() != typeof(global::NetMessages.GetServerVersionResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetServerVersionResponse), instance.GetType()); }
{var tmp = instance.version; 
// A null version is left out entirely, so null and an empty string differ on the wire: an empty
// string still writes field 1 with length zero.
if(tmp!=null) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	// WriteString writes the string as UTF-8 behind a length prefix, matching the String wire type
	// given in the header above.
	global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
}}
// Extension data follows the version field, as in the other Write overloads.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
}
}
