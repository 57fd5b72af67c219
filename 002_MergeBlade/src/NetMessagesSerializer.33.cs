namespace Merge.Blade {
  using global::System;
  using global::System.Collections.Generic;
  public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel {
    private static void Write(global::NetMessages.NotificationAddSchedulesResponse message, global::ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted. A derived instance is rejected here rather than written
      // without its extra members.
      if (message.GetType() != typeof(global::NetMessages.NotificationAddSchedulesResponse))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationAddSchedulesResponse), message.GetType());
      global::NetMessages.Status status = message.status;
      // The status field is always written, so even UNKNOWN (0) goes on the wire. For
      // TOKEN_TIMEOUT the bytes are 0x08 (field 1, varint) then 0x0E (14).
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
      // Each member maps to an explicit wire number, so changing the enum's numeric values in code
      // leaves the wire unchanged. The numbers are not contiguous: 5 to 8, 10 and 99 have no
      // member. The table in Read must keep the same gaps, or a value would be accepted on one
      // side and rejected on the other.
      switch (status)
      {
        case global::NetMessages.Status.UNKNOWN: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
        case global::NetMessages.Status.OK: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
        case global::NetMessages.Status.WRONG_PARAM: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
        case global::NetMessages.Status.BAD_INPUT: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
        case global::NetMessages.Status.FATAL: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
        case global::NetMessages.Status.BAD_TOKEN: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
        case global::NetMessages.Status.NOT_AUTHORIZED: global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
        case global::NetMessages.Status.ACCESS_DENIED: global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
        case global::NetMessages.Status.DOES_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
        case global::NetMessages.Status.TOKEN_TIMEOUT: global::ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
        case global::NetMessages.Status.INVALID_DEVICE_OR_CLIENT: global::ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
        case global::NetMessages.Status.USER_ALREADY_ACTIVE: global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
        case global::NetMessages.Status.INVALID_USER: global::ProtoBuf.ProtoWriter.WriteInt32(17, writer); break;
        case global::NetMessages.Status.INVALID_PASSWORD: global::ProtoBuf.ProtoWriter.WriteInt32(18, writer); break;
        case global::NetMessages.Status.PASSWORD_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32(19, writer); break;
        case global::NetMessages.Status.INVALID_PRODUCT_KEY: global::ProtoBuf.ProtoWriter.WriteInt32(20, writer); break;
        case global::NetMessages.Status.LICENSE_VIOLATION: global::ProtoBuf.ProtoWriter.WriteInt32(21, writer); break;
        case global::NetMessages.Status.MISSING_PRIVILEGES: global::ProtoBuf.ProtoWriter.WriteInt32(22, writer); break;
        case global::NetMessages.Status.MULTIPLE_INSTANCES: global::ProtoBuf.ProtoWriter.WriteInt32(23, writer); break;
        case global::NetMessages.Status.NOT_LOGGED_IN: global::ProtoBuf.ProtoWriter.WriteInt32(24, writer); break;
        case global::NetMessages.Status.SERVER_BUSY: global::ProtoBuf.ProtoWriter.WriteInt32(25, writer); break;
        case global::NetMessages.Status.SERVER_OFFLINE: global::ProtoBuf.ProtoWriter.WriteInt32(26, writer); break;
        case global::NetMessages.Status.SESSION_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32(27, writer); break;
        case global::NetMessages.Status.LIMIT_REACHED: global::ProtoBuf.ProtoWriter.WriteInt32(28, writer); break;
        case global::NetMessages.Status.ADMIN_MODE_CHANGE: global::ProtoBuf.ProtoWriter.WriteInt32(29, writer); break;
        case global::NetMessages.Status.UPDATE_IN_PROGRESS: global::ProtoBuf.ProtoWriter.WriteInt32(30, writer); break;
        case global::NetMessages.Status.DESTINATION_UNAVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32(31, writer); break;
        case global::NetMessages.Status.JMS_CONNECTION_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32(32, writer); break;
        case global::NetMessages.Status.APP_LOCK_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32(33, writer); break;
        case global::NetMessages.Status.JMS_MSG_DELIVERY_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32(34, writer); break;
        case global::NetMessages.Status.KEY_NOT_APPROVED: global::ProtoBuf.ProtoWriter.WriteInt32(35, writer); break;
        case global::NetMessages.Status.BAD_FILENAME: global::ProtoBuf.ProtoWriter.WriteInt32(36, writer); break;
        case global::NetMessages.Status.FILE_TOO_LARGE: global::ProtoBuf.ProtoWriter.WriteInt32(37, writer); break;
        case global::NetMessages.Status.UPLOAD_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(38, writer); break;
        case global::NetMessages.Status.ACCESS_CONTROL_CHANGED: global::ProtoBuf.ProtoWriter.WriteInt32(39, writer); break;
        case global::NetMessages.Status.INVALID_USER_OR_PASSWORD: global::ProtoBuf.ProtoWriter.WriteInt32(40, writer); break;
        case global::NetMessages.Status.MT_USER_REP_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32(41, writer); break;
        case global::NetMessages.Status.BAD_SQL: global::ProtoBuf.ProtoWriter.WriteInt32(42, writer); break;
        case global::NetMessages.Status.MESSAGE_DROPPED: global::ProtoBuf.ProtoWriter.WriteInt32(43, writer); break;
        case global::NetMessages.Status.NO_INGESTION_SERVER_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(44, writer); break;
        case global::NetMessages.Status.NO_INGESTION_SYSTEM_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(45, writer); break;
        case global::NetMessages.Status.CONVERSION_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32(46, writer); break;
        case global::NetMessages.Status.PING_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(47, writer); break;
        case global::NetMessages.Status.ID_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(48, writer); break;
        case global::NetMessages.Status.TABLE_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(49, writer); break;
        case global::NetMessages.Status.COLUMN_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(50, writer); break;
        case global::NetMessages.Status.JOB_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(51, writer); break;
        case global::NetMessages.Status.LISTENER_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(52, writer); break;
        case global::NetMessages.Status.UNIQUE_ID_NOT_ALLOCATED: global::ProtoBuf.ProtoWriter.WriteInt32(53, writer); break;
        case global::NetMessages.Status.FIELD_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(54, writer); break;
        case global::NetMessages.Status.KEY_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(55, writer); break;
        case global::NetMessages.Status.OBJECT_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(56, writer); break;
        case global::NetMessages.Status.EXCEPTION: global::ProtoBuf.ProtoWriter.WriteInt32(57, writer); break;
        case global::NetMessages.Status.INSERT_TABLE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(58, writer); break;
        case global::NetMessages.Status.FIELD_TYPE_MISMATCH: global::ProtoBuf.ProtoWriter.WriteInt32(59, writer); break;
        case global::NetMessages.Status.NO_SECURITY: global::ProtoBuf.ProtoWriter.WriteInt32(60, writer); break;
        case global::NetMessages.Status.BAD_TAPE_OR_VTR: global::ProtoBuf.ProtoWriter.WriteInt32(61, writer); break;
        case global::NetMessages.Status.TAPE_ALREADY_LOGGED: global::ProtoBuf.ProtoWriter.WriteInt32(62, writer); break;
        case global::NetMessages.Status.INVALID_FIELD_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32(63, writer); break;
        case global::NetMessages.Status.UNKNOWN_ERROR_CODE: global::ProtoBuf.ProtoWriter.WriteInt32(64, writer); break;
        case global::NetMessages.Status.MAX_MESSAGES_UPLOADED: global::ProtoBuf.ProtoWriter.WriteInt32(65, writer); break;
        case global::NetMessages.Status.NETWORK_UNAVAILABLE: global::ProtoBuf.ProtoWriter.WriteInt32(66, writer); break;
        case global::NetMessages.Status.ALREADY_STARTED: global::ProtoBuf.ProtoWriter.WriteInt32(67, writer); break;
        case global::NetMessages.Status.INVALID_DATE: global::ProtoBuf.ProtoWriter.WriteInt32(68, writer); break;
        case global::NetMessages.Status.WRONG_DATA_FORMAT: global::ProtoBuf.ProtoWriter.WriteInt32(69, writer); break;
        case global::NetMessages.Status.MISSING_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(70, writer); break;
        case global::NetMessages.Status.INVALID_ALLOCATION_ID: global::ProtoBuf.ProtoWriter.WriteInt32(71, writer); break;
        case global::NetMessages.Status.FEATURE_DISABLED: global::ProtoBuf.ProtoWriter.WriteInt32(72, writer); break;
        case global::NetMessages.Status.OSERVER_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32(73, writer); break;
        case global::NetMessages.Status.NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(74, writer); break;
        case global::NetMessages.Status.DUPLICATE_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32(75, writer); break;
        case global::NetMessages.Status.CONSTRAINT_VIOLATION: global::ProtoBuf.ProtoWriter.WriteInt32(76, writer); break;
        case global::NetMessages.Status.AUTOMATION_VERSION_MISMATCH: global::ProtoBuf.ProtoWriter.WriteInt32(77, writer); break;
        case global::NetMessages.Status.BACKGROUND_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32(78, writer); break;
        case global::NetMessages.Status.ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32(79, writer); break;
        case global::NetMessages.Status.INVALID_SESSION: global::ProtoBuf.ProtoWriter.WriteInt32(80, writer); break;
        case global::NetMessages.Status.DUPLICATE_USER: global::ProtoBuf.ProtoWriter.WriteInt32(81, writer); break;
        case global::NetMessages.Status.INVALID_SECURITY_KEY: global::ProtoBuf.ProtoWriter.WriteInt32(82, writer); break;
        case global::NetMessages.Status.INVALID_DEVICE: global::ProtoBuf.ProtoWriter.WriteInt32(83, writer); break;
        case global::NetMessages.Status.INVALID_CLIENT: global::ProtoBuf.ProtoWriter.WriteInt32(84, writer); break;
        case global::NetMessages.Status.INVALID_TIMECODE_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32(85, writer); break;
        case global::NetMessages.Status.SEQUENCE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(86, writer); break;
        case global::NetMessages.Status.JMS_BAD_SELECTOR: global::ProtoBuf.ProtoWriter.WriteInt32(87, writer); break;
        case global::NetMessages.Status.JMS_INVALID_SUBJECT: global::ProtoBuf.ProtoWriter.WriteInt32(88, writer); break;
        case global::NetMessages.Status.JMS_DETACH_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(89, writer); break;
        case global::NetMessages.Status.FILE_IO_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(90, writer); break;
        case global::NetMessages.Status.NAS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(91, writer); break;
        case global::NetMessages.Status.OUT_OF_MEMORY: global::ProtoBuf.ProtoWriter.WriteInt32(92, writer); break;
        case global::NetMessages.Status.UNIMPLEMENTED: global::ProtoBuf.ProtoWriter.WriteInt32(93, writer); break;
        case global::NetMessages.Status.DB_RECORD_MARKED_READONLY: global::ProtoBuf.ProtoWriter.WriteInt32(94, writer); break;
        case global::NetMessages.Status.DB_INTEGRITY_VIOLATION: global::ProtoBuf.ProtoWriter.WriteInt32(95, writer); break;
        case global::NetMessages.Status.DB_DUPLICATE_PRIMARY_KEY: global::ProtoBuf.ProtoWriter.WriteInt32(96, writer); break;
        case global::NetMessages.Status.REQUEST_T_IMEDOUT: global::ProtoBuf.ProtoWriter.WriteInt32(97, writer); break;
        case global::NetMessages.Status.INCOMPATIBLE_VERSIONS: global::ProtoBuf.ProtoWriter.WriteInt32(98, writer); break;
        case global::NetMessages.Status.SYSTEM_HARDWARE_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32(100, writer); break;
        case global::NetMessages.Status.SYSTEM_SOFTWARE_FAILURE: global::ProtoBuf.ProtoWriter.WriteInt32(101, writer); break;
        // Any value outside the listed members, such as an arbitrary integer cast to Status,
        // throws here instead of being written as a raw number.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, status); break;
      }
      string transactionId = message.transaction_id;
      // A null transaction id leaves field 2 out entirely. An empty string is still written, as
      // header 0x12 (field 2, length-delimited) followed by length 0.
      if (transactionId != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(transactionId, writer);
      }
      // Unknown fields kept by an earlier Read are written back after the known ones. A message
      // that passes through this code therefore keeps fields it has no member for.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Fills the given message or, when it is null, creates one. Fields may arrive in any order,
    /// and the method never returns null.
    /// </summary>
    private static global::NetMessages.NotificationAddSchedulesResponse Read(global::NetMessages.NotificationAddSchedulesResponse message, global::ProtoBuf.ProtoReader reader) {
      global::NetMessages.Status status = default(global::NetMessages.Status);
      int fieldNumber;
      // A field header of 0 or less ends the loop at the end of the message.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            // The instance is created only once a field is seen. It is registered with the reader
            // through NoteObject before any value is assigned to it.
            if (message == null)
            {
              global::NetMessages.NotificationAddSchedulesResponse created = new global::NetMessages.NotificationAddSchedulesResponse();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              message = created;
            }
            int rawValue = reader.ReadInt32();
            // This mirrors the table in Write. A wire number with no member, such as 5 or 99,
            // throws rather than producing an undefined Status value.
            switch (rawValue)
            {
              case 0: status = global::NetMessages.Status.UNKNOWN; break;
              case 1: status = global::NetMessages.Status.OK; break;
              case 2: status = global::NetMessages.Status.WRONG_PARAM; break;
              case 3: status = global::NetMessages.Status.BAD_INPUT; break;
              case 4: status = global::NetMessages.Status.FATAL; break;
              case 9: status = global::NetMessages.Status.BAD_TOKEN; break;
              case 11: status = global::NetMessages.Status.NOT_AUTHORIZED; break;
              case 12: status = global::NetMessages.Status.ACCESS_DENIED; break;
              case 13: status = global::NetMessages.Status.DOES_NOT_EXIST; break;
              case 14: status = global::NetMessages.Status.TOKEN_TIMEOUT; break;
              case 15: status = global::NetMessages.Status.INVALID_DEVICE_OR_CLIENT; break;
              case 16: status = global::NetMessages.Status.USER_ALREADY_ACTIVE; break;
              case 17: status = global::NetMessages.Status.INVALID_USER; break;
              case 18: status = global::NetMessages.Status.INVALID_PASSWORD; break;
              case 19: status = global::NetMessages.Status.PASSWORD_EXPIRED; break;
              case 20: status = global::NetMessages.Status.INVALID_PRODUCT_KEY; break;
              case 21: status = global::NetMessages.Status.LICENSE_VIOLATION; break;
              case 22: status = global::NetMessages.Status.MISSING_PRIVILEGES; break;
              case 23: status = global::NetMessages.Status.MULTIPLE_INSTANCES; break;
              case 24: status = global::NetMessages.Status.NOT_LOGGED_IN; break;
              case 25: status = global::NetMessages.Status.SERVER_BUSY; break;
              case 26: status = global::NetMessages.Status.SERVER_OFFLINE; break;
              case 27: status = global::NetMessages.Status.SESSION_EXPIRED; break;
              case 28: status = global::NetMessages.Status.LIMIT_REACHED; break;
              case 29: status = global::NetMessages.Status.ADMIN_MODE_CHANGE; break;
              case 30: status = global::NetMessages.Status.UPDATE_IN_PROGRESS; break;
              case 31: status = global::NetMessages.Status.DESTINATION_UNAVAILABLE; break;
              case 32: status = global::NetMessages.Status.JMS_CONNECTION_FAILURE; break;
              case 33: status = global::NetMessages.Status.APP_LOCK_FAIL; break;
              case 34: status = global::NetMessages.Status.JMS_MSG_DELIVERY_FAILURE; break;
              case 35: status = global::NetMessages.Status.KEY_NOT_APPROVED; break;
              case 36: status = global::NetMessages.Status.BAD_FILENAME; break;
              case 37: status = global::NetMessages.Status.FILE_TOO_LARGE; break;
              case 38: status = global::NetMessages.Status.UPLOAD_FAILED; break;
              case 39: status = global::NetMessages.Status.ACCESS_CONTROL_CHANGED; break;
              case 40: status = global::NetMessages.Status.INVALID_USER_OR_PASSWORD; break;
              case 41: status = global::NetMessages.Status.MT_USER_REP_FAIL; break;
              case 42: status = global::NetMessages.Status.BAD_SQL; break;
              case 43: status = global::NetMessages.Status.MESSAGE_DROPPED; break;
              case 44: status = global::NetMessages.Status.NO_INGESTION_SERVER_FOUND; break;
              case 45: status = global::NetMessages.Status.NO_INGESTION_SYSTEM_FOUND; break;
              case 46: status = global::NetMessages.Status.CONVERSION_FAILURE; break;
              case 47: status = global::NetMessages.Status.PING_FAILED; break;
              case 48: status = global::NetMessages.Status.ID_NOT_FOUND; break;
              case 49: status = global::NetMessages.Status.TABLE_NOT_FOUND; break;
              case 50: status = global::NetMessages.Status.COLUMN_NOT_FOUND; break;
              case 51: status = global::NetMessages.Status.JOB_NOT_FOUND; break;
              case 52: status = global::NetMessages.Status.LISTENER_NOT_FOUND; break;
              case 53: status = global::NetMessages.Status.UNIQUE_ID_NOT_ALLOCATED; break;
              case 54: status = global::NetMessages.Status.FIELD_NOT_FOUND; break;
              case 55: status = global::NetMessages.Status.KEY_NOT_FOUND; break;
              case 56: status = global::NetMessages.Status.OBJECT_NOT_FOUND; break;
              case 57: status = global::NetMessages.Status.EXCEPTION; break;
              case 58: status = global::NetMessages.Status.INSERT_TABLE_FAILED; break;
              case 59: status = global::NetMessages.Status.FIELD_TYPE_MISMATCH; break;
              case 60: status = global::NetMessages.Status.NO_SECURITY; break;
              case 61: status = global::NetMessages.Status.BAD_TAPE_OR_VTR; break;
              case 62: status = global::NetMessages.Status.TAPE_ALREADY_LOGGED; break;
              case 63: status = global::NetMessages.Status.INVALID_FIELD_VALUE; break;
              case 64: status = global::NetMessages.Status.UNKNOWN_ERROR_CODE; break;
              case 65: status = global::NetMessages.Status.MAX_MESSAGES_UPLOADED; break;
              case 66: status = global::NetMessages.Status.NETWORK_UNAVAILABLE; break;
              case 67: status = global::NetMessages.Status.ALREADY_STARTED; break;
              case 68: status = global::NetMessages.Status.INVALID_DATE; break;
              case 69: status = global::NetMessages.Status.WRONG_DATA_FORMAT; break;
              case 70: status = global::NetMessages.Status.MISSING_DATA; break;
              case 71: status = global::NetMessages.Status.INVALID_ALLOCATION_ID; break;
              case 72: status = global::NetMessages.Status.FEATURE_DISABLED; break;
              case 73: status = global::NetMessages.Status.OSERVER_FAILURE; break;
              case 74: status = global::NetMessages.Status.NOT_FOUND; break;
              case 75: status = global::NetMessages.Status.DUPLICATE_VALUE; break;
              case 76: status = global::NetMessages.Status.CONSTRAINT_VIOLATION; break;
              case 77: status = global::NetMessages.Status.AUTOMATION_VERSION_MISMATCH; break;
              case 78: status = global::NetMessages.Status.BACKGROUND_FAIL; break;
              case 79: status = global::NetMessages.Status.ALREADY_EXISTS; break;
              case 80: status = global::NetMessages.Status.INVALID_SESSION; break;
              case 81: status = global::NetMessages.Status.DUPLICATE_USER; break;
              case 82: status = global::NetMessages.Status.INVALID_SECURITY_KEY; break;
              case 83: status = global::NetMessages.Status.INVALID_DEVICE; break;
              case 84: status = global::NetMessages.Status.INVALID_CLIENT; break;
              case 85: status = global::NetMessages.Status.INVALID_TIMECODE_VALUE; break;
              case 86: status = global::NetMessages.Status.SEQUENCE_INVALID; break;
              case 87: status = global::NetMessages.Status.JMS_BAD_SELECTOR; break;
              case 88: status = global::NetMessages.Status.JMS_INVALID_SUBJECT; break;
              case 89: status = global::NetMessages.Status.JMS_DETACH_FAILED; break;
              case 90: status = global::NetMessages.Status.FILE_IO_ERROR; break;
              case 91: status = global::NetMessages.Status.NAS_ERROR; break;
              case 92: status = global::NetMessages.Status.OUT_OF_MEMORY; break;
              case 93: status = global::NetMessages.Status.UNIMPLEMENTED; break;
              case 94: status = global::NetMessages.Status.DB_RECORD_MARKED_READONLY; break;
              case 95: status = global::NetMessages.Status.DB_INTEGRITY_VIOLATION; break;
              case 96: status = global::NetMessages.Status.DB_DUPLICATE_PRIMARY_KEY; break;
              case 97: status = global::NetMessages.Status.REQUEST_T_IMEDOUT; break;
              case 98: status = global::NetMessages.Status.INCOMPATIBLE_VERSIONS; break;
              case 100: status = global::NetMessages.Status.SYSTEM_HARDWARE_FAILURE; break;
              case 101: status = global::NetMessages.Status.SYSTEM_SOFTWARE_FAILURE; break;
              default: reader.ThrowEnumException(typeof(global::NetMessages.Status), rawValue); break;
            }
            // If field 1 appears more than once, the later value overwrites the earlier one.
            message.status = status;
            continue;
          case 2:
            if (message == null)
            {
              global::NetMessages.NotificationAddSchedulesResponse created = new global::NetMessages.NotificationAddSchedulesResponse();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              message = created;
            }
            string transactionId = reader.ReadString();
            // A null string leaves any transaction_id already on the message unchanged.
            if (transactionId != null)
              message.transaction_id = transactionId;
            continue;
          default:
            if (message == null)
            {
              global::NetMessages.NotificationAddSchedulesResponse created = new global::NetMessages.NotificationAddSchedulesResponse();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              message = created;
            }
            // Unrecognised field numbers are stored on the message as extension data instead of
            // being dropped, so Write can emit them again.
            reader.AppendExtensionData(message);
            continue;
        }
      }
      // A stream with no fields still yields a new, registered message holding default values.
      if (message == null)
      {
        global::NetMessages.NotificationAddSchedulesResponse created = new global::NetMessages.NotificationAddSchedulesResponse();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }
    /// <summary>
    /// Writes a channel as field 1 using wire numbers 0 to 6. Email, for example, becomes the bytes
    /// 0x08 0x02. Values outside the seven members throw.
    /// </summary>
    private static void Write(global::NetMessages.NotificationChannel channel, global::ProtoBuf.ProtoWriter writer) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
      switch (channel)
      {
        case global::NetMessages.NotificationChannel.Popup: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
        case global::NetMessages.NotificationChannel.Dialog: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
        case global::NetMessages.NotificationChannel.Email: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
        case global::NetMessages.NotificationChannel.Sms: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
        case global::NetMessages.NotificationChannel.Http: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
        case global::NetMessages.NotificationChannel.Ftp: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
        case global::NetMessages.NotificationChannel.Log: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, channel); break;
      }
    }
    private static global::NetMessages.NotificationChannel Read(global::NetMessages.NotificationChannel value, global::ProtoBuf.ProtoReader reader) {
      // The default only satisfies definite assignment. Each listed case overwrites it, and every
      // other number goes to ThrowEnumException.
      global::NetMessages.NotificationChannel channel = default(global::NetMessages.NotificationChannel);
      // Decodes 0 to 6 into the seven channels in the same order Write uses. Any other number
      // throws rather than yielding an undefined channel.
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
        default: reader.ThrowEnumException(typeof(global::NetMessages.NotificationChannel), rawValue); break;
      }
      return channel;
    }
    /// <summary>
    /// Writes each schedule id as its own field-1 varint, not packed, in list order with duplicates
    /// kept. For ids 7 and 300 the bytes are 08 07 08 AC 02, because 300 needs two varint bytes.
    /// </summary>
    private static void Write(global::NetMessages.NotificationDeleteSchedulesRequest message, global::ProtoBuf.ProtoWriter writer) {
      if (message.GetType() != typeof(global::NetMessages.NotificationDeleteSchedulesRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationDeleteSchedulesRequest), message.GetType());
      List<uint> scheduleIds = message.schedule_ids;
      // A null list and an empty list both produce no field 1 at all, so a reader cannot tell them
      // apart.
      if (scheduleIds != null)
      {
        foreach (uint scheduleId in scheduleIds)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
          global::ProtoBuf.ProtoWriter.WriteUInt32(scheduleId, writer);
        }
      }
      // Extension data kept from an earlier read follows the ids, so unknown fields survive a
      // round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
  }
}
