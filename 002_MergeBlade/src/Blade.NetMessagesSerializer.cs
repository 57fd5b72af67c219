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
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationAddFeedbackResponse), ((object)a).GetType());
      }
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
        case global::NetMessages.Status.STATUS_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, b); break;
        case global::NetMessages.Status.ERROR_GENERIC: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b); break;
        case global::NetMessages.Status.ERROR_JOB_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, b); break;
        case global::NetMessages.Status.ERROR_COLOR_CONVERSION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, b); break;
        case global::NetMessages.Status.ERROR_JOB_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, b); break;
        case global::NetMessages.Status.ERROR_JOB_DELETE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, b); break;
        case global::NetMessages.Status.ERROR_PUBLISH_JOB_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, b); break;
        case global::NetMessages.Status.ERROR_PUBLISH_MANAGER_OCCUPIED: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, b); break;
        case global::NetMessages.Status.ERROR_STORAGE_LOCATION_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)13, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)14, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)15, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_DELETE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)16, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_PROPERTIES_NAME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)17, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_PROPERTY_TYPE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)18, b); break;
        case global::NetMessages.Status.ERROR_EXPRESSION_STRING_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)19, b); break;
        case global::NetMessages.Status.ERROR_JOB_COPY_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)20, b); break;
        case global::NetMessages.Status.ERROR_MANIFEST_SCHEMA_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)21, b); break;
        case global::NetMessages.Status.ERROR_MANIFEST_SCHEMA_MISMATCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)22, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_LOAD_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)23, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_UNPACK_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)24, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_SAVE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)25, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_PACK_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)26, b); break;
        case global::NetMessages.Status.ERROR_JOB_LIST_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)27, b); break;
        case global::NetMessages.Status.ERROR_JOB_CREATED_FROM_OLD_PROVISIONING: global::ProtoBuf.ProtoWriter.WriteInt32((int)28, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_LAST_CLEARED: global::ProtoBuf.ProtoWriter.WriteInt32((int)29, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_REMOVED_WHILE_CLUSTERS_WERE_DOWN: global::ProtoBuf.ProtoWriter.WriteInt32((int)30, b); break;
        case global::NetMessages.Status.ERROR_BF_VERIFICATION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)31, b); break;
        case global::NetMessages.Status.ERROR_IMPORT_PROMPT_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)32, b); break;
        case global::NetMessages.Status.ERROR_IMPORT_PROMPT_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)33, b); break;
        case global::NetMessages.Status.ERROR_IMPORT_PROMPT_NAME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)34, b); break;
        case global::NetMessages.Status.ERROR_IMPORT_PROMPT_PROPERTY_TYPE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)35, b); break;
        case global::NetMessages.Status.ERROR_EXPORT_PROMPT_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)36, b); break;
        case global::NetMessages.Status.ERROR_EXPORT_PROMPT_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)37, b); break;
        case global::NetMessages.Status.ERROR_EXPORT_PROMPT_NAME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)38, b); break;
        case global::NetMessages.Status.ERROR_EXPORT_PROMPT_PROPERTY_TYPE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)39, b); break;
        case global::NetMessages.Status.ERROR_RECURRING_JOB_LIST_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)40, b); break;
        case global::NetMessages.Status.ERROR_PRESET_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)41, b); break;
        case global::NetMessages.Status.ERROR_PRESET_NAME_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)42, b); break;
        case global::NetMessages.Status.ERROR_PRESET_STORAGE_LOCATION_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)43, b); break;
        case global::NetMessages.Status.ERROR_PRESET_LIST_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)44, b); break;
        case global::NetMessages.Status.ERROR_PRESET_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)45, b); break;
        case global::NetMessages.Status.ERROR_PRESET_DELETE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)46, b); break;
        case global::NetMessages.Status.ERROR_LOCKED_BY_INNER_BLADE_SESSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)47, b); break;
        case global::NetMessages.Status.ERROR_RECURRING_JOB_LIST_WITH_WRONG_DATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)48, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULED_STATE_WITH_EMPTY_DATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)49, b); break;
        case global::NetMessages.Status.ERROR_RECURRING_JOB_ACTION_WITH_WRONG_OPTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)50, b); break;
        case global::NetMessages.Status.ERROR_REGENERATING_JOB_STATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)51, b); break;
        case global::NetMessages.Status.ERROR_IMPORT_PROMPT_LIST_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)52, b); break;
        case global::NetMessages.Status.ERROR_EXPORT_PROMPT_LIST_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)53, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_JobGuid_is_not_unique: global::ProtoBuf.ProtoWriter.WriteInt32((int)54, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_file_is_missing: global::ProtoBuf.ProtoWriter.WriteInt32((int)55, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_file_is_corrupt: global::ProtoBuf.ProtoWriter.WriteInt32((int)56, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_CurrentFormat_is_empty: global::ProtoBuf.ProtoWriter.WriteInt32((int)57, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_CurrentFormat_is_not_found: global::ProtoBuf.ProtoWriter.WriteInt32((int)58, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_empty: global::ProtoBuf.ProtoWriter.WriteInt32((int)59, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_not_registered: global::ProtoBuf.ProtoWriter.WriteInt32((int)60, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_not_enabled: global::ProtoBuf.ProtoWriter.WriteInt32((int)61, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_a_job_id: global::ProtoBuf.ProtoWriter.WriteInt32((int)62, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_a_preset_id: global::ProtoBuf.ProtoWriter.WriteInt32((int)63, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_empty_after_conversion: global::ProtoBuf.ProtoWriter.WriteInt32((int)64, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_JobGuid_does_not_match_GUID_regular_expression: global::ProtoBuf.ProtoWriter.WriteInt32((int)65, b); break;
        case global::NetMessages.Status.ERROR_PRESET_NAME_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)66, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULED_STATE_TIME_INTERVAL_ONLY_SUPPORTED_FOR_ONCE_SCHEDULE: global::ProtoBuf.ProtoWriter.WriteInt32((int)67, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULED_STATE_CLEAR_COMPLETED_JOBS_HOURS_SET_BUT_OPTION_IS_DISABLED: global::ProtoBuf.ProtoWriter.WriteInt32((int)68, b); break;
        case global::NetMessages.Status.ERROR_GPS_LAYOUT_CHANGED: global::ProtoBuf.ProtoWriter.WriteInt32((int)69, b); break;
        case global::NetMessages.Status.ERROR_JOB_NAME_PATTERN_PROMPT_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)70, b); break;
        case global::NetMessages.Status.ERROR_FILENAME_EMBEDDED_ACTION_AREA_PROMPT_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)71, b); break;
        case global::NetMessages.Status.ERROR_JOB_RENAME_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)72, b); break;
        case global::NetMessages.Status.ERROR_JOB_GENERATED_NAME_NOT_UNIQUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)73, b); break;
        case global::NetMessages.Status.ERROR_JOB_GENERATED_JDFFILENAME_NOT_UNIQUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)74, b); break;
        case global::NetMessages.Status.ERROR_JOB_COPY_ABORTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)75, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_ApplyAction_is_missing: global::ProtoBuf.ProtoWriter.WriteInt32((int)76, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_ApplyAction_is_empty: global::ProtoBuf.ProtoWriter.WriteInt32((int)77, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_ApplyAction_is_not_registered: global::ProtoBuf.ProtoWriter.WriteInt32((int)78, b); break;
        case global::NetMessages.Status.ERROR_SCHEDULE_ApplyAction_is_not_enabled: global::ProtoBuf.ProtoWriter.WriteInt32((int)79, b); break;
        case global::NetMessages.Status.ERROR_PACKED_NOT_SUPPORTED_STORAGE_LOCATION: global::ProtoBuf.ProtoWriter.WriteInt32((int)80, b); break;
        case global::NetMessages.Status.ERROR_INVALID_GUID: global::ProtoBuf.ProtoWriter.WriteInt32((int)81, b); break;
        case global::NetMessages.Status.ERROR_PACK_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)82, b); break;
        case global::NetMessages.Status.ERROR_UNPACK_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)83, b); break;
        case global::NetMessages.Status.ERROR_UNPACK_NOT_SUPPORTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)84, b); break;
        case global::NetMessages.Status.ERROR_STORAGE_LOCATION_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)85, b); break;
        case global::NetMessages.Status.ERROR_STORAGE_LOCATION_TYPE_NOT_SUPPORTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)86, b); break;
        case global::NetMessages.Status.ERROR_LIST_INTERSECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)87, b); break;
        case global::NetMessages.Status.ERROR_OPENING_FILE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)88, b); break;
        case global::NetMessages.Status.ERROR_NOT_SUPPORTED_FILE_EXTENSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)89, b); break;
        case global::NetMessages.Status.ERROR_LOADING_RULES: global::ProtoBuf.ProtoWriter.WriteInt32((int)90, b); break;
        case global::NetMessages.Status.ERROR_SAVING_RULES: global::ProtoBuf.ProtoWriter.WriteInt32((int)91, b); break;
        case global::NetMessages.Status.ERROR_RULES_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)92, b); break;
        case global::NetMessages.Status.ERROR_RULES_ALREADY_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)93, b); break;
        case global::NetMessages.Status.ERROR_RULES_NAME_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)94, b); break;
        case global::NetMessages.Status.ERROR_RULES_DELETE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)95, b); break;
        case global::NetMessages.Status.ERROR_RULES_STORAGE_LOCATION_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)96, b); break;
        case global::NetMessages.Status.ERROR_RULES_COPY_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)97, b); break;
        case global::NetMessages.Status.ERROR_PROMPT_LIST_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)98, b); break;
        case global::NetMessages.Status.ERROR_DEVICE_PLUGIN_CONFIGURATION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)100, b); break;
        case global::NetMessages.Status.ERROR_IMPORT_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)101, b); break;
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
      int num;
      // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
      while((num = b.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            // The instance is created only when data arrives, so an instance passed in by the
            // caller is filled in place rather than replaced. NoteObject registers the new object
            // with the reader before any of its content is read.
            if(a==null) {
              global::NetMessages.NotificationAddFeedbackResponse var=new global::NetMessages.NotificationAddFeedbackResponse();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            int value=b.ReadInt32();
            // This table must mirror the one in Write exactly, or round-tripping breaks. A wire
            // value without a case, such as 5 or 99, throws here instead of being kept as unknown
            // data.
            switch(value) {
              case 0: s0_1=global::NetMessages.Status.STATUS_OK; break;
              case 1: s0_1=global::NetMessages.Status.ERROR_GENERIC; break;
              case 2: s0_1=global::NetMessages.Status.ERROR_JOB_NOT_FOUND; break;
              case 3: s0_1=global::NetMessages.Status.ERROR_COLOR_CONVERSION_FAILED; break;
              case 4: s0_1=global::NetMessages.Status.ERROR_JOB_ALREADY_EXISTS; break;
              case 9: s0_1=global::NetMessages.Status.ERROR_JOB_DELETE_FAILED; break;
              case 11: s0_1=global::NetMessages.Status.ERROR_PUBLISH_JOB_FAILED; break;
              case 12: s0_1=global::NetMessages.Status.ERROR_PUBLISH_MANAGER_OCCUPIED; break;
              case 13: s0_1=global::NetMessages.Status.ERROR_STORAGE_LOCATION_NOT_FOUND; break;
              case 14: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_NOT_FOUND; break;
              case 15: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_ALREADY_EXISTS; break;
              case 16: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_DELETE_FAILED; break;
              case 17: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_PROPERTIES_NAME_INVALID; break;
              case 18: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_PROPERTY_TYPE_INVALID; break;
              case 19: s0_1=global::NetMessages.Status.ERROR_EXPRESSION_STRING_INVALID; break;
              case 20: s0_1=global::NetMessages.Status.ERROR_JOB_COPY_FAILED; break;
              case 21: s0_1=global::NetMessages.Status.ERROR_MANIFEST_SCHEMA_NOT_FOUND; break;
              case 22: s0_1=global::NetMessages.Status.ERROR_MANIFEST_SCHEMA_MISMATCH; break;
              case 23: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_LOAD_FAILED; break;
              case 24: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_UNPACK_FAILED; break;
              case 25: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_SAVE_FAILED; break;
              case 26: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_PACK_FAILED; break;
              case 27: s0_1=global::NetMessages.Status.ERROR_JOB_LIST_EMPTY; break;
              case 28: s0_1=global::NetMessages.Status.ERROR_JOB_CREATED_FROM_OLD_PROVISIONING; break;
              case 29: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_LAST_CLEARED; break;
              case 30: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_REMOVED_WHILE_CLUSTERS_WERE_DOWN; break;
              case 31: s0_1=global::NetMessages.Status.ERROR_BF_VERIFICATION_FAILED; break;
              case 32: s0_1=global::NetMessages.Status.ERROR_IMPORT_PROMPT_NOT_FOUND; break;
              case 33: s0_1=global::NetMessages.Status.ERROR_IMPORT_PROMPT_ALREADY_EXISTS; break;
              case 34: s0_1=global::NetMessages.Status.ERROR_IMPORT_PROMPT_NAME_INVALID; break;
              case 35: s0_1=global::NetMessages.Status.ERROR_IMPORT_PROMPT_PROPERTY_TYPE_INVALID; break;
              case 36: s0_1=global::NetMessages.Status.ERROR_EXPORT_PROMPT_NOT_FOUND; break;
              case 37: s0_1=global::NetMessages.Status.ERROR_EXPORT_PROMPT_ALREADY_EXISTS; break;
              case 38: s0_1=global::NetMessages.Status.ERROR_EXPORT_PROMPT_NAME_INVALID; break;
              case 39: s0_1=global::NetMessages.Status.ERROR_EXPORT_PROMPT_PROPERTY_TYPE_INVALID; break;
              case 40: s0_1=global::NetMessages.Status.ERROR_RECURRING_JOB_LIST_EMPTY; break;
              case 41: s0_1=global::NetMessages.Status.ERROR_PRESET_ALREADY_EXISTS; break;
              case 42: s0_1=global::NetMessages.Status.ERROR_PRESET_NAME_EMPTY; break;
              case 43: s0_1=global::NetMessages.Status.ERROR_PRESET_STORAGE_LOCATION_NOT_FOUND; break;
              case 44: s0_1=global::NetMessages.Status.ERROR_PRESET_LIST_EMPTY; break;
              case 45: s0_1=global::NetMessages.Status.ERROR_PRESET_NOT_FOUND; break;
              case 46: s0_1=global::NetMessages.Status.ERROR_PRESET_DELETE_FAILED; break;
              case 47: s0_1=global::NetMessages.Status.ERROR_LOCKED_BY_INNER_BLADE_SESSION; break;
              case 48: s0_1=global::NetMessages.Status.ERROR_RECURRING_JOB_LIST_WITH_WRONG_DATE; break;
              case 49: s0_1=global::NetMessages.Status.ERROR_SCHEDULED_STATE_WITH_EMPTY_DATE; break;
              case 50: s0_1=global::NetMessages.Status.ERROR_RECURRING_JOB_ACTION_WITH_WRONG_OPTION; break;
              case 51: s0_1=global::NetMessages.Status.ERROR_REGENERATING_JOB_STATE; break;
              case 52: s0_1=global::NetMessages.Status.ERROR_IMPORT_PROMPT_LIST_EMPTY; break;
              case 53: s0_1=global::NetMessages.Status.ERROR_EXPORT_PROMPT_LIST_EMPTY; break;
              case 54: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_JobGuid_is_not_unique; break;
              case 55: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_file_is_missing; break;
              case 56: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_file_is_corrupt; break;
              case 57: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_CurrentFormat_is_empty; break;
              case 58: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_CurrentFormat_is_not_found; break;
              case 59: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_empty; break;
              case 60: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_not_registered; break;
              case 61: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_not_enabled; break;
              case 62: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_a_job_id; break;
              case 63: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_a_preset_id; break;
              case 64: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_NewSchemeName_is_empty_after_conversion; break;
              case 65: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_JobGuid_does_not_match_GUID_regular_expression; break;
              case 66: s0_1=global::NetMessages.Status.ERROR_PRESET_NAME_TOO_LONG; break;
              case 67: s0_1=global::NetMessages.Status.ERROR_SCHEDULED_STATE_TIME_INTERVAL_ONLY_SUPPORTED_FOR_ONCE_SCHEDULE; break;
              case 68: s0_1=global::NetMessages.Status.ERROR_SCHEDULED_STATE_CLEAR_COMPLETED_JOBS_HOURS_SET_BUT_OPTION_IS_DISABLED; break;
              case 69: s0_1=global::NetMessages.Status.ERROR_GPS_LAYOUT_CHANGED; break;
              case 70: s0_1=global::NetMessages.Status.ERROR_JOB_NAME_PATTERN_PROMPT_NOT_FOUND; break;
              case 71: s0_1=global::NetMessages.Status.ERROR_FILENAME_EMBEDDED_ACTION_AREA_PROMPT_NOT_FOUND; break;
              case 72: s0_1=global::NetMessages.Status.ERROR_JOB_RENAME_FAILED; break;
              case 73: s0_1=global::NetMessages.Status.ERROR_JOB_GENERATED_NAME_NOT_UNIQUE; break;
              case 74: s0_1=global::NetMessages.Status.ERROR_JOB_GENERATED_JDFFILENAME_NOT_UNIQUE; break;
              case 75: s0_1=global::NetMessages.Status.ERROR_JOB_COPY_ABORTED; break;
              case 76: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_ApplyAction_is_missing; break;
              case 77: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_ApplyAction_is_empty; break;
              case 78: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_ApplyAction_is_not_registered; break;
              case 79: s0_1=global::NetMessages.Status.ERROR_SCHEDULE_ApplyAction_is_not_enabled; break;
              case 80: s0_1=global::NetMessages.Status.ERROR_PACKED_NOT_SUPPORTED_STORAGE_LOCATION; break;
              case 81: s0_1=global::NetMessages.Status.ERROR_INVALID_GUID; break;
              case 82: s0_1=global::NetMessages.Status.ERROR_PACK_FAILED; break;
              case 83: s0_1=global::NetMessages.Status.ERROR_UNPACK_FAILED; break;
              case 84: s0_1=global::NetMessages.Status.ERROR_UNPACK_NOT_SUPPORTED; break;
              case 85: s0_1=global::NetMessages.Status.ERROR_STORAGE_LOCATION_ALREADY_EXISTS; break;
              case 86: s0_1=global::NetMessages.Status.ERROR_STORAGE_LOCATION_TYPE_NOT_SUPPORTED; break;
              case 87: s0_1=global::NetMessages.Status.ERROR_LIST_INTERSECTION_FAILED; break;
              case 88: s0_1=global::NetMessages.Status.ERROR_OPENING_FILE_FAILED; break;
              case 89: s0_1=global::NetMessages.Status.ERROR_NOT_SUPPORTED_FILE_EXTENSION; break;
              case 90: s0_1=global::NetMessages.Status.ERROR_LOADING_RULES; break;
              case 91: s0_1=global::NetMessages.Status.ERROR_SAVING_RULES; break;
              case 92: s0_1=global::NetMessages.Status.ERROR_RULES_NOT_FOUND; break;
              case 93: s0_1=global::NetMessages.Status.ERROR_RULES_ALREADY_EXISTS; break;
              case 94: s0_1=global::NetMessages.Status.ERROR_RULES_NAME_EMPTY; break;
              case 95: s0_1=global::NetMessages.Status.ERROR_RULES_DELETE_FAILED; break;
              case 96: s0_1=global::NetMessages.Status.ERROR_RULES_STORAGE_LOCATION_NOT_FOUND; break;
              case 97: s0_1=global::NetMessages.Status.ERROR_RULES_COPY_FAILED; break;
              case 98: s0_1=global::NetMessages.Status.ERROR_PROMPT_LIST_EMPTY; break;
              case 100: s0_1=global::NetMessages.Status.ERROR_DEVICE_PLUGIN_CONFIGURATION_FAILED; break;
              case 101: s0_1=global::NetMessages.Status.ERROR_IMPORT_FAILED; break;
              default: b.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
            }
            var s0_2=s0_1;
            a.status=s0_2;
            break;
          }
          default: {
            if(a==null) {
              global::NetMessages.NotificationAddFeedbackResponse var=new global::NetMessages.NotificationAddFeedbackResponse();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            // An unknown field number is stored on the instance rather than skipped, which is what
            // lets Write emit it again.
            b.AppendExtensionData(a);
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
      return a;
    }
    /// <summary>
    /// Encodes the schedule list as repeated field 1, then transaction_id as field 2, then any
    /// unknown fields kept from an earlier read.
    /// </summary>
    private static void Write(global::NetMessages.NotificationAddSchedulesRequest a, global::ProtoBuf.ProtoWriter b) {
      if(((object)a).GetType()!=typeof(global::NetMessages.NotificationAddSchedulesRequest)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationAddSchedulesRequest), ((object)a).GetType());
      }
      {
        var s1_3=a.schedules;
        {
          var s2=s1_3;
          // A null list and an empty list both produce no bytes, so a reader cannot tell them
          // apart.
          if(!(s2==null)) {
            var s2a=(System.Collections.Generic.IEnumerable<global::NetMessages.NotificationSchedule>)(object)s2;
            var s2_0=s2a.GetEnumerator();
            try {
              while(s2_0.MoveNext()) {
                var s1_4=s2_0.Current;
                {
                  // Each schedule is written as its own length-delimited field 1 entry (key 1<<3|2
                  // = 0x0A), not as one packed block. StartSubItem and EndSubItem frame the nested
                  // message, so its length prefix covers exactly what the nested Write emits.
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                  var s6=global::ProtoBuf.ProtoWriter.StartSubItem(s1_4, b);
                  Write(s1_4, b);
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
        var s0=a.transaction_id;
        {
          var s1_0=s0;
          // transaction_id is left out only when null. An empty string is still written, as 0x12
          // 0x00 (key 2<<3|2 = 18, then length 0).
          if(!(s1_0==null)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(s1_0, b);
          }
        }
      }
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
              var s1_5=Read((global::NetMessages.NotificationSchedule)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(s1_4, b);
              s1_3.Add(s1_5);
            }
            while(b.TryReadFieldHeader(tfn_2));
            break;
          }
          case 2: {
            if(a==null) {
              global::NetMessages.NotificationAddSchedulesRequest var=new global::NetMessages.NotificationAddSchedulesRequest();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            var s1_0=b.ReadString();
            // A null result leaves transaction_id as it was. When field 2 repeats, the last value
            // wins.
            if(!(s1_0==null)) {
              a.transaction_id=s1_0;
            }
            break;
          }
          default: {
            if(a==null) {
              global::NetMessages.NotificationAddSchedulesRequest var=new global::NetMessages.NotificationAddSchedulesRequest();
              global::ProtoBuf.ProtoReader.NoteObject(var, b);
              a=var;
            }
            b.AppendExtensionData(a);
            break;
          }
        }
      }
      if(a==null) {
        global::NetMessages.NotificationAddSchedulesRequest var=new global::NetMessages.NotificationAddSchedulesRequest();
        global::ProtoBuf.ProtoReader.NoteObject(var, b);
        a=var;
      }
      return a;
    }
  }
}
