/*
 * Converts several NetMessages types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. They are static Read and Write overloads on the serializer model.
 * Each message reader loops over field headers and switches on the field number. It creates the
 * target object only when the first field arrives, and it stores unrecognized fields as extension
 * data. Each message writer emits its known fields in field-number order and then appends that
 * stored extension data, so unknown fields survive a read-then-write round trip. The Status and
 * PortalEvent enums are mapped case by case between named members and fixed integers, so the read
 * and write tables must agree number for number.
 */
using System;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
    {
/// <summary>
/// Fills or creates a PMGetNameResponse from source. Field 1 carries a Status enum and field 2 a
/// name string, and any other field number is kept as extension data. A caller may pass an existing
/// instance to merge into, or null to have one created when the first field arrives.
/// </summary>
private static global::NetMessages.PMGetNameResponse Read(global::NetMessages.PMGetNameResponse instance, global::ProtoBuf.ProtoReader source)
{
     // Holds the decoded Status between the enum switch and the store into instance.status. It is
     // declared outside the loop so it stays in scope after the inner switch. If field 1 appears
     // more than once, each occurrence overwrites it and the last one wins.
     global::NetMessages.Status status = default(global::NetMessages.Status);
     int num;
     // ReadFieldHeader returns the next field number, or zero when the current message ends, so
     // the loop stops at the message boundary. Each case must consume exactly its own field's
     // payload, otherwise the next header read would start in the middle of a value.
     while ((num = source.ReadFieldHeader()) > 0) {
          switch(num) {
               // Any field number other than 1 and 2 lands here. The default label comes first in
               // the source, but the switch still sends 1 and 2 to their own cases because label
               // order does not affect dispatch.
               default:
                    // Lazy creation means a caller-supplied instance is reused, which lets a read
                    // merge into an existing object. NoteObject registers the new object with the
                    // reader's reference tracking before any of its fields are stored.
                    if (instance == null) {
                        global::NetMessages.PMGetNameResponse attempt = new global::NetMessages.PMGetNameResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    // Copies the raw bytes of the unrecognized field into the instance's extension
                    // store instead of discarding them. The matching writer can then re-emit those
                    // bytes through ProtoWriter.AppendExtensionData.
                    source.AppendExtensionData(instance);
                    break;
               // Field 1 is the Status, sent as a varint integer that the switch below translates
               // into a named member.
               case 1:
                    if (instance == null) {
                        global::NetMessages.PMGetNameResponse attempt = new global::NetMessages.PMGetNameResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    // The enum is read as a plain Int32. The wire numbers are not contiguous: 5 to
                    // 8, 10 and 99 have no case, so a peer sending, for example, 10 falls through
                    // to the default branch.
                    int @enum = source.ReadInt32();
                    switch (@enum) {
                         // Worked case: wire value 0 becomes SUCCESS. The local also starts as
                         // default(Status), but instance.status is only assigned when a field 1
                         // has actually been read.
                         case 0:
                              status = global::NetMessages.Status.SUCCESS;
                              break;
                         case 1:
                              status = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                              break;
                         case 2:
                              status = global::NetMessages.Status.USER_NAME_IS_TOO_LONG;
                              break;
                         case 3:
                              status = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                              break;
                         case 4:
                              status = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                              break;
                         // The numbering jumps from 4 to 9 and then from 9 to 11. Each case number
                         // must equal the integer that the PostEventResponse writer below emits
                         // for the same member, for example ACCOUNT_ID_IS_INVALID is 9 in both
                         // directions.
                         case 9:
                              status = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                              break;
                         case 11:
                              status = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                              break;
                         case 12:
                              status = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                              break;
                         case 13:
                              status = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                              break;
                         case 14:
                              status = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                              break;
                         case 15:
                              status = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                              break;
                         case 16:
                              status = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                              break;
                         case 17:
                              status = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                              break;
                         case 18:
                              status = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                              break;
                         case 19:
                              status = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                              break;
                         case 20:
                              status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                              break;
                         case 21:
                              status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                              break;
                         case 22:
                              status = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                              break;
                         case 23:
                              status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                              break;
                         case 24:
                              status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                              break;
                         case 25:
                              status = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                              break;
                         // From 11 through 98 the numbers run without gaps. For example, 26
                         // decodes to FACEBOOK_UID_IS_INVALID and 30 to FACEBOOK_API_IS_BORKEN,
                         // which are the same integers the writer produces for those members.
                         case 26:
                              status = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                              break;
                         case 27:
                              status = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                              break;
                         case 28:
                              status = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                              break;
                         case 29:
                              status = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                              break;
                         case 30:
                              status = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                              break;
                         case 31:
                              status = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                              break;
                         case 32:
                              status = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                              break;
                         case 33:
                              status = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                              break;
                         case 34:
                              status = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                              break;
                         case 35:
                              status = global::NetMessages.Status.GROUP_ID_IS_INVALID;
                              break;
                         case 36:
                              status = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                              break;
                         case 37:
                              status = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                              break;
                         case 38:
                              status = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                              break;
                         case 39:
                              status = global::NetMessages.Status.INVITATION_GUEST_IS_HOST;
                              break;
                         case 40:
                              status = global::NetMessages.Status.RESOURCE_ID_IS_INVALID;
                              break;
                         case 41:
                              status = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                              break;
                         case 42:
                              status = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                              break;
                         case 43:
                              status = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                              break;
                         case 44:
                              status = global::NetMessages.Status.RATING_ID_IS_INVALID;
                              break;
                         case 45:
                              status = global::NetMessages.Status.RATING_FILTER_IS_INVALID;
                              break;
                         // The rating-related members occupy the consecutive range 44 to 55.
                         // Inserting a new member here would require a new wire number in both
                         // this table and the writer, and existing numbers must not shift, or
                         // older peers would decode the wrong member.
                         case 46:
                              status = global::NetMessages.Status.RATING_LIMIT_IS_INVALID;
                              break;
                         case 47:
                              status = global::NetMessages.Status.RATING_ORDER_IS_INVALID;
                              break;
                         case 48:
                              status = global::NetMessages.Status.RATING_KEY_IS_INVALID;
                              break;
                         case 49:
                              status = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                              break;
                         case 50:
                              status = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
                              break;
                         case 51:
                              status = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
                              break;
                         case 52:
                              status = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                              break;
                         case 53:
                              status = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                              break;
                         case 54:
                              status = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                              break;
                         case 55:
                              status = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                              break;
                         case 56:
                              status = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
                              break;
                         case 57:
                              status = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
                              break;
                         // Members are matched by wire integer, not by their position or
                         // underlying value in the C# enum. For example, 58 yields
                         // TOURNAMENT_SCHEDULE_GENRE_INVALID, whatever numeric value the enum
                         // itself assigns to that member.
                         case 58:
                              status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                              break;
                         case 59:
                              status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                              break;
                         case 60:
                              status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                              break;
                         case 61:
                              status = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
                              break;
                         case 62:
                              status = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
                              break;
                         case 63:
                              status = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
                              break;
                         case 64:
                              status = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
                              break;
                         case 65:
                              status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                              break;
                         case 66:
                              status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                              break;
                         case 67:
                              status = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                              break;
                         case 68:
                              status = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                              break;
                         case 69:
                              status = global::NetMessages.Status.TOURNAMENT_NOT_ENTER;
                              break;
                         case 70:
                              status = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                              break;
                         case 71:
                              status = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                              break;
                         case 72:
                              status = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                              break;
                         case 73:
                              status = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                              break;
                         case 74:
                              status = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                              break;
                         // The range 74 to 84 holds the validator-related members. As elsewhere,
                         // each number here has exactly one matching case in the writer below.
                         case 75:
                              status = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                              break;
                         case 76:
                              status = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                              break;
                         case 77:
                              status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
                              break;
                         case 78:
                              status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                              break;
                         case 79:
                              status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                              break;
                         case 80:
                              status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                              break;
                         case 81:
                              status = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                              break;
                         case 82:
                              status = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                              break;
                         case 83:
                              status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                              break;
                         case 84:
                              status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                              break;
                         case 85:
                              status = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                              break;
                         case 86:
                              status = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE;
                              break;
                         case 87:
                              status = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                              break;
                         case 88:
                              status = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
                              break;
                         case 89:
                              status = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
                              break;
                         // The range 90 to 98 is the last unbroken run before the gap at 99.
                         case 90:
                              status = global::NetMessages.Status.AMP_INVALID_MATCH_ID;
                              break;
                         case 91:
                              status = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
                              break;
                         case 92:
                              status = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                              break;
                         case 93:
                              status = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
                              break;
                         case 94:
                              status = global::NetMessages.Status.AMP_USER_NAME_MISSING;
                              break;
                         case 95:
                              status = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED;
                              break;
                         case 96:
                              status = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                              break;
                         case 97:
                              status = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                              break;
                         case 98:
                              status = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
                              break;
                         // After 98 the table skips 99. INVALID_CLIENT_VERSION is 100 and
                         // SUCCESS_NUM_DAYS_TO_EXPIRE is 101, the highest value this reader
                         // accepts.
                         case 100:
                              status = global::NetMessages.Status.INVALID_CLIENT_VERSION;
                              break;
                         case 101:
                              status = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                              break;
                         // Any integer without a case, such as 7, 10, 99, 102 or a negative
                         // number, is passed to ThrowEnumException together with the Status type.
                         // That call reports the integer as an invalid value for that enum.
                         default:
                              source.ThrowEnumException(typeof(global::NetMessages.Status), @enum);
                              break;
                    }
                    // The store happens after the mapping, once for each field-1 occurrence, so
                    // the instance always receives a member chosen by the table above.
                    instance.status = status;
                    break;
               // Field 2 is the name, a length-delimited string.
               case 2:
                    if (instance == null) {
                        global::NetMessages.PMGetNameResponse attempt = new global::NetMessages.PMGetNameResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    // ReadString consumes the length prefix and the UTF-8 bytes. If it yields
                    // null, the existing name on a caller-supplied instance is left in place.
                    string name = source.ReadString();
                    if (name != null) {
                        instance.name = name;
                    }
                    // nameSpecified is set whenever field 2 is on the wire, independently of the
                    // null check above. An empty string therefore still counts as specified, which
                    // lets code using the flag tell an empty name apart from a missing one.
                    instance.nameSpecified = true;
                    break;
          }
     }
     // The instance is still null here only if the caller passed null and the message contained no
     // fields at all. An empty message therefore still produces a fresh object, so callers always
     // get a non-null result.
     if (instance == null) {
         global::NetMessages.PMGetNameResponse attempt = new global::NetMessages.PMGetNameResponse();
         global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
         instance = attempt;
     }
     return instance;
}
/// <summary>
/// Writes a PMLoginRequest as up to three string fields followed by its extension data. The field
/// numbers 1, 2 and 3 must match the cases in the PMLoginRequest reader below.
/// </summary>
private static void Write(global::NetMessages.PMLoginRequest instance, global::ProtoBuf.ProtoWriter dest)
{
     // The type must match exactly: a subclass of PMLoginRequest is refused through
     // ThrowUnexpectedSubtype, because this writer handles only the base type's fields. A null
     // instance fails before that check, since calling GetType on null raises a
     // NullReferenceException.
     if (instance.GetType() != typeof(global::NetMessages.PMLoginRequest)) {
             global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.PMLoginRequest), instance.GetType());
     }
     // pin goes in field 1 with the String wire type, meaning a length prefix followed by the
     // UTF-8 bytes. A null pin writes nothing, so on reading it back the field is absent and the
     // reader leaves pin untouched.
     string pin = instance.pin;
     if (pin != null) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(pin, dest);
     }
     // dob_month goes in field 2 and follows the same rule as pin: it is omitted when null. An
     // empty string is still written, as a zero-length value.
     string dob_month = instance.dob_month;
     if (dob_month != null) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(dob_month, dest);
     }
     // dob_day goes in field 3, and it too is written only when it is not null.
     string dob_day = instance.dob_day;
     if (dob_day != null) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(dob_day, dest);
     }
     // Extension data is written last, after the known fields. For example, if a PMLoginRequest
     // was read from a stream that also held a field 4, that field was captured by the reader's
     // default case and is re-emitted here unchanged.
     global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Uses the same loop shape as the PMGetNameResponse reader. Fields 1 to 3 are strings assigned to
/// pin, dob_month and dob_day, and anything else goes to extension data. These fields have no
/// Specified flag, so whether a field was present can only be told from the string being set.
/// </summary>
private static global::NetMessages.PMLoginRequest Read(global::NetMessages.PMLoginRequest instance, global::ProtoBuf.ProtoReader source)
{
     int num;
     while ((num = source.ReadFieldHeader()) > 0) {
          switch(num) {
               // Unknown field numbers still force the instance to be created, so that the
               // extension data has an object to attach to.
               default:
                    if (instance == null) {
                        global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    source.AppendExtensionData(instance);
                    break;
               case 1:
                    if (instance == null) {
                        global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    // A repeated field 1 overwrites pin, so the last occurrence wins, as for any
                    // non-repeated protobuf scalar field.
                    string pin = source.ReadString();
                    if (pin != null) {
                        instance.pin = pin;
                    }
                    break;
               case 2:
                    if (instance == null) {
                        global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    // dob_month uses field 2 and is assigned only when a non-null string comes
                    // back.
                    string dobMonth = source.ReadString();
                    if (dobMonth != null) {
                        instance.dob_month = dobMonth;
                    }
                    break;
               case 3:
                    if (instance == null) {
                        global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    // dob_day uses field 3 under the same rule. Its field number must match the
                    // one the writer above uses.
                    string dobDay = source.ReadString();
                    if (dobDay != null) {
                        instance.dob_day = dobDay;
                    }
                    break;
          }
     }
     // This covers an empty message read with a null instance, returning a fresh PMLoginRequest
     // rather than null.
     if (instance == null) {
         global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
         global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
         instance = attempt;
     }
     return instance;
}
/// <summary>
/// Writes a PortalEvent enum as field 1 with the Variant wire type. The header is written before
/// the value is mapped, so every caller of this overload gets field number 1.
/// </summary>
private static void Write(global::NetMessages.PortalEvent instance, global::ProtoBuf.ProtoWriter dest)
{
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     // SERVICE_PURCHASE is written as 0 and NON_COMPLETE_PURCHASE as 1. Any other value, such as
     // an integer cast to PortalEvent, goes to ThrowEnumException along with the writer.
     switch (instance) {
          default:
               global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
               break;
          case global::NetMessages.PortalEvent.SERVICE_PURCHASE:
               global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
               break;
          case global::NetMessages.PortalEvent.NON_COMPLETE_PURCHASE:
               global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
               break;
     }
}
/// <summary>
/// Reads only the enum value: unlike the message readers it does not call ReadFieldHeader, so the
/// caller must already have consumed the field header before calling it.
/// </summary>
private static global::NetMessages.PortalEvent Read(global::NetMessages.PortalEvent instance, global::ProtoBuf.ProtoReader source)
{
     // The result starts as default(PortalEvent) and is replaced only when the integer matches a
     // case.
     global::NetMessages.PortalEvent result = default(global::NetMessages.PortalEvent);
     int num = source.ReadInt32();
     // 0 and 1 are the only accepted wire values, matching the writer above. An input of 2, or any
     // other integer, is passed to ThrowEnumException together with the PortalEvent type.
     switch (num) {
          case 0:
               result = global::NetMessages.PortalEvent.SERVICE_PURCHASE;
               break;
          case 1:
               result = global::NetMessages.PortalEvent.NON_COMPLETE_PURCHASE;
               break;
          default:
               source.ThrowEnumException(typeof(global::NetMessages.PortalEvent), num);
               break;
     }
     return result;
}
/// <summary>
/// Serializes a PostEventResponse as a single Status in field 1, followed by its extension data.
/// The Status table here must match the one in the PMGetNameResponse reader, because both translate
/// the same enum.
/// </summary>
private static void Write(global::NetMessages.PostEventResponse instance, global::ProtoBuf.ProtoWriter dest)
{
     // As with PMLoginRequest, only the exact PostEventResponse type is accepted, and subtypes are
     // refused through ThrowUnexpectedSubtype.
     if (instance.GetType() != typeof(global::NetMessages.PostEventResponse)) {
             global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.PostEventResponse), instance.GetType());
     }
     // Status is an enum and therefore a value type, so there is no null or Specified check. Field
     // 1 is written on every call, even for SUCCESS, which encodes as 0.
     global::NetMessages.Status status = instance.status;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     // The lookup is by member rather than by the enum's underlying number, so the wire form stays
     // fixed by these cases even if the C# values of the enum change.
     switch (status) {
          // A Status value without a case, such as an integer cast to Status, is passed to
          // ThrowEnumException with the writer.
          default:
               global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
               break;
          case global::NetMessages.Status.SUCCESS:
               global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
               break;
          case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
               global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
               break;
          case global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
               break;
          case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
               global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
               break;
          case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
               global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
               break;
          // This is the first gap: after USER_NAME_FILTER_IS_NOT_AVAILABLE at 4, the next member
          // written is ACCOUNT_ID_IS_INVALID at 9. Nothing is written as 5 to 8 or 10, which the
          // reader above would reject.
          case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
               break;
          case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
               global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
               break;
          case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
               break;
          case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
               global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
               break;
          case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
               global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
               break;
          case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
               break;
          case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
               global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
               break;
          case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
               global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
               break;
          case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
               break;
          case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
               global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
               break;
          case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
               global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
               break;
          case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
               break;
          case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
               global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
               break;
          case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
               global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
               break;
          case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
               break;
          case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
               global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
               break;
          // Worked example: a response holding FACEBOOK_UID_IS_INVALID produces the field-1 header
          // and then the varint 26, which the PMGetNameResponse reader decodes back to the same
          // member.
          case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
               break;
          case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
               break;
          case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
               global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
               break;
          case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
               global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
               break;
          case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
               global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
               break;
          case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
               global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
               break;
          case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
               break;
          case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
               global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
               break;
          case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
               global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
               break;
          case global::NetMessages.Status.GROUP_ID_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
               break;
          case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
               global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
               break;
          case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
               global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
               break;
          case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
               global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
               break;
          case global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
               global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
               break;
          case global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
               break;
          case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
               break;
          case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
               break;
          case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
               break;
          // From here through 55 the rating-related members are written as consecutive integers
          // starting at 44.
          case global::NetMessages.Status.RATING_ID_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
               break;
          case global::NetMessages.Status.RATING_FILTER_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
               break;
          case global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
               break;
          case global::NetMessages.Status.RATING_ORDER_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
               break;
          case global::NetMessages.Status.RATING_KEY_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
               break;
          case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
               global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
               break;
          case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
               global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
               break;
          case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
               global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
               break;
          case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
               global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
               break;
          case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
               global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
               break;
          case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
               global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
               break;
          case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
               global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
               break;
          case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
               global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
               break;
          case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
               global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
               break;
          // ACCOUNT_ID_ALREADY_EXISTS is written as 61, so it sits between tournament and
          // repository members on the wire. Its place is fixed by this number, not by grouping,
          // and the reader uses the same 61.
          case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
               global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
               break;
          case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
               global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
               break;
          case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
               global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
               break;
          case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
               global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
               global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
               break;
          case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
               global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
               global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
               global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
               global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
               global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
               global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
               break;
          case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
               global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
               global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
               global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
               global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
               global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
               global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
               global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
               global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
               global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
               global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
               global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
               break;
          case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
               global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
               break;
          case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
               global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
               break;
          case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE:
               global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
               break;
          case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
               break;
          case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
               break;
          case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
               global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
               break;
          // The range 90 to 98 is written here. Nothing maps to 99, matching the gap in the
          // reader.
          case global::NetMessages.Status.AMP_INVALID_MATCH_ID:
               global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
               break;
          case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
               global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
               break;
          case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
               global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
               break;
          case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
               global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
               break;
          case global::NetMessages.Status.AMP_USER_NAME_MISSING:
               global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
               break;
          case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED:
               global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
               break;
          case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
               global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
               break;
          case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
               break;
          case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
               global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
               break;
          // The two highest wire values are 100 and 101. Adding a member means choosing a new
          // unused integer here and adding the same integer to the reader's table.
          case global::NetMessages.Status.INVALID_CLIENT_VERSION:
               global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
               break;
          case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
               global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
               break;
     }
     // Fields that the reader stored as extension data on this response are appended after the
     // status, so they survive a read-then-write round trip.
     global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    }
}
