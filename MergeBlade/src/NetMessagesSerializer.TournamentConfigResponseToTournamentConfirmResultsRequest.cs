/*
 * Converts three tournament network messages to and from the protobuf wire format through the
 * ProtoReader and ProtoWriter passed in: it reads a config request, writes and reads a config
 * response, and writes a confirm-results request. Each reader walks field headers until the
 * message ends, creates the object lazily unless the caller supplied one, and sends unrecognised
 * field numbers into the object's extension data. Each writer first rejects any subclass, then
 * emits known fields in ascending field-number order, and appends that stored extension data last,
 * so unknown fields survive a read followed by a write. The response's Status enum crosses the
 * wire through two explicit number tables, one in Write and its inverse in Read, and the two must
 * agree. No state is kept between calls; the only thing shared is what each message object carries
 * from a read to a later write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade {
public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Reads a TournamentConfigRequest: field 1 is schedule_script, field 2 is description_script. A
  /// repeated field overwrites the earlier value.
  /// </summary>
  static NetMessages.TournamentConfigRequest Read(NetMessages.TournamentConfigRequest obj, ProtoBuf.ProtoReader reader) {
    // num receives only the field number of each header; the wire type from that same header stays
    // in the reader and is used by the next ReadString or AppendExtensionData call.
    int num;
    // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Fields are
    // handled in the order they appear on the wire, so a message carrying field 2 before field 1
    // produces the same object.
    while ((num = reader.ReadFieldHeader()) > 0) {
      // Dispatch uses the field number alone; each branch then consumes that field's value before
      // the loop reads the next header.
      switch (num) {
        case 1: {
          // The object is created only when the first field is met, so a caller-supplied instance
          // is filled in place. NoteObject registers a new instance with the reader for reference
          // tracking.
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigRequest(), reader);
          string x;
          // A null read leaves any earlier schedule_script in place instead of clearing it.
          if ((x = reader.ReadString()) != null) {
            // A later field 1 replaces an earlier one: reading "a" and then "b" leaves
            // schedule_script as "b".
            obj.schedule_script = x;
          }
          break;
        }
        case 2: {
          // Each branch repeats the null check, so whichever field comes first on the wire creates
          // the instance, and every later branch finds it already set.
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigRequest(), reader);
          string x;
          if ((x = reader.ReadString()) != null) {
            // As with field 1, the last occurrence of field 2 wins.
            obj.description_script = x;
          }
          // The Specified flag is set even when ReadString yields null, so it records that field 2
          // was present on the wire, not that a value was stored. schedule_script has no such
          // flag, so its presence cannot be told from an unchanged value.
          obj.description_scriptSpecified = true;
          break;
        }
        // Every field number except 1 and 2 lands here, including 3, which this message does not
        // define.
        default:
        // The instance must exist before AppendExtensionData, because the field's bytes are stored
        // on it.
        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigRequest(), reader);
        // Unknown field numbers are stored on the object instead of being skipped, which lets
        // Write replay them later.
        reader.AppendExtensionData(obj);
        break;
      }
    }

    // An empty message still yields a new, non-null instance; callers never get null back.
    if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigRequest(), reader);
    // The result is the caller's obj when one was passed in, or else the instance created on the
    // first field or just above. That is the same object NoteObject registered.
    return obj;
  }
  /// <summary>
  /// Writes status, then the optional uuid and comment, then extension data, in ascending
  /// field-number order.
  /// </summary>
  static void Write(NetMessages.TournamentConfigResponse obj, ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted. Any subclass throws before a single byte is written, so
    // output is never partial for that case.
    if (obj.GetType() != typeof(NetMessages.TournamentConfigResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentConfigResponse), obj.GetType());
    // The status is read into x once, so the switch and the exception in its default case see the
    // same value.
    NetMessages.Status x = obj.status;
    // Status is written on every call, even for SUCCESS, which costs two bytes: header 0x08, that
    // is (1 << 3) | Varint 0, then 0x00. Every code in the table is below 128, so it fits in one
    // varint byte; for example, 101 is sent as 0x65.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // The wire number comes from this table, not from the enum's own numeric value, so reordering
    // or renumbering Status members does not change what is sent. A new member needs a case here
    // and in Read, or writing it throws.
    switch (x) {
      // SUCCESS goes out as an explicit 0 instead of being left out, so a reader always meets
      // field 1 and assigns status from the wire.
      case NetMessages.Status.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32((int)(0), writer); break;
      case NetMessages.Status.USER_NAME_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)(1), writer); break;
      case NetMessages.Status.USER_NAME_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)(2), writer); break;
      case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)(3), writer); break;
      case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(4), writer); break;
      // No member is written as 5 through 8; numbering picks up again at 9 here and at 11 on the
      // next line, which also leaves 10 unused.
      case NetMessages.Status.ACCOUNT_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(9), writer); break;
      case NetMessages.Status.OS_VERSION_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)(11), writer); break;
      case NetMessages.Status.OS_VERSION_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)(12), writer); break;
      case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)(13), writer); break;
      case NetMessages.Status.HW_VERSION_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)(14), writer); break;
      case NetMessages.Status.HW_VERSION_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)(15), writer); break;
      case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)(16), writer); break;
      case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)(17), writer); break;
      case NetMessages.Status.DEVICE_ID_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)(18), writer); break;
      case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)(19), writer); break;
      case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)(20), writer); break;
      case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)(21), writer); break;
      case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)(22), writer); break;
      case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32((int)(23), writer); break;
      case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)(24), writer); break;
      case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: ProtoBuf.ProtoWriter.WriteInt32((int)(25), writer); break;
      case NetMessages.Status.FACEBOOK_UID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(26), writer); break;
      case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(27), writer); break;
      case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)(28), writer); break;
      case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: ProtoBuf.ProtoWriter.WriteInt32((int)(29), writer); break;
      case NetMessages.Status.FACEBOOK_API_IS_BORKEN: ProtoBuf.ProtoWriter.WriteInt32((int)(30), writer); break;
      case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: ProtoBuf.ProtoWriter.WriteInt32((int)(31), writer); break;
      case NetMessages.Status.EVENT_NAME_IS_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32((int)(32), writer); break;
      case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: ProtoBuf.ProtoWriter.WriteInt32((int)(33), writer); break;
      // Every code from 31 upward is consecutive until the gap before 100, so the table position
      // and the wire number differ by a fixed amount only inside each run.
      case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: ProtoBuf.ProtoWriter.WriteInt32((int)(34), writer); break;
      case NetMessages.Status.GROUP_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(35), writer); break;
      case NetMessages.Status.INVITATION_CREATION_HAS_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)(36), writer); break;
      case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: ProtoBuf.ProtoWriter.WriteInt32((int)(37), writer); break;
      case NetMessages.Status.INVITATION_DOES_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)(38), writer); break;
      case NetMessages.Status.INVITATION_GUEST_IS_HOST: ProtoBuf.ProtoWriter.WriteInt32((int)(39), writer); break;
      case NetMessages.Status.RESOURCE_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(40), writer); break;
      case NetMessages.Status.RESOURCE_VERSION_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(41), writer); break;
      case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(42), writer); break;
      case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(43), writer); break;
      case NetMessages.Status.RATING_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(44), writer); break;
      case NetMessages.Status.RATING_FILTER_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(45), writer); break;
      case NetMessages.Status.RATING_LIMIT_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(46), writer); break;
      case NetMessages.Status.RATING_ORDER_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(47), writer); break;
      case NetMessages.Status.RATING_KEY_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(48), writer); break;
      case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(49), writer); break;
      case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: ProtoBuf.ProtoWriter.WriteInt32((int)(50), writer); break;
      case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: ProtoBuf.ProtoWriter.WriteInt32((int)(51), writer); break;
      case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: ProtoBuf.ProtoWriter.WriteInt32((int)(52), writer); break;
      case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: ProtoBuf.ProtoWriter.WriteInt32((int)(53), writer); break;
      case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: ProtoBuf.ProtoWriter.WriteInt32((int)(54), writer); break;
      case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: ProtoBuf.ProtoWriter.WriteInt32((int)(55), writer); break;
      case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(56), writer); break;
      case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: ProtoBuf.ProtoWriter.WriteInt32((int)(57), writer); break;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(58), writer); break;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(59), writer); break;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(60), writer); break;
      case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: ProtoBuf.ProtoWriter.WriteInt32((int)(61), writer); break;
      case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)(62), writer); break;
      case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)(63), writer); break;
      case NetMessages.Status.REPOSITORY_TYPE_CONFLICT: ProtoBuf.ProtoWriter.WriteInt32((int)(64), writer); break;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(65), writer); break;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: ProtoBuf.ProtoWriter.WriteInt32((int)(66), writer); break;
      case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: ProtoBuf.ProtoWriter.WriteInt32((int)(67), writer); break;
      case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)(68), writer); break;
      case NetMessages.Status.TOURNAMENT_NOT_ENTER: ProtoBuf.ProtoWriter.WriteInt32((int)(69), writer); break;
      case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)(70), writer); break;
      case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)(71), writer); break;
      case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: ProtoBuf.ProtoWriter.WriteInt32((int)(72), writer); break;
      case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: ProtoBuf.ProtoWriter.WriteInt32((int)(73), writer); break;
      case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(74), writer); break;
      case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: ProtoBuf.ProtoWriter.WriteInt32((int)(75), writer); break;
      case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: ProtoBuf.ProtoWriter.WriteInt32((int)(76), writer); break;
      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: ProtoBuf.ProtoWriter.WriteInt32((int)(77), writer); break;
      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: ProtoBuf.ProtoWriter.WriteInt32((int)(78), writer); break;
      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: ProtoBuf.ProtoWriter.WriteInt32((int)(79), writer); break;
      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: ProtoBuf.ProtoWriter.WriteInt32((int)(80), writer); break;
      case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(81), writer); break;
      case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32((int)(82), writer); break;
      case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: ProtoBuf.ProtoWriter.WriteInt32((int)(83), writer); break;
      case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: ProtoBuf.ProtoWriter.WriteInt32((int)(84), writer); break;
      case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: ProtoBuf.ProtoWriter.WriteInt32((int)(85), writer); break;
      case NetMessages.Status.FOREIGN_LOGIN_FAILURE: ProtoBuf.ProtoWriter.WriteInt32((int)(86), writer); break;
      case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: ProtoBuf.ProtoWriter.WriteInt32((int)(87), writer); break;
      case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: ProtoBuf.ProtoWriter.WriteInt32((int)(88), writer); break;
      case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: ProtoBuf.ProtoWriter.WriteInt32((int)(89), writer); break;
      case NetMessages.Status.AMP_INVALID_MATCH_ID: ProtoBuf.ProtoWriter.WriteInt32((int)(90), writer); break;
      case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)(91), writer); break;
      case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: ProtoBuf.ProtoWriter.WriteInt32((int)(92), writer); break;
      case NetMessages.Status.AMP_INVALID_MAX_PROGRESS: ProtoBuf.ProtoWriter.WriteInt32((int)(93), writer); break;
      case NetMessages.Status.AMP_USER_NAME_MISSING: ProtoBuf.ProtoWriter.WriteInt32((int)(94), writer); break;
      case NetMessages.Status.AMP_HAS_NOT_REGISTERED: ProtoBuf.ProtoWriter.WriteInt32((int)(95), writer); break;
      case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: ProtoBuf.ProtoWriter.WriteInt32((int)(96), writer); break;
      case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(97), writer); break;
      case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: ProtoBuf.ProtoWriter.WriteInt32((int)(98), writer); break;
      // 99 is skipped, so INVALID_CLIENT_VERSION is 100; the read table skips 99 in the same way.
      case NetMessages.Status.INVALID_CLIENT_VERSION: ProtoBuf.ProtoWriter.WriteInt32((int)(100), writer); break;
      case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: ProtoBuf.ProtoWriter.WriteInt32((int)(101), writer); break;
      // By the time this throws, the field 1 header has already gone to the writer, so the writer
      // holds that header with no value after it.
      default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, x); break;
    }

    // Both conditions must hold. A uuid that is specified but null writes nothing, so after a
    // round trip it comes back as unspecified. The header here is (2 << 3) | 2 = 0x12.
    if (obj.uuidSpecified) {
      // The property is read once into val, so the null check and the write use the same string.
      string val = obj.uuid;
      if (val != null) {
        // The header is written only inside the null check, together with its value, so a field 2
        // header is never left without a value.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        // WriteString writes a varint byte length and then the UTF-8 bytes. For example, "abc"
        // becomes 0x12 0x03 followed by three bytes. An empty string still goes out as 0x12 0x00,
        // unlike null, which writes nothing.
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    // comment follows the same two-condition rule as uuid, so a comment that is specified but null
    // also comes back unspecified after a round trip.
    if (obj.commentSpecified) {
      string val = obj.comment;
      if (val != null) {
        // The field 3 header is (3 << 3) | 2 = 0x1A. Because it comes after field 2, the output
        // stays in ascending field order.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    // Unknown fields kept by an earlier read are written back after the known ones. A message read
    // and then written unchanged keeps them.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a TournamentConfigResponse: field 1 is status, field 2 is uuid, field 3 is comment, and
  /// anything else is kept as extension data.
  /// </summary>
  static NetMessages.TournamentConfigResponse Read(NetMessages.TournamentConfigResponse obj, ProtoBuf.ProtoReader reader) {
    // val starts at default(Status) but is copied into obj.status only when field 1 arrives, so a
    // message without field 1 leaves status as the constructor set it. If field 1 occurs more than
    // once, the last occurrence wins.
    NetMessages.Status val = default(NetMessages.Status);
    // num holds the field number of each header; the loop below works exactly like the one in the
    // request reader.
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // The instance is created before the status is decoded, so even a message whose only
          // field 1 throws has registered a new object with the reader.
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
          int x;
          // ReadInt32 decodes the varint. The raw number stays in x so the default case can report
          // the exact value it could not map.
          switch (x = reader.ReadInt32()) {
            // This table is the inverse of the one in Write: 0 comes back as SUCCESS, and 101
            // comes back as SUCCESS_NUM_DAYS_TO_EXPIRE.
            case 0: val = NetMessages.Status.SUCCESS; break;
            case 1: val = NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
            case 2: val = NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
            case 3: val = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
            case 4: val = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
            case 9: val = NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
            case 11: val = NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
            case 12: val = NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
            case 13: val = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
            case 14: val = NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
            case 15: val = NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
            case 16: val = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
            case 17: val = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
            case 18: val = NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
            case 19: val = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
            case 20: val = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
            case 21: val = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
            case 22: val = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
            case 23: val = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
            case 24: val = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
            case 25: val = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
            case 26: val = NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
            case 27: val = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
            case 28: val = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
            case 29: val = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
            case 30: val = NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
            case 31: val = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
            case 32: val = NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
            case 33: val = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
            case 34: val = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
            case 35: val = NetMessages.Status.GROUP_ID_IS_INVALID; break;
            case 36: val = NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
            case 37: val = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
            case 38: val = NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
            case 39: val = NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
            case 40: val = NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
            case 41: val = NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
            case 42: val = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
            case 43: val = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
            case 44: val = NetMessages.Status.RATING_ID_IS_INVALID; break;
            case 45: val = NetMessages.Status.RATING_FILTER_IS_INVALID; break;
            case 46: val = NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
            case 47: val = NetMessages.Status.RATING_ORDER_IS_INVALID; break;
            case 48: val = NetMessages.Status.RATING_KEY_IS_INVALID; break;
            case 49: val = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
            case 50: val = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
            case 51: val = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
            case 52: val = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
            case 53: val = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
            case 54: val = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
            case 55: val = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
            case 56: val = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
            case 57: val = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
            case 58: val = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
            case 59: val = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
            case 60: val = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
            case 61: val = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
            case 62: val = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
            case 63: val = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
            case 64: val = NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
            case 65: val = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
            case 66: val = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
            case 67: val = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
            case 68: val = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
            case 69: val = NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
            case 70: val = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
            case 71: val = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
            case 72: val = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
            case 73: val = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
            case 74: val = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
            case 75: val = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
            case 76: val = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
            case 77: val = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
            case 78: val = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
            case 79: val = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
            case 80: val = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
            case 81: val = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
            case 82: val = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
            case 83: val = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
            case 84: val = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
            case 85: val = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
            case 86: val = NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
            case 87: val = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
            case 88: val = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
            case 89: val = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
            case 90: val = NetMessages.Status.AMP_INVALID_MATCH_ID; break;
            case 91: val = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
            case 92: val = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
            case 93: val = NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
            case 94: val = NetMessages.Status.AMP_USER_NAME_MISSING; break;
            case 95: val = NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
            case 96: val = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
            case 97: val = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
            case 98: val = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
            case 100: val = NetMessages.Status.INVALID_CLIENT_VERSION; break;
            case 101: val = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
            // Codes missing from this table, such as 5 through 8, 10 and 99, stop the read with an
            // exception instead of being kept as unknown numbers. This table must stay in step
            // with the one in Write, in both directions.
            default: reader.ThrowEnumException(typeof(NetMessages.Status), x); break;
          }

          // This line runs only after a table match, because the default case throws. A status
          // read from the wire is therefore always one the table knows, and fields stored before
          // the throw stay on obj.
          obj.status = val;
          break;
        }
        // Field 2 carries uuid; a later occurrence replaces an earlier one.
        case 2: {
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
          string x;
          // A null read keeps any earlier uuid instead of clearing it.
          if ((x = reader.ReadString()) != null) {
            obj.uuid = x;
          }
          // Same rule as for comment: presence on the wire marks the field as specified, whatever
          // string was read.
          obj.uuidSpecified = true;
          break;
        }
        case 3: {
          // Same lazy creation as the other branches, so field 3 arriving first also produces the
          // instance.
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
          string x;
          // A later field 3 replaces an earlier comment.
          if ((x = reader.ReadString()) != null) {
            obj.comment = x;
          }
          // Set outside the null check, so a field 3 that is present marks comment as specified
          // whatever ReadString returned.
          obj.commentSpecified = true;
          break;
        }
        // Field numbers other than 1, 2 and 3 are kept as extension data, which the response
        // writer appends after comment.
        default:
        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
        // Stored unknown fields are written back by AppendExtensionData in Write, so they survive
        // a read and a later write of the response.
        reader.AppendExtensionData(obj);
        break;
      }
    }

    // As in the request reader, an empty message still produces a non-null response.
    if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
    // This returns the supplied obj, or else the instance created on the first field or just
    // above.
    return obj;
  }
  /// <summary>
  /// Writes a TournamentConfirmResultsRequest: every entry of result_ids as a separate field 1
  /// record, and then any extension data.
  /// </summary>
  static void Write(NetMessages.TournamentConfirmResultsRequest obj, ProtoBuf.ProtoWriter writer) {
    // Same exact-type rule as the response writer: subclasses throw before anything is written.
    if (obj.GetType() != typeof(NetMessages.TournamentConfirmResultsRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentConfirmResultsRequest), obj.GetType());
    {
      // Each id becomes its own field-1 record with header 0x0A, that is (1 << 3) | 2, in list
      // order; three ids give three records. A null list and an empty list produce identical
      // output, so the reader cannot tell them apart.
      List<string> val = obj.result_ids;
      // A null list is skipped entirely, so no field 1 header is written for it.
      if (val != null) {
        // The enumerator walks the list in index order. If the list is changed during the loop,
        // MoveNext throws InvalidOperationException.
        List<string>.Enumerator en = val.GetEnumerator();
        while (en.MoveNext()) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          // Protobuf strings are never packed, so each entry carries its own header and length
          // prefix. For example, ["a", "bc"] becomes 0x0A 0x01 a, then 0x0A 0x02 b c.
          ProtoBuf.ProtoWriter.WriteString(en.Current, writer);
        }
        // Dispose runs only after MoveNext returns false, that is, once every id has been written.
        en.Dispose();
      }
    }
    // Extension data comes after all the ids, so stored unknown fields always end the message.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
}

} // namespace Merge.Blade
