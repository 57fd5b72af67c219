/*
 * Converts network messages and one enum between their object form and protobuf wire format, using
 * explicit per-field code inside a serializer derived from ProtoBuf's TypeModel. The message
 * writers emit fields in ascending field-number order and end by re-emitting any unknown fields
 * the object carries. The matching Read walks field headers until the message ends and fills
 * either the instance passed in or one it creates. Enum values are never sent as their in-memory
 * numbers: switch tables map each named member to a fixed wire integer and back, and anything
 * outside a table throws.
 */
namespace Merge.Blade {
  using global::System;
  using global::System.Collections.Generic;
  public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a schedule-add response as field 1 (status, varint), then an optional field 2
    /// (transaction_id, length-delimited string), then appends retained extension data. Status is
    /// written unconditionally, so even SUCCESS produces a header plus the value 0 rather than
    /// being left out as a default.
    /// </summary>
    private static void Write(global::NetMessages.NotificationAddSchedulesResponse message, global::ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted. An instance of a derived class makes
      // ThrowUnexpectedSubtype raise, because this code writes only the members listed here. A
      // null message fails at the GetType call with a NullReferenceException.
      if (message.GetType() != typeof(global::NetMessages.NotificationAddSchedulesResponse))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationAddSchedulesResponse), message.GetType());
      // Copied to a local once, so the switch and the enum exception in its default case both see
      // the same value.
      global::NetMessages.Status status = message.status;
      // A field-1 header with wire type Variant encodes as the single byte (1 << 3) | 0 = 0x08.
      // The value that follows it is chosen by the switch below.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // Maps each named Status member to a fixed wire number instead of casting, so the bytes
      // depend on this table, not on the enum's declared values. The wire numbers skip 5 through
      // 8, 10 and 99. No member maps to them here, and Read rejects them as well.
      switch (status)
      {
        // Example: SUCCESS becomes header 0x08 followed by the varint 0x00, two bytes in all.
        case global::NetMessages.Status.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
        case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
        case global::NetMessages.Status.USER_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
        case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
        case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
        case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
        case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
        case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
        case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
        case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
        case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
        case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
        case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32(17, writer); break;
        case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(18, writer); break;
        case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32(19, writer); break;
        case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32(20, writer); break;
        case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(21, writer); break;
        case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32(22, writer); break;
        case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32(23, writer); break;
        case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(24, writer); break;
        case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32(25, writer); break;
        case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(26, writer); break;
        case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(27, writer); break;
        case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32(28, writer); break;
        case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: global::ProtoBuf.ProtoWriter.WriteInt32(29, writer); break;
        case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN: global::ProtoBuf.ProtoWriter.WriteInt32(30, writer); break;
        case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: global::ProtoBuf.ProtoWriter.WriteInt32(31, writer); break;
        case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(32, writer); break;
        case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: global::ProtoBuf.ProtoWriter.WriteInt32(33, writer); break;
        case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: global::ProtoBuf.ProtoWriter.WriteInt32(34, writer); break;
        case global::NetMessages.Status.GROUP_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(35, writer); break;
        case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(36, writer); break;
        case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: global::ProtoBuf.ProtoWriter.WriteInt32(37, writer); break;
        case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32(38, writer); break;
        case global::NetMessages.Status.INVITATION_GUEST_IS_HOST: global::ProtoBuf.ProtoWriter.WriteInt32(39, writer); break;
        case global::NetMessages.Status.RESOURCE_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(40, writer); break;
        case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(41, writer); break;
        case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(42, writer); break;
        case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(43, writer); break;
        // Example: RATING_ID_IS_INVALID is written as 44, giving the bytes 0x08 0x2C.
        case global::NetMessages.Status.RATING_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(44, writer); break;
        case global::NetMessages.Status.RATING_FILTER_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(45, writer); break;
        case global::NetMessages.Status.RATING_LIMIT_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(46, writer); break;
        case global::NetMessages.Status.RATING_ORDER_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(47, writer); break;
        case global::NetMessages.Status.RATING_KEY_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(48, writer); break;
        case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32(49, writer); break;
        case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: global::ProtoBuf.ProtoWriter.WriteInt32(50, writer); break;
        case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: global::ProtoBuf.ProtoWriter.WriteInt32(51, writer); break;
        case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: global::ProtoBuf.ProtoWriter.WriteInt32(52, writer); break;
        case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32(53, writer); break;
        case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32(54, writer); break;
        case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32(55, writer); break;
        case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32(56, writer); break;
        case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: global::ProtoBuf.ProtoWriter.WriteInt32(57, writer); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(58, writer); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(59, writer); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(60, writer); break;
        case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32(61, writer); break;
        case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(62, writer); break;
        case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32(63, writer); break;
        case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT: global::ProtoBuf.ProtoWriter.WriteInt32(64, writer); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(65, writer); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: global::ProtoBuf.ProtoWriter.WriteInt32(66, writer); break;
        case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: global::ProtoBuf.ProtoWriter.WriteInt32(67, writer); break;
        case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32(68, writer); break;
        case global::NetMessages.Status.TOURNAMENT_NOT_ENTER: global::ProtoBuf.ProtoWriter.WriteInt32(69, writer); break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(70, writer); break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32(71, writer); break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32(72, writer); break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: global::ProtoBuf.ProtoWriter.WriteInt32(73, writer); break;
        case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32(74, writer); break;
        case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: global::ProtoBuf.ProtoWriter.WriteInt32(75, writer); break;
        case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: global::ProtoBuf.ProtoWriter.WriteInt32(76, writer); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: global::ProtoBuf.ProtoWriter.WriteInt32(77, writer); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(78, writer); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: global::ProtoBuf.ProtoWriter.WriteInt32(79, writer); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: global::ProtoBuf.ProtoWriter.WriteInt32(80, writer); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32(81, writer); break;
        case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32(82, writer); break;
        case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: global::ProtoBuf.ProtoWriter.WriteInt32(83, writer); break;
        case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: global::ProtoBuf.ProtoWriter.WriteInt32(84, writer); break;
        case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32(85, writer); break;
        case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32(86, writer); break;
        case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: global::ProtoBuf.ProtoWriter.WriteInt32(87, writer); break;
        case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: global::ProtoBuf.ProtoWriter.WriteInt32(88, writer); break;
        case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: global::ProtoBuf.ProtoWriter.WriteInt32(89, writer); break;
        case global::NetMessages.Status.AMP_INVALID_MATCH_ID: global::ProtoBuf.ProtoWriter.WriteInt32(90, writer); break;
        case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32(91, writer); break;
        case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: global::ProtoBuf.ProtoWriter.WriteInt32(92, writer); break;
        case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS: global::ProtoBuf.ProtoWriter.WriteInt32(93, writer); break;
        case global::NetMessages.Status.AMP_USER_NAME_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32(94, writer); break;
        case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED: global::ProtoBuf.ProtoWriter.WriteInt32(95, writer); break;
        case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: global::ProtoBuf.ProtoWriter.WriteInt32(96, writer); break;
        case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(97, writer); break;
        case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: global::ProtoBuf.ProtoWriter.WriteInt32(98, writer); break;
        // Wire numbers 100 and 101 still fit in a one-byte varint, since every value below 128
        // does.
        case global::NetMessages.Status.INVALID_CLIENT_VERSION: global::ProtoBuf.ProtoWriter.WriteInt32(100, writer); break;
        case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: global::ProtoBuf.ProtoWriter.WriteInt32(101, writer); break;
        // Any Status value without a case, such as an arbitrary integer cast to the enum, raises
        // through ThrowEnumException instead of being written.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, status); break;
      }
      // A null transaction_id is skipped entirely, so on the wire null looks the same as an absent
      // field. An empty string is not null and is written as a zero-length field.
      string transactionId = message.transaction_id;
      if (transactionId != null)
      {
        // Field 2 with wire type String (length-delimited) has the header byte (2 << 3) | 2 =
        // 0x12. WriteString then emits the UTF-8 byte length as a varint, followed by the bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(transactionId, writer);
      }
      // Re-emits fields that this instance captured as unknown during an earlier Read (see the
      // default case there), after the known fields. A round trip through this type therefore
      // keeps data it does not model.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Deserializes into the given instance when one is passed, merging: fields present on the wire
    /// overwrite, and absent ones keep their current values. With a null argument, an instance is
    /// created at the first field or, for an empty message, after the loop, so the return value is
    /// never null.
    /// </summary>
    private static global::NetMessages.NotificationAddSchedulesResponse Read(global::NetMessages.NotificationAddSchedulesResponse message, global::ProtoBuf.ProtoReader reader) {
      // Holds the decoded status between the enum switch and the assignment. It starts at the enum
      // default and is replaced before use, since a wire value with no matching case throws
      // instead.
      global::NetMessages.Status status = default(global::NetMessages.Status);
      int fieldNumber;
      // ReadFieldHeader returns the next field number and returns 0 at the end of the message,
      // which stops the loop.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          // Field 1 carries the status varint. If it appears more than once, each occurrence
          // overwrites the previous one, so the last one wins.
          case 1:
            // The same lazy creation is repeated in every branch so that the instance exists
            // before anything is assigned to it, whichever field comes first.
            if (message == null)
            {
              global::NetMessages.NotificationAddSchedulesResponse created = new global::NetMessages.NotificationAddSchedulesResponse();
              // Registers the new instance with the reader before any of its fields are filled.
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              message = created;
            }
            // Reads the raw varint as Int32. The value is the wire number, not the enum's numeric
            // value, and the switch below translates it.
            int rawValue = reader.ReadInt32();
            // Inverse of the table in Write: for example, 44 yields RATING_ID_IS_INVALID and 0
            // yields SUCCESS. Unmapped numbers such as 5, 10 or 99 reach the default case.
            switch (rawValue)
            {
              case 0: status = global::NetMessages.Status.SUCCESS; break;
              case 1: status = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
              case 2: status = global::NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
              case 3: status = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
              case 4: status = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
              case 9: status = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
              case 11: status = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
              case 12: status = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
              case 13: status = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
              case 14: status = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
              case 15: status = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
              case 16: status = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
              case 17: status = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
              case 18: status = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
              case 19: status = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
              case 20: status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
              case 21: status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
              case 22: status = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
              case 23: status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
              case 24: status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
              case 25: status = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
              case 26: status = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
              case 27: status = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
              case 28: status = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
              case 29: status = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
              case 30: status = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
              case 31: status = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
              case 32: status = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
              case 33: status = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
              case 34: status = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
              case 35: status = global::NetMessages.Status.GROUP_ID_IS_INVALID; break;
              case 36: status = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
              case 37: status = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
              case 38: status = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
              case 39: status = global::NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
              case 40: status = global::NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
              case 41: status = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
              case 42: status = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
              case 43: status = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
              case 44: status = global::NetMessages.Status.RATING_ID_IS_INVALID; break;
              case 45: status = global::NetMessages.Status.RATING_FILTER_IS_INVALID; break;
              case 46: status = global::NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
              case 47: status = global::NetMessages.Status.RATING_ORDER_IS_INVALID; break;
              case 48: status = global::NetMessages.Status.RATING_KEY_IS_INVALID; break;
              case 49: status = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
              case 50: status = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
              case 51: status = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
              case 52: status = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
              case 53: status = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
              case 54: status = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
              case 55: status = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
              case 56: status = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
              case 57: status = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
              case 58: status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
              case 59: status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
              case 60: status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
              case 61: status = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
              case 62: status = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
              case 63: status = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
              case 64: status = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
              case 65: status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
              case 66: status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
              case 67: status = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
              case 68: status = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
              case 69: status = global::NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
              case 70: status = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
              case 71: status = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
              case 72: status = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
              case 73: status = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
              case 74: status = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
              case 75: status = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
              case 76: status = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
              case 77: status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
              case 78: status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
              case 79: status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
              case 80: status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
              case 81: status = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
              case 82: status = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
              case 83: status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
              case 84: status = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
              case 85: status = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
              case 86: status = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
              case 87: status = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
              case 88: status = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
              case 89: status = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
              case 90: status = global::NetMessages.Status.AMP_INVALID_MATCH_ID; break;
              case 91: status = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
              case 92: status = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
              case 93: status = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
              case 94: status = global::NetMessages.Status.AMP_USER_NAME_MISSING; break;
              case 95: status = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
              case 96: status = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
              case 97: status = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
              case 98: status = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
              case 100: status = global::NetMessages.Status.INVALID_CLIENT_VERSION; break;
              case 101: status = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
              // An unknown wire number raises through the reader rather than being stored, so an
              // unexpected status cannot quietly become some other member.
              default: reader.ThrowEnumException(typeof(global::NetMessages.Status), rawValue); break;
            }
            // Assigned only after a successful mapping, so a throw leaves message.status
            // unchanged.
            message.status = status;
            // continue jumps back to the header loop; no code after the switch runs between
            // fields.
            continue;
          // Field 2 is the transaction id; ReadString decodes the length-delimited bytes into a
          // string.
          case 2:
            if (message == null)
            {
              global::NetMessages.NotificationAddSchedulesResponse created = new global::NetMessages.NotificationAddSchedulesResponse();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              message = created;
            }
            string transactionId = reader.ReadString();
            // A null result keeps whatever transaction_id the instance already had instead of
            // clearing it.
            if (transactionId != null)
              message.transaction_id = transactionId;
            continue;
          // Any other field number is stored on the instance as extension data rather than
          // discarded, and the Write above re-emits it through AppendExtensionData.
          default:
            if (message == null)
            {
              global::NetMessages.NotificationAddSchedulesResponse created = new global::NetMessages.NotificationAddSchedulesResponse();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              message = created;
            }
            // The field's payload is consumed from the reader while it is stored, so the loop
            // resumes at the next header.
            reader.AppendExtensionData(message);
            continue;
        }
      }
      // Reached with a null message only when the stream held no fields and no instance was passed
      // in. An empty input therefore yields a freshly constructed message with its constructor
      // defaults.
      if (message == null)
      {
        global::NetMessages.NotificationAddSchedulesResponse created = new global::NetMessages.NotificationAddSchedulesResponse();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      // Returns either the caller's instance, now updated, or the one created above.
      return message;
    }
    /// <summary>
    /// Writes a NotificationChannel as a field-1 Variant whose value comes from a table. Unlike the
    /// message writers, it neither checks the runtime type nor appends extension data.
    /// </summary>
    private static void Write(global::NetMessages.NotificationChannel channel, global::ProtoBuf.ProtoWriter writer) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // The seven members map to the contiguous wire numbers 0 through 6. Example: Email is
      // written as header 0x08, then varint 2.
      switch (channel)
      {
        case global::NetMessages.NotificationChannel.Popup: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
        case global::NetMessages.NotificationChannel.Dialog: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
        case global::NetMessages.NotificationChannel.Email: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
        case global::NetMessages.NotificationChannel.Sms: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
        case global::NetMessages.NotificationChannel.Http: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
        case global::NetMessages.NotificationChannel.Ftp: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
        case global::NetMessages.NotificationChannel.Log: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
        // A channel value outside these seven members, such as one cast from an integer, raises
        // through ThrowEnumException.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, channel); break;
      }
    }
    /// <summary>
    /// Decodes a channel from a single Int32 varint read at the reader's current position, without
    /// reading a field header. The result depends only on that value.
    /// </summary>
    private static global::NetMessages.NotificationChannel Read(global::NetMessages.NotificationChannel value, global::ProtoBuf.ProtoReader reader) {
      global::NetMessages.NotificationChannel channel = default(global::NetMessages.NotificationChannel);
      int rawValue = reader.ReadInt32();
      switch (rawValue)
      {
        case 0: channel = global::NetMessages.NotificationChannel.Popup; break;
        case 1: channel = global::NetMessages.NotificationChannel.Dialog; break;
        case 2: channel = global::NetMessages.NotificationChannel.Email; break;
        case 3: channel = global::NetMessages.NotificationChannel.Sms; break;
        case 4: channel = global::NetMessages.NotificationChannel.Http; break;
        case 5: channel = global::NetMessages.NotificationChannel.Ftp; break;
        case 6: channel = global::NetMessages.NotificationChannel.Log; break;
        // Any value other than 0 through 6, including a negative one, raises through the reader's
        // ThrowEnumException.
        default: reader.ThrowEnumException(typeof(global::NetMessages.NotificationChannel), rawValue); break;
      }
      // Reached only after a matching case, so the default-initialized local has always been
      // overwritten before it is returned.
      return channel;
    }
    /// <summary>
    /// Serializes a schedule-deletion request as a repeated field 1 of unsigned varints, with one
    /// header per element, then appends extension data.
    /// </summary>
    private static void Write(global::NetMessages.NotificationDeleteSchedulesRequest message, global::ProtoBuf.ProtoWriter writer) {
      // Follows the same exact-type rule as the response writer: subclasses are rejected, and a
      // null message fails at GetType.
      if (message.GetType() != typeof(global::NetMessages.NotificationDeleteSchedulesRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationDeleteSchedulesRequest), message.GetType());
      // Read once into a local, so the null check and the loop use the same list reference.
      List<uint> scheduleIds = message.schedule_ids;
      // A null list and an empty list both produce no field-1 entries, so a reader cannot tell the
      // two apart.
      if (scheduleIds != null)
      {
        // Elements are written in list order, and duplicates are kept. For example, [5, 5, 9]
        // becomes 08 05 08 05 08 09: three separate entries.
        foreach (uint scheduleId in scheduleIds)
        {
          // Each element gets its own header rather than sharing one packed length-delimited
          // block, which is the unpacked form of a repeated scalar.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          // WriteUInt32 uses a base-128 varint. Values below 128 take one byte, 300 takes two
          // (0xAC 0x02), and uint.MaxValue takes five.
          global::ProtoBuf.ProtoWriter.WriteUInt32(scheduleId, writer);
        }
      }
      // Unknown fields previously captured on this instance are written after the schedule ids.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
  }
}
