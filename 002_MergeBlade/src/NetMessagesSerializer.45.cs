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
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // The object is created only when the first field is met, so a caller-supplied instance
          // is filled in place. NoteObject registers a new instance with the reader for reference
          // tracking.
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigRequest(), reader);
          string x;
          // A null read leaves any earlier schedule_script in place instead of clearing it.
          if ((x = reader.ReadString()) != null) {
            obj.schedule_script = x;
          }
          break;
        }
        case 2: {
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigRequest(), reader);
          string x;
          if ((x = reader.ReadString()) != null) {
            obj.description_script = x;
          }
          // The Specified flag is set even when ReadString yields null, so it records that field 2
          // was present on the wire, not that a value was stored. schedule_script has no such
          // flag, so its presence cannot be told from an unchanged value.
          obj.description_scriptSpecified = true;
          break;
        }
        default:
        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigRequest(), reader);
        // Unknown field numbers are stored on the object instead of being skipped, which lets
        // Write replay them later.
        reader.AppendExtensionData(obj);
        break;
      }
    }

    // An empty message still yields a new, non-null instance; callers never get null back.
    if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigRequest(), reader);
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
    NetMessages.Status x = obj.status;
    // Status is written on every call, even for SUCCESS, which costs two bytes: header 0x08, that
    // is (1 << 3) | Varint 0, then 0x00. Every code in the table is below 128, so it fits in one
    // varint byte; for example, 101 is sent as 0x65.
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    // The wire number comes from this table, not from the enum's own numeric value, so reordering
    // or renumbering Status members does not change what is sent. A new member needs a case here
    // and in Read, or writing it throws.
    switch (x) {
      case NetMessages.Status.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32((int)(0), writer); break;
      case NetMessages.Status.BAD_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)(1), writer); break;
      case NetMessages.Status.AUTHENTICATION_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)(2), writer); break;
      case NetMessages.Status.INVALID_AUTHENTICATION: ProtoBuf.ProtoWriter.WriteInt32((int)(3), writer); break;
      case NetMessages.Status.FORBIDDEN: ProtoBuf.ProtoWriter.WriteInt32((int)(4), writer); break;
      case NetMessages.Status.INCOMPATIBLE_VERSIONS: ProtoBuf.ProtoWriter.WriteInt32((int)(9), writer); break;
      case NetMessages.Status.UUID_ALREADY_SET: ProtoBuf.ProtoWriter.WriteInt32((int)(11), writer); break;
      case NetMessages.Status.PURCHASE_SUCCEEDED: ProtoBuf.ProtoWriter.WriteInt32((int)(12), writer); break;
      case NetMessages.Status.DIRECT_PURCHASE_ONLY: ProtoBuf.ProtoWriter.WriteInt32((int)(13), writer); break;
      case NetMessages.Status.TOURNAMENT_ENTRY_REQS_UNMET: ProtoBuf.ProtoWriter.WriteInt32((int)(14), writer); break;
      case NetMessages.Status.NICKNAME_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(15), writer); break;
      case NetMessages.Status.NICKNAME_MUST_BE_SET: ProtoBuf.ProtoWriter.WriteInt32((int)(16), writer); break;
      case NetMessages.Status.MIN_NAME_LENGTH_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)(17), writer); break;
      case NetMessages.Status.MAX_NAME_LENGTH_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)(18), writer); break;
      case NetMessages.Status.GAME_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)(19), writer); break;
      case NetMessages.Status.GAME_PAUSED: ProtoBuf.ProtoWriter.WriteInt32((int)(20), writer); break;
      case NetMessages.Status.OUT_OF_BOUNDS: ProtoBuf.ProtoWriter.WriteInt32((int)(21), writer); break;
      case NetMessages.Status.INVALID_STEP: ProtoBuf.ProtoWriter.WriteInt32((int)(22), writer); break;
      case NetMessages.Status.LEVEL_LOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)(23), writer); break;
      case NetMessages.Status.PIECE_NOT_MOVABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(24), writer); break;
      case NetMessages.Status.NO_VALID_TARGET: ProtoBuf.ProtoWriter.WriteInt32((int)(25), writer); break;
      case NetMessages.Status.PIECE_NOT_MERGE: ProtoBuf.ProtoWriter.WriteInt32((int)(26), writer); break;
      case NetMessages.Status.TARGET_ALREADY_OCCUPIED: ProtoBuf.ProtoWriter.WriteInt32((int)(27), writer); break;
      case NetMessages.Status.PIECE_NOT_DROPPABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(28), writer); break;
      case NetMessages.Status.TURN_OFF_CHECKBOX: ProtoBuf.ProtoWriter.WriteInt32((int)(29), writer); break;
      case NetMessages.Status.PIECE_NOT_ROTATEABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(30), writer); break;
      case NetMessages.Status.PIECE_NOT_MATCHABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(31), writer); break;
      case NetMessages.Status.CANT_FLOWER: ProtoBuf.ProtoWriter.WriteInt32((int)(32), writer); break;
      case NetMessages.Status.FLOWER_CANT_STRETCH: ProtoBuf.ProtoWriter.WriteInt32((int)(33), writer); break;
      case NetMessages.Status.MIXED_PLACEMENT: ProtoBuf.ProtoWriter.WriteInt32((int)(34), writer); break;
      case NetMessages.Status.SINGLE_PIECE_PLACEMENT: ProtoBuf.ProtoWriter.WriteInt32((int)(35), writer); break;
      case NetMessages.Status.UNBRIDGEABLE_SPACES: ProtoBuf.ProtoWriter.WriteInt32((int)(36), writer); break;
      case NetMessages.Status.PARTIALLY_CONSUMED_PIECES: ProtoBuf.ProtoWriter.WriteInt32((int)(37), writer); break;
      case NetMessages.Status.LEVEL_SOLVED: ProtoBuf.ProtoWriter.WriteInt32((int)(38), writer); break;
      case NetMessages.Status.WRONG_COLOR: ProtoBuf.ProtoWriter.WriteInt32((int)(39), writer); break;
      case NetMessages.Status.BLOCKED_DIRECTION: ProtoBuf.ProtoWriter.WriteInt32((int)(40), writer); break;
      case NetMessages.Status.BAD_CONFIG_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)(41), writer); break;
      case NetMessages.Status.NO_VALID_ENTRY: ProtoBuf.ProtoWriter.WriteInt32((int)(42), writer); break;
      case NetMessages.Status.SCRIPT_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)(43), writer); break;
      case NetMessages.Status.NO_SUCH_PLAYER: ProtoBuf.ProtoWriter.WriteInt32((int)(44), writer); break;
      case NetMessages.Status.NO_MORE_GROW_POINTS: ProtoBuf.ProtoWriter.WriteInt32((int)(45), writer); break;
      case NetMessages.Status.TOURNAMENT_SUPERSEDED: ProtoBuf.ProtoWriter.WriteInt32((int)(46), writer); break;
      case NetMessages.Status.INVALID_TOURNAMENT_ENTRY: ProtoBuf.ProtoWriter.WriteInt32((int)(47), writer); break;
      case NetMessages.Status.POWER_TOO_LOW: ProtoBuf.ProtoWriter.WriteInt32((int)(48), writer); break;
      case NetMessages.Status.EXPIRED_SESSION: ProtoBuf.ProtoWriter.WriteInt32((int)(49), writer); break;
      case NetMessages.Status.TOURNAMENT_UNAVAILABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(50), writer); break;
      case NetMessages.Status.TOURNAMENT_TOO_OLD: ProtoBuf.ProtoWriter.WriteInt32((int)(51), writer); break;
      case NetMessages.Status.TOURNAMENT_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)(52), writer); break;
      case NetMessages.Status.REQUIRES_RESTART: ProtoBuf.ProtoWriter.WriteInt32((int)(53), writer); break;
      case NetMessages.Status.USER_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)(54), writer); break;
      case NetMessages.Status.LAST_UPDATE_STALE: ProtoBuf.ProtoWriter.WriteInt32((int)(55), writer); break;
      case NetMessages.Status.CHECK_CONTINUES: ProtoBuf.ProtoWriter.WriteInt32((int)(56), writer); break;
      case NetMessages.Status.NEED_SPIN_FIRST: ProtoBuf.ProtoWriter.WriteInt32((int)(57), writer); break;
      case NetMessages.Status.NEW_TOURNAMENT_PROCESSING: ProtoBuf.ProtoWriter.WriteInt32((int)(58), writer); break;
      case NetMessages.Status.NOT_ENOUGH_GREEN_APPLES: ProtoBuf.ProtoWriter.WriteInt32((int)(59), writer); break;
      case NetMessages.Status.NOT_ENOUGH_GOLD: ProtoBuf.ProtoWriter.WriteInt32((int)(60), writer); break;
      case NetMessages.Status.ALREADY_DONATED: ProtoBuf.ProtoWriter.WriteInt32((int)(61), writer); break;
      case NetMessages.Status.BAD_SIZE: ProtoBuf.ProtoWriter.WriteInt32((int)(62), writer); break;
      case NetMessages.Status.SIGNIN_REQUIRED: ProtoBuf.ProtoWriter.WriteInt32((int)(63), writer); break;
      case NetMessages.Status.NETWORK_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)(64), writer); break;
      case NetMessages.Status.CLIENT_UPDATE: ProtoBuf.ProtoWriter.WriteInt32((int)(65), writer); break;
      case NetMessages.Status.NOT_ENOUGH_COINS: ProtoBuf.ProtoWriter.WriteInt32((int)(66), writer); break;
      case NetMessages.Status.TACO_IS_BROKEN: ProtoBuf.ProtoWriter.WriteInt32((int)(67), writer); break;
      case NetMessages.Status.BAD_THRESHOLD: ProtoBuf.ProtoWriter.WriteInt32((int)(68), writer); break;
      case NetMessages.Status.NOT_DEFEATED: ProtoBuf.ProtoWriter.WriteInt32((int)(69), writer); break;
      case NetMessages.Status.ALREADY_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32((int)(70), writer); break;
      case NetMessages.Status.SAVE_DATA_RESET: ProtoBuf.ProtoWriter.WriteInt32((int)(71), writer); break;
      case NetMessages.Status.NOT_ENOUGH_REWARD: ProtoBuf.ProtoWriter.WriteInt32((int)(72), writer); break;
      case NetMessages.Status.NOT_ENOUGH_MANA: ProtoBuf.ProtoWriter.WriteInt32((int)(73), writer); break;
      case NetMessages.Status.ALREADY_COLLECTED: ProtoBuf.ProtoWriter.WriteInt32((int)(74), writer); break;
      case NetMessages.Status.TOO_FEW_PLAYERS: ProtoBuf.ProtoWriter.WriteInt32((int)(75), writer); break;
      case NetMessages.Status.TOURNAMENT_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32((int)(76), writer); break;
      case NetMessages.Status.APTABLE_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)(77), writer); break;
      case NetMessages.Status.INVALID_BRACKET: ProtoBuf.ProtoWriter.WriteInt32((int)(78), writer); break;
      case NetMessages.Status.TOURNAMENT_UNSTARTED: ProtoBuf.ProtoWriter.WriteInt32((int)(79), writer); break;
      case NetMessages.Status.TOURNAMENT_STARTED: ProtoBuf.ProtoWriter.WriteInt32((int)(80), writer); break;
      case NetMessages.Status.TOURNAMENT_READY: ProtoBuf.ProtoWriter.WriteInt32((int)(81), writer); break;
      case NetMessages.Status.TOURNAMENT_NOT_COLLECTABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(82), writer); break;
      case NetMessages.Status.TOURNAMENT_COLLECTABLE: ProtoBuf.ProtoWriter.WriteInt32((int)(83), writer); break;
      case NetMessages.Status.TOURNAMENT_COLLECTED: ProtoBuf.ProtoWriter.WriteInt32((int)(84), writer); break;
      case NetMessages.Status.INELIGIBLE: ProtoBuf.ProtoWriter.WriteInt32((int)(85), writer); break;
      case NetMessages.Status.TOURNAMENT_RESULTS_UNCONFIRMED: ProtoBuf.ProtoWriter.WriteInt32((int)(86), writer); break;
      case NetMessages.Status.LEVEL_CLEAR_EVENT_TYPE_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)(87), writer); break;
      case NetMessages.Status.LEVEL_CLEAR_REWARD_ALREADY_COLLECTED: ProtoBuf.ProtoWriter.WriteInt32((int)(88), writer); break;
      case NetMessages.Status.LEVEL_CLEAR_NOT_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32((int)(89), writer); break;
      case NetMessages.Status.MAX_LEVEL_CLEAR_REWARD_COLLECTED: ProtoBuf.ProtoWriter.WriteInt32((int)(90), writer); break;
      case NetMessages.Status.LEVEL_CLEAR_REWARD_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)(91), writer); break;
      case NetMessages.Status.NULL_LOCALDATA: ProtoBuf.ProtoWriter.WriteInt32((int)(92), writer); break;
      case NetMessages.Status.NULL_PLAYERDATA: ProtoBuf.ProtoWriter.WriteInt32((int)(93), writer); break;
      case NetMessages.Status.NULL_LEVEL_CLEAR_DATA: ProtoBuf.ProtoWriter.WriteInt32((int)(94), writer); break;
      case NetMessages.Status.NULL_USR_CONFIG_DATA: ProtoBuf.ProtoWriter.WriteInt32((int)(95), writer); break;
      case NetMessages.Status.NULL_UPDATE_DATE: ProtoBuf.ProtoWriter.WriteInt32((int)(96), writer); break;
      case NetMessages.Status.CHAOS_ADVENTURE_NOT_STARTED: ProtoBuf.ProtoWriter.WriteInt32((int)(97), writer); break;
      case NetMessages.Status.DIVISIONS_NOT_READY: ProtoBuf.ProtoWriter.WriteInt32((int)(98), writer); break;
      case NetMessages.Status.TOURNAMENT_OPERATION_NOT_ALLOWED_DURING_TOURNAMENT: ProtoBuf.ProtoWriter.WriteInt32((int)(100), writer); break;
      case NetMessages.Status.TOURNAMENT_RESULTS_ALREADY_CONFIRMED: ProtoBuf.ProtoWriter.WriteInt32((int)(101), writer); break;
      default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, x); break;
    }

    // Both conditions must hold. A uuid that is specified but null writes nothing, so after a
    // round trip it comes back as unspecified. The header here is (2 << 3) | 2 = 0x12.
    if (obj.uuidSpecified) {
      string val = obj.uuid;
      if (val != null) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    if (obj.commentSpecified) {
      string val = obj.comment;
      if (val != null) {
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
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
          int x;
          switch (x = reader.ReadInt32()) {
            case 0: val = NetMessages.Status.SUCCESS; break;
            case 1: val = NetMessages.Status.BAD_REQUEST; break;
            case 2: val = NetMessages.Status.AUTHENTICATION_FAILED; break;
            case 3: val = NetMessages.Status.INVALID_AUTHENTICATION; break;
            case 4: val = NetMessages.Status.FORBIDDEN; break;
            case 9: val = NetMessages.Status.INCOMPATIBLE_VERSIONS; break;
            case 11: val = NetMessages.Status.UUID_ALREADY_SET; break;
            case 12: val = NetMessages.Status.PURCHASE_SUCCEEDED; break;
            case 13: val = NetMessages.Status.DIRECT_PURCHASE_ONLY; break;
            case 14: val = NetMessages.Status.TOURNAMENT_ENTRY_REQS_UNMET; break;
            case 15: val = NetMessages.Status.NICKNAME_INVALID; break;
            case 16: val = NetMessages.Status.NICKNAME_MUST_BE_SET; break;
            case 17: val = NetMessages.Status.MIN_NAME_LENGTH_ERROR; break;
            case 18: val = NetMessages.Status.MAX_NAME_LENGTH_ERROR; break;
            case 19: val = NetMessages.Status.GAME_OVER; break;
            case 20: val = NetMessages.Status.GAME_PAUSED; break;
            case 21: val = NetMessages.Status.OUT_OF_BOUNDS; break;
            case 22: val = NetMessages.Status.INVALID_STEP; break;
            case 23: val = NetMessages.Status.LEVEL_LOCKED; break;
            case 24: val = NetMessages.Status.PIECE_NOT_MOVABLE; break;
            case 25: val = NetMessages.Status.NO_VALID_TARGET; break;
            case 26: val = NetMessages.Status.PIECE_NOT_MERGE; break;
            case 27: val = NetMessages.Status.TARGET_ALREADY_OCCUPIED; break;
            case 28: val = NetMessages.Status.PIECE_NOT_DROPPABLE; break;
            case 29: val = NetMessages.Status.TURN_OFF_CHECKBOX; break;
            case 30: val = NetMessages.Status.PIECE_NOT_ROTATEABLE; break;
            case 31: val = NetMessages.Status.PIECE_NOT_MATCHABLE; break;
            case 32: val = NetMessages.Status.CANT_FLOWER; break;
            case 33: val = NetMessages.Status.FLOWER_CANT_STRETCH; break;
            case 34: val = NetMessages.Status.MIXED_PLACEMENT; break;
            case 35: val = NetMessages.Status.SINGLE_PIECE_PLACEMENT; break;
            case 36: val = NetMessages.Status.UNBRIDGEABLE_SPACES; break;
            case 37: val = NetMessages.Status.PARTIALLY_CONSUMED_PIECES; break;
            case 38: val = NetMessages.Status.LEVEL_SOLVED; break;
            case 39: val = NetMessages.Status.WRONG_COLOR; break;
            case 40: val = NetMessages.Status.BLOCKED_DIRECTION; break;
            case 41: val = NetMessages.Status.BAD_CONFIG_REQUEST; break;
            case 42: val = NetMessages.Status.NO_VALID_ENTRY; break;
            case 43: val = NetMessages.Status.SCRIPT_ERROR; break;
            case 44: val = NetMessages.Status.NO_SUCH_PLAYER; break;
            case 45: val = NetMessages.Status.NO_MORE_GROW_POINTS; break;
            case 46: val = NetMessages.Status.TOURNAMENT_SUPERSEDED; break;
            case 47: val = NetMessages.Status.INVALID_TOURNAMENT_ENTRY; break;
            case 48: val = NetMessages.Status.POWER_TOO_LOW; break;
            case 49: val = NetMessages.Status.EXPIRED_SESSION; break;
            case 50: val = NetMessages.Status.TOURNAMENT_UNAVAILABLE; break;
            case 51: val = NetMessages.Status.TOURNAMENT_TOO_OLD; break;
            case 52: val = NetMessages.Status.TOURNAMENT_NOT_FOUND; break;
            case 53: val = NetMessages.Status.REQUIRES_RESTART; break;
            case 54: val = NetMessages.Status.USER_NOT_FOUND; break;
            case 55: val = NetMessages.Status.LAST_UPDATE_STALE; break;
            case 56: val = NetMessages.Status.CHECK_CONTINUES; break;
            case 57: val = NetMessages.Status.NEED_SPIN_FIRST; break;
            case 58: val = NetMessages.Status.NEW_TOURNAMENT_PROCESSING; break;
            case 59: val = NetMessages.Status.NOT_ENOUGH_GREEN_APPLES; break;
            case 60: val = NetMessages.Status.NOT_ENOUGH_GOLD; break;
            case 61: val = NetMessages.Status.ALREADY_DONATED; break;
            case 62: val = NetMessages.Status.BAD_SIZE; break;
            case 63: val = NetMessages.Status.SIGNIN_REQUIRED; break;
            case 64: val = NetMessages.Status.NETWORK_ERROR; break;
            case 65: val = NetMessages.Status.CLIENT_UPDATE; break;
            case 66: val = NetMessages.Status.NOT_ENOUGH_COINS; break;
            case 67: val = NetMessages.Status.TACO_IS_BROKEN; break;
            case 68: val = NetMessages.Status.BAD_THRESHOLD; break;
            case 69: val = NetMessages.Status.NOT_DEFEATED; break;
            case 70: val = NetMessages.Status.ALREADY_COMPLETED; break;
            case 71: val = NetMessages.Status.SAVE_DATA_RESET; break;
            case 72: val = NetMessages.Status.NOT_ENOUGH_REWARD; break;
            case 73: val = NetMessages.Status.NOT_ENOUGH_MANA; break;
            case 74: val = NetMessages.Status.ALREADY_COLLECTED; break;
            case 75: val = NetMessages.Status.TOO_FEW_PLAYERS; break;
            case 76: val = NetMessages.Status.TOURNAMENT_EXPIRED; break;
            case 77: val = NetMessages.Status.APTABLE_ERROR; break;
            case 78: val = NetMessages.Status.INVALID_BRACKET; break;
            case 79: val = NetMessages.Status.TOURNAMENT_UNSTARTED; break;
            case 80: val = NetMessages.Status.TOURNAMENT_STARTED; break;
            case 81: val = NetMessages.Status.TOURNAMENT_READY; break;
            case 82: val = NetMessages.Status.TOURNAMENT_NOT_COLLECTABLE; break;
            case 83: val = NetMessages.Status.TOURNAMENT_COLLECTABLE; break;
            case 84: val = NetMessages.Status.TOURNAMENT_COLLECTED; break;
            case 85: val = NetMessages.Status.INELIGIBLE; break;
            case 86: val = NetMessages.Status.TOURNAMENT_RESULTS_UNCONFIRMED; break;
            case 87: val = NetMessages.Status.LEVEL_CLEAR_EVENT_TYPE_INVALID; break;
            case 88: val = NetMessages.Status.LEVEL_CLEAR_REWARD_ALREADY_COLLECTED; break;
            case 89: val = NetMessages.Status.LEVEL_CLEAR_NOT_COMPLETED; break;
            case 90: val = NetMessages.Status.MAX_LEVEL_CLEAR_REWARD_COLLECTED; break;
            case 91: val = NetMessages.Status.LEVEL_CLEAR_REWARD_NOT_FOUND; break;
            case 92: val = NetMessages.Status.NULL_LOCALDATA; break;
            case 93: val = NetMessages.Status.NULL_PLAYERDATA; break;
            case 94: val = NetMessages.Status.NULL_LEVEL_CLEAR_DATA; break;
            case 95: val = NetMessages.Status.NULL_USR_CONFIG_DATA; break;
            case 96: val = NetMessages.Status.NULL_UPDATE_DATE; break;
            case 97: val = NetMessages.Status.CHAOS_ADVENTURE_NOT_STARTED; break;
            case 98: val = NetMessages.Status.DIVISIONS_NOT_READY; break;
            case 100: val = NetMessages.Status.TOURNAMENT_OPERATION_NOT_ALLOWED_DURING_TOURNAMENT; break;
            case 101: val = NetMessages.Status.TOURNAMENT_RESULTS_ALREADY_CONFIRMED; break;
            // Codes missing from this table, such as 5 through 8, 10 and 99, stop the read with an
            // exception instead of being kept as unknown numbers. This table must stay in step
            // with the one in Write, in both directions.
            default: reader.ThrowEnumException(typeof(NetMessages.Status), x); break;
          }

          obj.status = val;
          break;
        }
        case 2: {
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
          string x;
          if ((x = reader.ReadString()) != null) {
            obj.uuid = x;
          }
          // Same rule as for comment: presence on the wire marks the field as specified, whatever
          // string was read.
          obj.uuidSpecified = true;
          break;
        }
        case 3: {
          if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
          string x;
          if ((x = reader.ReadString()) != null) {
            obj.comment = x;
          }
          obj.commentSpecified = true;
          break;
        }
        default:
        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
        reader.AppendExtensionData(obj);
        break;
      }
    }

    // As in the request reader, an empty message still produces a non-null response.
    if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.TournamentConfigResponse(), reader);
    return obj;
  }
  static void Write(NetMessages.TournamentConfirmResultsRequest obj, ProtoBuf.ProtoWriter writer) {
    // Same exact-type rule as the response writer: subclasses throw before anything is written.
    if (obj.GetType() != typeof(NetMessages.TournamentConfirmResultsRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentConfirmResultsRequest), obj.GetType());
    {
      // Each id becomes its own field-1 record with header 0x0A, that is (1 << 3) | 2, in list
      // order; three ids give three records. A null list and an empty list produce identical
      // output, so the reader cannot tell them apart.
      List<string> val = obj.result_ids;
      if (val != null) {
        List<string>.Enumerator en = val.GetEnumerator();
        while (en.MoveNext()) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(en.Current, writer);
        }
        en.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
}

} // namespace Merge.Blade
