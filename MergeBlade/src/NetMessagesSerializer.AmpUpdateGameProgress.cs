/*
 * Reads and writes the wire form of three game-progress network messages, using protobuf-net's
 * low-level reader and writer inside a partial TypeModel. Each Read method loops over field
 * headers, creates the target object the first time any field arrives, stores known fields and
 * keeps unknown ones as extension data. The matching Write methods emit the same field numbers and
 * wire types, then append that stored extension data, so unknown fields survive a read followed by
 * a write. A Read and its Write must agree on every field number and wire type, or a round trip
 * will misread or drop data.
 */
namespace Merge.Blade {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;
  public sealed partial class NetMessagesSerializer : TypeModel {
    /// <summary>
    /// Fills an existing ticket or builds a new one from the reader's current message; field 1 is a
    /// nested Uuid message, field 2 raw bytes, field 3 an unsigned 64-bit varint. The result is
    /// never null, even when the message has no fields.
    /// </summary>
    private static NetMessages.AmpTokenMatchTicket Read(NetMessages.AmpTokenMatchTicket value, ProtoReader source) {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop; each positive result is a field number to dispatch on.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // The object is created lazily inside every case so that passing null still yields an
            // instance, and a caller-supplied instance is updated in place rather than replaced.
            if ((value == null)) {
              NetMessages.AmpTokenMatchTicket tmp9 = new global::NetMessages.AmpTokenMatchTicket();
              // NoteObject registers the new instance with the reader before its fields are
              // filled, so the reader can track it as the object now being built.
              ProtoReader.NoteObject(tmp9, source);
              value = tmp9;
            }
            // The current token is passed into the nested read, so a repeated field 1 updates the
            // existing Uuid instead of discarding it.
            global::NetMessages.Uuid tmp8 = value.token;
            // StartSubItem bounds the reader to the nested message's length prefix; the nested
            // Read stops at that bound, and EndSubItem must then be called with the same token to
            // return to the outer message.
            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
            // Calls this class's Uuid overload of Read, which returns either the instance it was
            // given or a newly created one.
            global::NetMessages.Uuid tmp11 = Read(tmp8, source);
            ProtoReader.EndSubItem(token, source);
            global::NetMessages.Uuid tmp0 = tmp11;
            // The null check keeps an existing token whenever the nested read produces nothing.
            if ((tmp0 != null)) {
              value.token = tmp0;
            }
            break;
          }
          case 2: {
            if ((value == null)) {
              NetMessages.AmpTokenMatchTicket tmp12 = new global::NetMessages.AmpTokenMatchTicket();
              ProtoReader.NoteObject(tmp12, source);
              value = tmp12;
            }
            // The current array is passed in so the reader can combine it with this field's bytes;
            // the result replaces client_data only when it is non-null.
            byte[] tmp1 = ProtoReader.AppendBytes(value.client_data, source);
            if ((tmp1 != null)) {
              value.client_data = tmp1;
            }
            // The flag is set whenever field 2 appears, even if no array was assigned, and Write
            // uses it to decide whether the bytes field is sent.
            value.client_dataSpecified = true;
            break;
          }
          case 3: {
            if ((value == null)) {
              NetMessages.AmpTokenMatchTicket tmp14 = new global::NetMessages.AmpTokenMatchTicket();
              ProtoReader.NoteObject(tmp14, source);
              value = tmp14;
            }
            // checkin_time has no presence flag, so a missing field 3 leaves whatever value the
            // object already held.
            ulong tmp2 = source.ReadUInt64();
            value.checkin_time = tmp2;
            break;
          }
          // Fields with unrecognised numbers go here instead of being skipped, so fields added by
          // a newer peer are kept rather than lost.
          default: {
            if ((value == null)) {
              NetMessages.AmpTokenMatchTicket tmp16 = new global::NetMessages.AmpTokenMatchTicket();
              ProtoReader.NoteObject(tmp16, source);
              value = tmp16;
            }
            // The unknown field is stored on the object, and a later AppendExtensionData in Write
            // emits it again unchanged.
            source.AppendExtensionData(value);
            break;
          }
        }
      }
      // This covers an empty message, where no case ran: a fresh, registered instance is returned
      // instead of null.
      if ((value == null)) {
        NetMessages.AmpTokenMatchTicket tmp18 = new global::NetMessages.AmpTokenMatchTicket();
        ProtoReader.NoteObject(tmp18, source);
        value = tmp18;
      }
      return value;
    }
    /// <summary>
    /// Writes a progress request; fields 1 to 3 are written unconditionally, so a zero match_id,
    /// score or progress still appears on the wire.
    /// </summary>
    private static void Write(global::NetMessages.AmpUpdateGameProgressRequest _instance, ProtoWriter dest) {
      // Only the exact type is accepted; an instance of a derived type throws, because this writer
      // knows only the base type's fields.
      if (((object) (_instance.GetType()) != typeof(global::NetMessages.AmpUpdateGameProgressRequest))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpUpdateGameProgressRequest), _instance.GetType());
      }
      // Field 1 uses the varint wire type, so a small match_id such as 5 takes one byte after the
      // header.
      uint tmp0 = _instance.match_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(tmp0, dest);
      float tmp1 = _instance.cumulative_score;
      // The score uses Fixed32, which is always four bytes; Read must use ReadSingle for field 2
      // to decode it.
      ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(tmp1, dest);
      uint tmp2 = _instance.progress;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(tmp2, dest);
      // Both the Specified flag and a non-null array are required, so a flagged but null
      // client_data sends no field 4 at all.
      if (_instance.client_dataSpecified) {
        byte[] ptr3 = _instance.client_data;
        if ((ptr3 != null)) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          ProtoWriter.WriteBytes(ptr3, dest);
        }
      }
      // Re-emits unknown fields captured during an earlier Read, placing them after the known
      // ones.
      ProtoWriter.AppendExtensionData(_instance, dest);
    }
    /// <summary>
    /// Mirrors the request writer: field 1 match_id, field 2 the float score, field 3 progress,
    /// field 4 the optional bytes; any other field goes into extension data.
    /// </summary>
    private static global::NetMessages.AmpUpdateGameProgressRequest Read(global::NetMessages.AmpUpdateGameProgressRequest value, ProtoReader source) {
      int num;
      // Each case below repeats the lazy-creation step, so whichever field comes first creates the
      // object.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if ((value == null)) {
              global::NetMessages.AmpUpdateGameProgressRequest tmp3 = new global::NetMessages.AmpUpdateGameProgressRequest();
              ProtoReader.NoteObject(tmp3, source);
              value = tmp3;
            }
            // match_id has no presence flag; a second field 1 in the same message overwrites the
            // first.
            uint tmp0 = source.ReadUInt32();
            value.match_id = tmp0;
            break;
          }
          case 2: {
            if ((value == null)) {
              global::NetMessages.AmpUpdateGameProgressRequest tmp4 = new global::NetMessages.AmpUpdateGameProgressRequest();
              ProtoReader.NoteObject(tmp4, source);
              value = tmp4;
            }
            // ReadSingle matches the Fixed32 wire type that Write uses for field 2.
            float tmp1 = source.ReadSingle();
            value.cumulative_score = tmp1;
            break;
          }
          case 3: {
            if ((value == null)) {
              global::NetMessages.AmpUpdateGameProgressRequest tmp5 = new global::NetMessages.AmpUpdateGameProgressRequest();
              ProtoReader.NoteObject(tmp5, source);
              value = tmp5;
            }
            uint tmp2 = source.ReadUInt32();
            value.progress = tmp2;
            break;
          }
          case 4: {
            if ((value == null)) {
              global::NetMessages.AmpUpdateGameProgressRequest tmp6 = new global::NetMessages.AmpUpdateGameProgressRequest();
              ProtoReader.NoteObject(tmp6, source);
              value = tmp6;
            }
            // Same byte handling as the ticket's client_data: the existing array is passed to the
            // reader and the result is stored only when non-null.
            byte[] tmp3 = ProtoReader.AppendBytes(value.client_data, source);
            if ((tmp3 != null)) {
              value.client_data = tmp3;
            }
            // Marking the field as present here lets a read followed by a write send field 4
            // again.
            value.client_dataSpecified = true;
            break;
          }
          default: {
            if ((value == null)) {
              global::NetMessages.AmpUpdateGameProgressRequest tmp7 = new global::NetMessages.AmpUpdateGameProgressRequest();
              ProtoReader.NoteObject(tmp7, source);
              value = tmp7;
            }
            // Stores fields with unknown numbers so the request writer can send them again
            // unchanged.
            source.AppendExtensionData(value);
            break;
          }
        }
      }
      // An empty request body still produces a registered, default-valued request object.
      if ((value == null)) {
        global::NetMessages.AmpUpdateGameProgressRequest tmp8 = new global::NetMessages.AmpUpdateGameProgressRequest();
        ProtoReader.NoteObject(tmp8, source);
        value = tmp8;
      }
      return value;
    }
    /// <summary>
    /// Writes a progress response made of only a status field, followed by any stored extension
    /// data.
    /// </summary>
    private static void Write(global::NetMessages.AmpUpdateGameProgressResponse _instance, ProtoWriter dest) {
      if (((object) (_instance.GetType()) != typeof(global::NetMessages.AmpUpdateGameProgressResponse))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpUpdateGameProgressResponse), _instance.GetType());
      }
      // status is always written; there is no presence check, so SUCCESS is sent as field 1 with
      // value 0.
      global::NetMessages.Status tmp3 = _instance.status;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // Each Status member maps to a fixed wire number in this table rather than to a cast of the
      // enum, so any reader of field 1 must map the same numbers back to the same members.
      switch (((global::NetMessages.Status) (tmp3))) {
        case global::NetMessages.Status.SUCCESS:
        // Numbers run 0 to 4, then 9, then 11 through 98, then 100 and 101; for example
        // AMP_PROGRESS_ALREADY_UPDATED is written as 98.
        ProtoWriter.WriteInt32(((int) (0)), dest);
        break;
        case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
        ProtoWriter.WriteInt32(((int) (1)), dest);
        break;
        case global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
        ProtoWriter.WriteInt32(((int) (2)), dest);
        break;
        case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
        ProtoWriter.WriteInt32(((int) (3)), dest);
        break;
        case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
        ProtoWriter.WriteInt32(((int) (4)), dest);
        break;
        case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (9)), dest);
        break;
        case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
        ProtoWriter.WriteInt32(((int) (11)), dest);
        break;
        case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
        ProtoWriter.WriteInt32(((int) (12)), dest);
        break;
        case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
        ProtoWriter.WriteInt32(((int) (13)), dest);
        break;
        case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
        ProtoWriter.WriteInt32(((int) (14)), dest);
        break;
        case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
        ProtoWriter.WriteInt32(((int) (15)), dest);
        break;
        case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
        ProtoWriter.WriteInt32(((int) (16)), dest);
        break;
        case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
        ProtoWriter.WriteInt32(((int) (17)), dest);
        break;
        case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
        ProtoWriter.WriteInt32(((int) (18)), dest);
        break;
        case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
        ProtoWriter.WriteInt32(((int) (19)), dest);
        break;
        case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
        ProtoWriter.WriteInt32(((int) (20)), dest);
        break;
        case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
        ProtoWriter.WriteInt32(((int) (21)), dest);
        break;
        case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
        ProtoWriter.WriteInt32(((int) (22)), dest);
        break;
        case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
        ProtoWriter.WriteInt32(((int) (23)), dest);
        break;
        case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
        ProtoWriter.WriteInt32(((int) (24)), dest);
        break;
        case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
        ProtoWriter.WriteInt32(((int) (25)), dest);
        break;
        case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (26)), dest);
        break;
        case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (27)), dest);
        break;
        case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
        ProtoWriter.WriteInt32(((int) (28)), dest);
        break;
        case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
        ProtoWriter.WriteInt32(((int) (29)), dest);
        break;
        case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
        ProtoWriter.WriteInt32(((int) (30)), dest);
        break;
        case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
        ProtoWriter.WriteInt32(((int) (31)), dest);
        break;
        case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
        ProtoWriter.WriteInt32(((int) (32)), dest);
        break;
        case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
        ProtoWriter.WriteInt32(((int) (33)), dest);
        break;
        case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
        ProtoWriter.WriteInt32(((int) (34)), dest);
        break;
        case global::NetMessages.Status.GROUP_ID_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (35)), dest);
        break;
        case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
        ProtoWriter.WriteInt32(((int) (36)), dest);
        break;
        case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
        ProtoWriter.WriteInt32(((int) (37)), dest);
        break;
        case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
        ProtoWriter.WriteInt32(((int) (38)), dest);
        break;
        case global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
        ProtoWriter.WriteInt32(((int) (39)), dest);
        break;
        case global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (40)), dest);
        break;
        case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (41)), dest);
        break;
        case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (42)), dest);
        break;
        case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (43)), dest);
        break;
        case global::NetMessages.Status.RATING_ID_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (44)), dest);
        break;
        case global::NetMessages.Status.RATING_FILTER_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (45)), dest);
        break;
        case global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (46)), dest);
        break;
        case global::NetMessages.Status.RATING_ORDER_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (47)), dest);
        break;
        case global::NetMessages.Status.RATING_KEY_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (48)), dest);
        break;
        case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
        ProtoWriter.WriteInt32(((int) (49)), dest);
        break;
        case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
        ProtoWriter.WriteInt32(((int) (50)), dest);
        break;
        case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
        ProtoWriter.WriteInt32(((int) (51)), dest);
        break;
        case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
        ProtoWriter.WriteInt32(((int) (52)), dest);
        break;
        case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
        ProtoWriter.WriteInt32(((int) (53)), dest);
        break;
        case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
        ProtoWriter.WriteInt32(((int) (54)), dest);
        break;
        case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
        ProtoWriter.WriteInt32(((int) (55)), dest);
        break;
        case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
        ProtoWriter.WriteInt32(((int) (56)), dest);
        break;
        case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
        ProtoWriter.WriteInt32(((int) (57)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
        ProtoWriter.WriteInt32(((int) (58)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
        ProtoWriter.WriteInt32(((int) (59)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
        ProtoWriter.WriteInt32(((int) (60)), dest);
        break;
        case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
        ProtoWriter.WriteInt32(((int) (61)), dest);
        break;
        case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
        ProtoWriter.WriteInt32(((int) (62)), dest);
        break;
        case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
        ProtoWriter.WriteInt32(((int) (63)), dest);
        break;
        case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
        ProtoWriter.WriteInt32(((int) (64)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
        ProtoWriter.WriteInt32(((int) (65)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
        ProtoWriter.WriteInt32(((int) (66)), dest);
        break;
        case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
        ProtoWriter.WriteInt32(((int) (67)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
        ProtoWriter.WriteInt32(((int) (68)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
        ProtoWriter.WriteInt32(((int) (69)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
        ProtoWriter.WriteInt32(((int) (70)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
        ProtoWriter.WriteInt32(((int) (71)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
        ProtoWriter.WriteInt32(((int) (72)), dest);
        break;
        case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
        ProtoWriter.WriteInt32(((int) (73)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
        ProtoWriter.WriteInt32(((int) (74)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
        ProtoWriter.WriteInt32(((int) (75)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
        ProtoWriter.WriteInt32(((int) (76)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
        ProtoWriter.WriteInt32(((int) (77)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
        ProtoWriter.WriteInt32(((int) (78)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
        ProtoWriter.WriteInt32(((int) (79)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
        ProtoWriter.WriteInt32(((int) (80)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
        ProtoWriter.WriteInt32(((int) (81)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
        ProtoWriter.WriteInt32(((int) (82)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
        ProtoWriter.WriteInt32(((int) (83)), dest);
        break;
        case global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
        ProtoWriter.WriteInt32(((int) (84)), dest);
        break;
        case global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
        ProtoWriter.WriteInt32(((int) (85)), dest);
        break;
        case global::NetMessages.Status.FOREIGN_LOGIN_FAILURE:
        ProtoWriter.WriteInt32(((int) (86)), dest);
        break;
        case global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
        ProtoWriter.WriteInt32(((int) (87)), dest);
        break;
        case global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
        ProtoWriter.WriteInt32(((int) (88)), dest);
        break;
        case global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
        ProtoWriter.WriteInt32(((int) (89)), dest);
        break;
        case global::NetMessages.Status.AMP_INVALID_MATCH_ID:
        ProtoWriter.WriteInt32(((int) (90)), dest);
        break;
        case global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
        ProtoWriter.WriteInt32(((int) (91)), dest);
        break;
        case global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
        ProtoWriter.WriteInt32(((int) (92)), dest);
        break;
        case global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
        ProtoWriter.WriteInt32(((int) (93)), dest);
        break;
        case global::NetMessages.Status.AMP_USER_NAME_MISSING:
        ProtoWriter.WriteInt32(((int) (94)), dest);
        break;
        case global::NetMessages.Status.AMP_HAS_NOT_REGISTERED:
        ProtoWriter.WriteInt32(((int) (95)), dest);
        break;
        case global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
        ProtoWriter.WriteInt32(((int) (96)), dest);
        break;
        case global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
        ProtoWriter.WriteInt32(((int) (97)), dest);
        break;
        case global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
        ProtoWriter.WriteInt32(((int) (98)), dest);
        break;
        // INVALID_CLIENT_VERSION and SUCCESS_NUM_DAYS_TO_EXPIRE take 100 and 101.
        case global::NetMessages.Status.INVALID_CLIENT_VERSION:
        ProtoWriter.WriteInt32(((int) (100)), dest);
        break;
        case global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
        ProtoWriter.WriteInt32(((int) (101)), dest);
        break;
        // A status value with no entry in this table throws an enum exception through the writer
        // instead of sending a number.
        default:
        ProtoWriter.ThrowEnumException(dest, tmp3);
        break;
      }
      // Unknown fields captured when the response was read are appended after the status.
      ProtoWriter.AppendExtensionData(_instance, dest);
    }
  }
}
