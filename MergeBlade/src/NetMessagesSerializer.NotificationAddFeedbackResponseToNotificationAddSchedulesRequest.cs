/*
 * Converts two network messages to and from the protobuf wire format: a feedback response that
 * carries a single status enum, and an add-schedules request that carries a list of nested
 * schedule messages plus a transaction id string. Each message has a Write and Read pair, and the
 * pairs share no state beyond the writer or reader passed in. Write rejects subtypes, then emits
 * known fields in field-number order and appends any preserved unknown fields last. Read loops
 * over field headers, creates its instance lazily on the first field, and stores unrecognised
 * fields on the instance so that a later Write can emit them again. Schedule elements are handed
 * to the NotificationSchedule overloads of Write and Read inside sub-item framing.
 */
using System;
using System.Collections.Generic;

namespace Merge.Blade {
  
  public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Encodes a feedback response as field 1 (status), followed by any unknown fields kept from an
    /// earlier read.
    /// </summary>
    private static void Write(global::NetMessages.NotificationAddFeedbackResponse a, global::ProtoBuf.ProtoWriter b) {
      // Only the exact type is accepted. A derived instance throws rather than being written with
      // only the base fields.
      if(((object)a).GetType()!=typeof(global::NetMessages.NotificationAddFeedbackResponse)) {
        // This throws before anything for this message reaches the writer, so a rejected subtype
        // leaves no partial field in the output. A null a never gets this far, because calling
        // GetType on the cast reference already throws NullReferenceException.
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationAddFeedbackResponse), ((object)a).GetType());
      }
      // The status is read once into a local, so the switch and the default-branch exception both
      // see the same value even if the field changes elsewhere during the call.
      var s0_1 = a.status;
      // Field 1 is written unconditionally, even for STATUS_OK, so every response carries its
      // status on the wire. Example: STATUS_OK encodes as 0x08 0x00 (key 1<<3|0 = 8, then 0), and
      // ERROR_JOB_DELETE_FAILED as 0x08 0x09. Every listed code is below 128, so each fits in one
      // varint byte.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      // The wire numbers are written as literals rather than cast from the enum, so they stay
      // fixed even if the enum's underlying values change. They skip 5–8, 10 and 99. Any Status
      // value without a case here reaches the default branch and throws instead of being written.
      switch(s0_1) {
        // SUCCESS is the protobuf default value 0. It is still emitted here, so a reader sees an
        // explicit field 1 rather than relying on the default.
        case global::NetMessages.Status.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, b); break;
        case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b); break;
        case global::NetMessages.Status.USER_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, b); break;
        case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, b); break;
        case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, b); break;
        // ACCOUNT_ID_IS_INVALID jumps straight to 9. Wire numbers 5 through 8 have no enum member
        // here, so nothing this method writes ever uses them.
        case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, b); break;
        case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, b); break;
        case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, b); break;
        case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)13, b); break;
        case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)14, b); break;
        case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)15, b); break;
        case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)16, b); break;
        case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)17, b); break;
        case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)18, b); break;
        case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)19, b); break;
        case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)20, b); break;
        case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)21, b); break;
        case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)22, b); break;
        case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)23, b); break;
        case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)24, b); break;
        case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)25, b); break;
        case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)26, b); break;
        case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)27, b); break;
        case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)28, b); break;
        case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: global::ProtoBuf.ProtoWriter.WriteInt32((int)29, b); break;
        case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)30, b); break;
        case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: global::ProtoBuf.ProtoWriter.WriteInt32((int)31, b); break;
        case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)32, b); break;
        case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)33, b); break;
        case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: global::ProtoBuf.ProtoWriter.WriteInt32((int)34, b); break;
        case global::NetMessages.Status.GROUP_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)35, b); break;
        case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)36, b); break;
        case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: global::ProtoBuf.ProtoWriter.WriteInt32((int)37, b); break;
        case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)38, b); break;
        case global::NetMessages.Status.INVITATION_GUEST_IS_HOST: global::ProtoBuf.ProtoWriter.WriteInt32((int)39, b); break;
        case global::NetMessages.Status.RESOURCE_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)40, b); break;
        case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)41, b); break;
        case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)42, b); break;
        case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)43, b); break;
        case global::NetMessages.Status.RATING_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)44, b); break;
        case global::NetMessages.Status.RATING_FILTER_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)45, b); break;
        case global::NetMessages.Status.RATING_LIMIT_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)46, b); break;
        case global::NetMessages.Status.RATING_ORDER_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)47, b); break;
        case global::NetMessages.Status.RATING_KEY_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)48, b); break;
        case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)49, b); break;
        case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: global::ProtoBuf.ProtoWriter.WriteInt32((int)50, b); break;
        case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)51, b); break;
        case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)52, b); break;
        case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)53, b); break;
        case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)54, b); break;
        case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)55, b); break;
        case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)56, b); break;
        case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)57, b); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)58, b); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)59, b); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)60, b); break;
        case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)61, b); break;
        case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)62, b); break;
        case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)63, b); break;
        case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT: global::ProtoBuf.ProtoWriter.WriteInt32((int)64, b); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)65, b); break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)66, b); break;
        case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)67, b); break;
        case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)68, b); break;
        case global::NetMessages.Status.TOURNAMENT_NOT_ENTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)69, b); break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)70, b); break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)71, b); break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)72, b); break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)73, b); break;
        case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)74, b); break;
        case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)75, b); break;
        case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: global::ProtoBuf.ProtoWriter.WriteInt32((int)76, b); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: global::ProtoBuf.ProtoWriter.WriteInt32((int)77, b); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: global::ProtoBuf.ProtoWriter.WriteInt32((int)78, b); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: global::ProtoBuf.ProtoWriter.WriteInt32((int)79, b); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: global::ProtoBuf.ProtoWriter.WriteInt32((int)80, b); break;
        case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)81, b); break;
        case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32((int)82, b); break;
        case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: global::ProtoBuf.ProtoWriter.WriteInt32((int)83, b); break;
        case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)84, b); break;
        case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32((int)85, b); break;
        case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32((int)86, b); break;
        case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)87, b); break;
        case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)88, b); break;
        case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: global::ProtoBuf.ProtoWriter.WriteInt32((int)89, b); break;
        case global::NetMessages.Status.AMP_INVALID_MATCH_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)90, b); break;
        case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)91, b); break;
        case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)92, b); break;
        case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)93, b); break;
        case global::NetMessages.Status.AMP_USER_NAME_MISSING: global::ProtoBuf.ProtoWriter.WriteInt32((int)94, b); break;
        case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED: global::ProtoBuf.ProtoWriter.WriteInt32((int)95, b); break;
        case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: global::ProtoBuf.ProtoWriter.WriteInt32((int)96, b); break;
        case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)97, b); break;
        case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: global::ProtoBuf.ProtoWriter.WriteInt32((int)98, b); break;
        // Wire numbers 100 and 101 still take one varint byte each, so INVALID_CLIENT_VERSION
        // encodes as 0x08 0x64 and SUCCESS_NUM_DAYS_TO_EXPIRE as 0x08 0x65.
        case global::NetMessages.Status.INVALID_CLIENT_VERSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)100, b); break;
        case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: global::ProtoBuf.ProtoWriter.WriteInt32((int)101, b); break;
        // The field-1 header has already been written by this point, so when this throws, the
        // writer holds a header with no value after it. Output from a failed call must not be sent
        // or reused.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(b, s0_1); break;
      }
      // Unknown fields kept during reading are appended after the known fields. They survive a
      // read-write round trip, but they always move to the end of the message.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes a feedback response, filling a in place when it is non-null, and returns the
    /// instance that was filled.
    /// </summary>
    private static global::NetMessages.NotificationAddFeedbackResponse Read(global::NetMessages.NotificationAddFeedbackResponse a, global::ProtoBuf.ProtoReader b) {
      // The decoded status is held in a local and copied to a.status only when field 1 arrives. If
      // the field is absent, a.status keeps whatever value the instance already had. If field 1
      // appears more than once, the last occurrence wins.
      global::NetMessages.Status s0_1 = default(global::NetMessages.Status);
      // num holds only the field number. The wire type from the same header stays inside the
      // reader, where ReadInt32 and AppendExtensionData consult it.
      int num;
      // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
      while((num = b.ReadFieldHeader()) > 0) {
        // Dispatch is on field number alone. This message knows only field 1, and every other
        // number falls through to the default branch.
        switch(num) {
          case 1: {
            // The instance is created only when data arrives, so an instance passed in by the
            // caller is filled in place rather than replaced. NoteObject registers the new object
            // with the reader before any of its content is read.
            if(a==null) {
              // This creation block is repeated in the default branch and after the loop.
              // Whichever path runs first creates the instance, and the later checks then find a
              // non-null a and do nothing.
              global::NetMessages.NotificationAddFeedbackResponse var=new global::NetMessages.NotificationAddFeedbackResponse();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            // The raw varint is decoded first and then mapped to the enum below. For example, the
            // bytes 0x08 0x09 give value 9, which maps to ACCOUNT_ID_IS_INVALID.
            int value=b.ReadInt32();
            // This table must mirror the one in Write exactly, or round-tripping breaks. A wire
            // value without a case, such as 5 or 99, throws here instead of being kept as unknown
            // data.
            switch(value) {
              case 0: s0_1=global::NetMessages.Status.SUCCESS; break;
              case 1: s0_1=global::NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
              case 2: s0_1=global::NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
              case 3: s0_1=global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
              case 4: s0_1=global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
              case 9: s0_1=global::NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
              case 11: s0_1=global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
              case 12: s0_1=global::NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
              case 13: s0_1=global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
              case 14: s0_1=global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
              case 15: s0_1=global::NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
              case 16: s0_1=global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
              case 17: s0_1=global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
              case 18: s0_1=global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
              case 19: s0_1=global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
              case 20: s0_1=global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
              case 21: s0_1=global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
              case 22: s0_1=global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
              case 23: s0_1=global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
              case 24: s0_1=global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
              case 25: s0_1=global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
              case 26: s0_1=global::NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
              case 27: s0_1=global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
              case 28: s0_1=global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
              case 29: s0_1=global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
              case 30: s0_1=global::NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
              case 31: s0_1=global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
              case 32: s0_1=global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
              case 33: s0_1=global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
              case 34: s0_1=global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
              case 35: s0_1=global::NetMessages.Status.GROUP_ID_IS_INVALID; break;
              case 36: s0_1=global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
              case 37: s0_1=global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
              case 38: s0_1=global::NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
              case 39: s0_1=global::NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
              case 40: s0_1=global::NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
              case 41: s0_1=global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
              case 42: s0_1=global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
              case 43: s0_1=global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
              case 44: s0_1=global::NetMessages.Status.RATING_ID_IS_INVALID; break;
              case 45: s0_1=global::NetMessages.Status.RATING_FILTER_IS_INVALID; break;
              case 46: s0_1=global::NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
              case 47: s0_1=global::NetMessages.Status.RATING_ORDER_IS_INVALID; break;
              case 48: s0_1=global::NetMessages.Status.RATING_KEY_IS_INVALID; break;
              case 49: s0_1=global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
              case 50: s0_1=global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
              case 51: s0_1=global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
              case 52: s0_1=global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
              case 53: s0_1=global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
              case 54: s0_1=global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
              case 55: s0_1=global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
              case 56: s0_1=global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
              case 57: s0_1=global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
              case 58: s0_1=global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
              case 59: s0_1=global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
              case 60: s0_1=global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
              case 61: s0_1=global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
              case 62: s0_1=global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
              case 63: s0_1=global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
              case 64: s0_1=global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
              case 65: s0_1=global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
              case 66: s0_1=global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
              case 67: s0_1=global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
              case 68: s0_1=global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
              case 69: s0_1=global::NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
              case 70: s0_1=global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
              case 71: s0_1=global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
              case 72: s0_1=global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
              case 73: s0_1=global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
              case 74: s0_1=global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
              case 75: s0_1=global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
              case 76: s0_1=global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
              case 77: s0_1=global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
              case 78: s0_1=global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
              case 79: s0_1=global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
              case 80: s0_1=global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
              case 81: s0_1=global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
              case 82: s0_1=global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
              case 83: s0_1=global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
              case 84: s0_1=global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
              case 85: s0_1=global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
              case 86: s0_1=global::NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
              case 87: s0_1=global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
              case 88: s0_1=global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
              case 89: s0_1=global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
              case 90: s0_1=global::NetMessages.Status.AMP_INVALID_MATCH_ID; break;
              case 91: s0_1=global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
              case 92: s0_1=global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
              case 93: s0_1=global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
              case 94: s0_1=global::NetMessages.Status.AMP_USER_NAME_MISSING; break;
              case 95: s0_1=global::NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
              case 96: s0_1=global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
              case 97: s0_1=global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
              case 98: s0_1=global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
              case 100: s0_1=global::NetMessages.Status.INVALID_CLIENT_VERSION; break;
              case 101: s0_1=global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
              // Because this throws before a.status is assigned below, the status already on a is
              // unchanged when the exception escapes. However, a may already be a fresh instance
              // that has been registered with the reader.
              default: b.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
            }
            var s0_2=s0_1;
            // Only a successfully mapped value reaches this assignment. Each field 1 occurrence
            // overwrites the previous one, so for a payload 0x08 0x01 0x08 0x02 the status ends as
            // USER_NAME_IS_TOO_LONG.
            a.status=s0_2;
            break;
          }
          // Any field number other than 1 lands here. The instance has to exist first, because the
          // unknown bytes are stored on it and not on the reader.
          default: {
            if(a==null) {
              global::NetMessages.NotificationAddFeedbackResponse var=new global::NetMessages.NotificationAddFeedbackResponse();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            // An unknown field number is stored on the instance rather than skipped, which is what
            // lets Write emit it again.
            b.AppendExtensionData(a);
            // AppendExtensionData consumes the whole field, whatever its wire type, so the next
            // ReadFieldHeader starts at the following field.
            break;
          }
        }
      }
      // A payload with no fields still yields a new instance with default values, never null.
      if(a==null) {
        global::NetMessages.NotificationAddFeedbackResponse var=new global::NetMessages.NotificationAddFeedbackResponse();
        global::ProtoBuf.ProtoReader.NoteObject(var, b);
        a=var;
      }
      // Whenever a was non-null on entry, the returned reference is that same object. Callers that
      // pass null must use the return value, because it is the only reference to the new instance.
      return a;
    }
    /// <summary>
    /// Encodes the schedule list as repeated field 1, then transaction_id as field 2, then any
    /// unknown fields kept from an earlier read.
    /// </summary>
    private static void Write(global::NetMessages.NotificationAddSchedulesRequest a, global::ProtoBuf.ProtoWriter b) {
      // As in the feedback Write, a null a throws NullReferenceException at this GetType call, and
      // a subtype throws before any bytes are written.
      if(((object)a).GetType()!=typeof(global::NetMessages.NotificationAddSchedulesRequest)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationAddSchedulesRequest), ((object)a).GetType());
      }
      {
        // The schedules reference is read once, so both the null check and the enumeration use the
        // same list object.
        var s1_3=a.schedules;
        {
          var s2=s1_3;
          // A null list and an empty list both produce no bytes, so a reader cannot tell them
          // apart.
          if(!(s2==null)) {
            // Enumerating through the generic interface gives an IEnumerator of
            // NotificationSchedule. That type is IDisposable, which is what lets the finally block
            // below dispose it.
            var s2a=(System.Collections.Generic.IEnumerable<global::NetMessages.NotificationSchedule>)(object)s2;
            var s2_0=s2a.GetEnumerator();
            try {
              // Elements go out in enumeration order, one entry per element. A list of three
              // schedules therefore produces three separate 0x0A-keyed entries in list order, and
              // a reader rebuilds them in that same order.
              while(s2_0.MoveNext()) {
                var s1_4=s2_0.Current;
                {
                  // Each schedule is written as its own length-delimited field 1 entry (key 1<<3|2
                  // = 0x0A), not as one packed block. StartSubItem and EndSubItem frame the nested
                  // message, so its length prefix covers exactly what the nested Write emits.
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                  // StartSubItem returns a token that marks where this nested message begins. The
                  // length prefix is settled when EndSubItem is called with that same token.
                  var s6=global::ProtoBuf.ProtoWriter.StartSubItem(s1_4, b);
                  // Overload resolution picks the NotificationSchedule Write from the static type
                  // of s1_4, so this call does not recurse into the request Write.
                  Write(s1_4, b);
                  // EndSubItem must get the token from the matching StartSubItem, and sub-items
                  // must close in reverse order of opening. That holds here because the nested
                  // Write opens and closes its own sub-items before returning.
                  global::ProtoBuf.ProtoWriter.EndSubItem(s6, b);
                }
              }
            }
            finally {
              // The enumerator is disposed in finally, so it is released even when writing an
              // element throws.
              if(!(s2_0==null)) {
                s2_0.Dispose();
              }
            }
          }
        }
      }
      {
        // transaction_id is handled after the schedule list, so field 2 always follows every field
        // 1 entry in the output.
        var s0=a.transaction_id;
        {
          var s1_0=s0;
          // transaction_id is left out only when null. An empty string is still written, as 0x12
          // 0x00 (key 2<<3|2 = 18, then length 0).
          if(!(s1_0==null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            // WriteString emits a varint byte length followed by the UTF-8 bytes. For example,
            // "ab" becomes 0x12 0x02 0x61 0x62.
            global::ProtoBuf.ProtoWriter.WriteString(s1_0, b);
          }
        }
      }
      // Preserved unknown fields come after field 2, even ones whose field numbers are lower than
      // 2.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes an add-schedules request. Fields may arrive in any order, and a non-null a is filled
    /// in place.
    /// </summary>
    private static global::NetMessages.NotificationAddSchedulesRequest Read(global::NetMessages.NotificationAddSchedulesRequest a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          // Schedule entries may arrive as one run or split up by other fields. Both cases end up
          // in the same list, in wire order.
          case 1: {
            if(a==null) {
              global::NetMessages.NotificationAddSchedulesRequest var=new global::NetMessages.NotificationAddSchedulesRequest();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            // Entries are appended to the list the instance already holds, so reading into a
            // populated instance adds schedules after the existing ones instead of replacing them.
            System.Collections.Generic.List<global::NetMessages.NotificationSchedule> s0=a.schedules;
            if(s0==null) {
              s0=new System.Collections.Generic.List<global::NetMessages.NotificationSchedule>();
            }
            // The current field number, 1, is captured so that TryReadFieldHeader below only
            // continues the run while the next header repeats that same number.
            int tfn_2=b.FieldNumber;
            // The do-while reads a run of consecutive field 1 entries in one pass.
            // TryReadFieldHeader consumes the next header only when it is field 1 again. Field 1
            // entries separated by other fields come back through the outer loop and are appended
            // to the same list.
            do {
              var s1_3=s0;
              // StartSubItem bounds the reader to this entry's length prefix until EndSubItem, so
              // the nested Read cannot consume bytes of the following field.
              var s1_4=global::ProtoBuf.ProtoReader.StartSubItem(b);
              // Passing null makes the nested Read create a fresh NotificationSchedule for each
              // entry, so elements never share an instance.
              var s1_5=Read((global::NetMessages.NotificationSchedule)null, b);
              // The token from StartSubItem must be handed back here. EndSubItem then moves the
              // reader to the end of this entry, ready for the next header.
              global::ProtoBuf.ProtoReader.EndSubItem(s1_4, b);
              // Each element is added only after its sub-item has closed. If an entry fails to
              // decode, the exception escapes before anything is added for it.
              s1_3.Add(s1_5);
            }
            while(b.TryReadFieldHeader(tfn_2));
            break;
          }
          // Field 2 may come before, between or after schedule entries, and each case is handled
          // the same way.
          case 2: {
            if(a==null) {
              global::NetMessages.NotificationAddSchedulesRequest var=new global::NetMessages.NotificationAddSchedulesRequest();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            // ReadString decodes the length-prefixed UTF-8 bytes. An empty string on the wire,
            // 0x12 0x00, decodes to an empty string and not null, so it does replace an earlier
            // transaction_id.
            var s1_0=b.ReadString();
            // A null result leaves transaction_id as it was. When field 2 repeats, the last value
            // wins.
            if(!(s1_0==null)) {
              a.transaction_id=s1_0;
            }
            break;
          }
          // Every field number other than 1 and 2 lands here, and its bytes are kept on the
          // instance for a later Write.
          default: {
            if(a==null) {
              global::NetMessages.NotificationAddSchedulesRequest var=new global::NetMessages.NotificationAddSchedulesRequest();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            // The whole unknown field is consumed here, so the outer loop resumes at the next
            // header.
            b.AppendExtensionData(a);
            break;
          }
        }
      }
      // An empty payload still yields a new instance, never null. Its schedules and transaction_id
      // then hold whatever the constructor set.
      if(a==null) {
        global::NetMessages.NotificationAddSchedulesRequest var=new global::NetMessages.NotificationAddSchedulesRequest();
        global::ProtoBuf.ProtoReader.NoteObject(var, b);
        a=var;
      }
      // As with the feedback Read, a non-null a passed in comes back as the same reference, now
      // filled from the payload.
      return a;
    }
  }
}
