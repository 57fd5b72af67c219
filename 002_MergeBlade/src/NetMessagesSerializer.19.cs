namespace Merge.Blade
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;

#pragma warning disable CS1591

    public sealed partial class NetMessagesSerializer : TypeModel
    {
        #region Read methods
        /// <summary>
        /// Reads a ForeignCreateAccountResponse from the wire, filling the passed instance or
        /// creating one when it is null. The result is never null, because every exit path creates
        /// an instance first. Field 1 holds the status as a varint and field 2 holds account_id as
        /// a string. Any other field number goes to the object's extension data.
        /// </summary>
        private static NetMessages.ForeignCreateAccountResponse Read(NetMessages.ForeignCreateAccountResponse value, ProtoReader source)
        {
            // Holds the decoded status until it is stored on the object. If field 1 never appears,
            // value.status is never assigned. It then keeps whatever the passed-in instance or its
            // constructor gave it, not this default.
            NetMessages.Status prop__status = default;
            int field;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields can
            // arrive in any order.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The object is created on the first field that is seen rather than up
                        // front, so a caller-supplied instance is filled in place. Every path that
                        // touches value repeats this null check.
                        if (value == null)
                        {
                            var obj = new NetMessages.ForeignCreateAccountResponse();
                            // The new instance is registered with the reader before any field is
                            // assigned to it.
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The status is read as a plain Int32 varint and matched by number, never
                        // cast to the enum. Worked example: the bytes 0x08 0x0F give field 1 with
                        // value 15, which maps to DEVICE_BANNED.
                        var tmp5 = source.ReadInt32();
                        switch (tmp5)
                        {
                            case 0: prop__status = NetMessages.Status.STATUS_OK; break;
                            case 1: prop__status = NetMessages.Status.STATUS_UPDATE_NEEDED; break;
                            case 2: prop__status = NetMessages.Status.STATUS_MAINTENANCE; break;
                            case 3: prop__status = NetMessages.Status.INVALID_GAME_VERSION; break;
                            case 4: prop__status = NetMessages.Status.RESOURCE_VERSION_MISMATCH; break;
                            case 9: prop__status = NetMessages.Status.INVALID_DEVICE_ID; break;
                            case 11: prop__status = NetMessages.Status.INVALID_SIGNATURE; break;
                            case 12: prop__status = NetMessages.Status.INCORRECT_GPGS_TOKEN; break;
                            case 13: prop__status = NetMessages.Status.INVALID_GAME_ACCOUNT; break;
                            case 14: prop__status = NetMessages.Status.DEVICE_QUOTA_EXCEEDED; break;
                            case 15: prop__status = NetMessages.Status.DEVICE_BANNED; break;
                            case 16: prop__status = NetMessages.Status.PROFILE_DATA_UNAVAILABLE; break;
                            case 17: prop__status = NetMessages.Status.PROFILE_DATA_UPDATE_FAILED; break;
                            case 18: prop__status = NetMessages.Status.SIGNED_IN_ELSEWHERE; break;
                            case 19: prop__status = NetMessages.Status.HWID_BIZ_KEY_BEING_USED; break;
                            case 20: prop__status = NetMessages.Status.SQUELCHED; break;
                            case 21: prop__status = NetMessages.Status.ACCOUNT_CLOSED; break;
                            case 22: prop__status = NetMessages.Status.AUTHENTICATOR_LOCKED; break;
                            case 23: prop__status = NetMessages.Status.OVERRIDE_ENCRYPTION; break;
                            case 24: prop__status = NetMessages.Status.TOO_MANY_MANUAL_INPUT; break;
                            case 25: prop__status = NetMessages.Status.LOGIN_COUNTRY_RESTRICTED; break;
                            case 26: prop__status = NetMessages.Status.ACCOUNT_GOOD_STANDING_BUT_MUST_MIGRATE; break;
                            case 27: prop__status = NetMessages.Status.INVALID_INTERNAL_CLIENT_VERSION; break;
                            case 28: prop__status = NetMessages.Status.INVALID_MERLIN_VERSION; break;
                            case 29: prop__status = NetMessages.Status.INVALID_UNITY_VERSION; break;
                            case 30: prop__status = NetMessages.Status.INVALID_OPERATING_SYSTEM; break;
                            case 31: prop__status = NetMessages.Status.CLIENT_LOGIN_NOT_ALLOWED; break;
                            case 32: prop__status = NetMessages.Status.CLIENT_PROCESS_LIST_SUSPICIOUS_EXECUTABLE; break;
                            case 33: prop__status = NetMessages.Status.CLIENT_PROCESS_LIST_THIRDPARTY_TOOL; break;
                            case 34: prop__status = NetMessages.Status.CLIENT_PROCESS_LIST_THIRDPARTY_MONITOR; break;
                            case 35: prop__status = NetMessages.Status.CLIENT_PROCESS_LIST_THIRDPARTY_OVERLAY; break;
                            case 36: prop__status = NetMessages.Status.CLIENT_PROCESS_LIST_TOOAGGRESSIVE_CAPTURE; break;
                            case 37: prop__status = NetMessages.Status.INVALID_EMULATED_OPERATING_SYSTEM; break;
                            case 38: prop__status = NetMessages.Status.INVALID_EMULATED_OPERATING_SYSTEM_NOT_IN_BREG; break;
                            case 39: prop__status = NetMessages.Status.INVALID_LOCALE; break;
                            case 40: prop__status = NetMessages.Status.INVALID_ARCHITECTURE; break;
                            case 41: prop__status = NetMessages.Status.INVALID_CPU; break;
                            case 42: prop__status = NetMessages.Status.PURCHASE_DISALLOWED; break;
                            case 43: prop__status = NetMessages.Status.RISK_PHONE_VERIFICATION; break;
                            case 44: prop__status = NetMessages.Status.RISK_EMAIL_VERIFICATION; break;
                            case 45: prop__status = NetMessages.Status.RISK_SECURITY_QUESTION; break;
                            case 46: prop__status = NetMessages.Status.RISK_EXECUTABLE_CHECK; break;
                            case 47: prop__status = NetMessages.Status.RISK_DEBUGGER_CHECK; break;
                            case 48: prop__status = NetMessages.Status.RISK_TOKEN_INVALID_DETECTED; break;
                            case 49: prop__status = NetMessages.Status.RISK_TOKEN_INVALID_COMPROMISED; break;
                            case 50: prop__status = NetMessages.Status.RISK_DEVICE_PIN; break;
                            case 51: prop__status = NetMessages.Status.RISK_QUESTION_THRESHOLD_REACHED; break;
                            case 52: prop__status = NetMessages.Status.RISK_TOO_MANY_DEVICE_CHECKS; break;
                            case 53: prop__status = NetMessages.Status.RISK_SIGNIN_FAILURE_COUNT; break;
                            case 54: prop__status = NetMessages.Status.RISK_DISABLE_QUICK_LOGIN; break;
                            case 55: prop__status = NetMessages.Status.RISK_ANDROID_VELOCITY_RULE; break;
                            case 56: prop__status = NetMessages.Status.RISK_EXECUTABLE_PACKAGE_VERIFICATION; break;
                            case 57: prop__status = NetMessages.Status.RISK_EXECUTABLE_PACKAGE_INCORRECT_LOCALE; break;
                            case 58: prop__status = NetMessages.Status.RISK_PHONE_VERIFICATION_PIN; break;
                            case 59: prop__status = NetMessages.Status.RISK_PHONE_VERIFICATION_INVALID_NUMBER; break;
                            case 60: prop__status = NetMessages.Status.RISK_DEVICE_COMPROMISED; break;
                            case 61: prop__status = NetMessages.Status.RISK_EP_MEMORY_IMPACT_LOW_BREG; break;
                            case 62: prop__status = NetMessages.Status.CLIENT_PROCESS_LIST_INCOMPATIBLE_VERSION; break;
                            case 63: prop__status = NetMessages.Status.CLIENT_PROCESS_LIST_TOOAGGRESSIVE_RISKY_DRIVER; break;
                            case 64: prop__status = NetMessages.Status.CLIENT_PROCESS_LIST_TOOAGGRESSIVE_RISKY_ADAPTER; break;
                            case 65: prop__status = NetMessages.Status.USER_VALIDATION_WITH_PHONE; break;
                            case 66: prop__status = NetMessages.Status.RISK_EXECUTABLE_CHECK_COMPRESSED; break;
                            case 67: prop__status = NetMessages.Status.RISK_EXECUTABLE_PACKAGE_VERIFICATION_COMPRESSED; break;
                            case 68: prop__status = NetMessages.Status.INVALID_LOGIN_MODULE_INTEGRITY; break;
                            case 69: prop__status = NetMessages.Status.RISK_EXECUTABLE_CHECK_LAUNCHER; break;
                            case 70: prop__status = NetMessages.Status.RISK_INJECT_CHECK_LAUNCHER; break;
                            case 71: prop__status = NetMessages.Status.ACCOUNT_BANNED; break;
                            case 72: prop__status = NetMessages.Status.ACCOUNT_TEMPORARY_BANNED; break;
                            case 73: prop__status = NetMessages.Status.ACCOUNT_LOCKED; break;
                            case 74: prop__status = NetMessages.Status.IN_SOCIAL_MUTE; break;
                            case 75: prop__status = NetMessages.Status.CLIENT_DO_NOT_BOOT; break;
                            case 76: prop__status = NetMessages.Status.SUSPECT_CLIENT_PROCESS_LIST; break;
                            case 77: prop__status = NetMessages.Status.DEVICE_BANNED_LOCAL; break;
                            case 78: prop__status = NetMessages.Status.RISK_GEOLOCATION_VERIFICATION; break;
                            case 79: prop__status = NetMessages.Status.DEVICE_INCOMPATIBLE_MERLIN; break;
                            case 80: prop__status = NetMessages.Status.DEVICE_INCOMPATIBLE_MERLIN_HW; break;
                            case 81: prop__status = NetMessages.Status.RISK_EXECUTABLE_CHECK_BREG; break;
                            case 82: prop__status = NetMessages.Status.RISK_INTEGRITY_GDI_EP; break;
                            case 83: prop__status = NetMessages.Status.RISK_CLIENT_HEURISTIC; break;
                            case 84: prop__status = NetMessages.Status.RISK_CLIENT_PERF_HIGH; break;
                            case 85: prop__status = NetMessages.Status.RISK_CLIENT_PERF_LOW; break;
                            case 86: prop__status = NetMessages.Status.RISK_CLIENT_PERF_POWERSAVING; break;
                            case 87: prop__status = NetMessages.Status.RISK_CLIENT_PERF_CPUHAMMER; break;
                            case 88: prop__status = NetMessages.Status.RISK_HIGH_RISK_INTEGRITY_ESTABLISHED; break;
                            case 89: prop__status = NetMessages.Status.RISK_HIGH_RISK_INTEGRITY_COMPROMISED; break;
                            case 90: prop__status = NetMessages.Status.RISK_REQUIRED_RISK_INTEGRITY; break;
                            case 91: prop__status = NetMessages.Status.SUSPICIOUS_CLIENT_APPLICATION; break;
                            case 92: prop__status = NetMessages.Status.RISK_CLIENT_MULTIPLICITY_CHECK_FAILED; break;
                            case 93: prop__status = NetMessages.Status.RISK_RESISTIVE_ANALYSIS; break;
                            case 94: prop__status = NetMessages.Status.RISK_RESISTIVE_CAPTURE; break;
                            case 95: prop__status = NetMessages.Status.RISK_ARTEMIS_ROOTKIT_RUNNING; break;
                            case 96: prop__status = NetMessages.Status.RISK_ARTEMIS_BB_SAMPLES_REJECTED; break;
                            case 97: prop__status = NetMessages.Status.RISK_ARTEMIS_OTHER_ROOTKIT_RUNNING; break;
                            case 98: prop__status = NetMessages.Status.RISK_ARTEMIS_DRIVER_CHECK_FAILURE; break;
                            case 100: prop__status = NetMessages.Status.RISK_ARTEMIS_NO_PONG; break;
                            case 101: prop__status = NetMessages.Status.DEVICE_BAD_CLOCK; break;
                            // A wire number with no case here throws, so nothing is assigned and
                            // the read stops. That includes the gaps in the numbering (5 to 8, 10
                            // and 99) and any negative value. A Status member added without a case
                            // below cannot be read, even if the writer can send it.
                            default: source.ThrowEnumException(typeof(NetMessages.Status), tmp5); break;
                        }
                        // Stored after the switch so that only a successfully mapped number
                        // reaches the object. If field 1 appears more than once, the last value
                        // wins.
                        value.status = prop__status;
                        // Skips the extension-data step below, which applies only to unhandled
                        // fields.
                        continue;
                    case 2:
                        if (value == null)
                        {
                            var obj = new NetMessages.ForeignCreateAccountResponse();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Field 2 is a length-prefixed string.
                        var tmp6 = source.ReadString();
                        // A null string leaves account_id as it was instead of clearing it.
                        if (tmp6 != null) value.account_id = tmp6;
                        // The flag is set even if the string read was null and account_id was left
                        // unchanged. account_idSpecified can therefore be true while account_id
                        // keeps an earlier value.
                        value.account_idSpecified = true;
                        continue;
                }
                // Reached only for field numbers not handled above, because the handled cases use
                // continue. Those fields are kept on the object as extension data rather than
                // dropped.
                if (value == null)
                {
                    var obj = new NetMessages.ForeignCreateAccountResponse();
                    ProtoReader.NoteObject(obj, source);
                    value = obj;
                }
                // The unknown field's data is attached to the object so it is not lost.
                source.AppendExtensionData(value);
            }
            // Reached for an empty message, where the loop body never ran. It still returns a
            // fresh instance, with status and account_id at their constructor values and
            // account_idSpecified not set by this method.
            if (value == null)
            {
                var obj = new NetMessages.ForeignCreateAccountResponse();
                ProtoReader.NoteObject(obj, source);
                value = obj;
            }

            return value;
        }
        #endregion

        #region Write methods

        /// <summary>
        /// Writes a ForeignLoginResponse in field order: status in field 1, then account_id in
        /// field 2 if present, then any extension data. Only the exact type is accepted, so a
        /// subclass instance throws before anything is written.
        /// </summary>
        private static void Write(NetMessages.ForeignLoginResponse obj, ProtoWriter dest)
        {
            // The comparison is by exact runtime type, so derived types are rejected instead of
            // being written as the base type.
            if (obj.GetType() != typeof(NetMessages.ForeignLoginResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.ForeignLoginResponse), obj.GetType());
            // The switch is on the enum member and not on its integer value. The wire number
            // therefore depends only on this table, not on how Status is numbered in code.
            switch (obj.status)
            {
                // Each Status member maps to a fixed wire number, and this mapping must match the
                // one in Read exactly, or a status would decode as a different member or be
                // rejected. STATUS_OK is written as 0 rather than left out, so field 1 is always
                // present when the status is known. Worked example: the header for field 1 as a
                // varint is (1 << 3) | 0 = 0x08, so STATUS_OK goes out as 0x08 0x00 and
                // DEVICE_BAD_CLOCK (101 = 0x65) goes out as 0x08 0x65.
                case NetMessages.Status.STATUS_OK: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)0, dest); break;
                case NetMessages.Status.STATUS_UPDATE_NEEDED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)1, dest); break;
                case NetMessages.Status.STATUS_MAINTENANCE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)2, dest); break;
                case NetMessages.Status.INVALID_GAME_VERSION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)3, dest); break;
                case NetMessages.Status.RESOURCE_VERSION_MISMATCH: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)4, dest); break;
                case NetMessages.Status.INVALID_DEVICE_ID: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)9, dest); break;
                case NetMessages.Status.INVALID_SIGNATURE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)11, dest); break;
                case NetMessages.Status.INCORRECT_GPGS_TOKEN: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)12, dest); break;
                case NetMessages.Status.INVALID_GAME_ACCOUNT: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)13, dest); break;
                case NetMessages.Status.DEVICE_QUOTA_EXCEEDED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)14, dest); break;
                case NetMessages.Status.DEVICE_BANNED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)15, dest); break;
                case NetMessages.Status.PROFILE_DATA_UNAVAILABLE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)16, dest); break;
                case NetMessages.Status.PROFILE_DATA_UPDATE_FAILED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)17, dest); break;
                case NetMessages.Status.SIGNED_IN_ELSEWHERE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)18, dest); break;
                case NetMessages.Status.HWID_BIZ_KEY_BEING_USED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)19, dest); break;
                case NetMessages.Status.SQUELCHED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)20, dest); break;
                case NetMessages.Status.ACCOUNT_CLOSED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)21, dest); break;
                case NetMessages.Status.AUTHENTICATOR_LOCKED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)22, dest); break;
                case NetMessages.Status.OVERRIDE_ENCRYPTION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)23, dest); break;
                case NetMessages.Status.TOO_MANY_MANUAL_INPUT: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)24, dest); break;
                case NetMessages.Status.LOGIN_COUNTRY_RESTRICTED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)25, dest); break;
                case NetMessages.Status.ACCOUNT_GOOD_STANDING_BUT_MUST_MIGRATE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)26, dest); break;
                case NetMessages.Status.INVALID_INTERNAL_CLIENT_VERSION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)27, dest); break;
                case NetMessages.Status.INVALID_MERLIN_VERSION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)28, dest); break;
                case NetMessages.Status.INVALID_UNITY_VERSION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)29, dest); break;
                case NetMessages.Status.INVALID_OPERATING_SYSTEM: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)30, dest); break;
                case NetMessages.Status.CLIENT_LOGIN_NOT_ALLOWED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)31, dest); break;
                case NetMessages.Status.CLIENT_PROCESS_LIST_SUSPICIOUS_EXECUTABLE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)32, dest); break;
                case NetMessages.Status.CLIENT_PROCESS_LIST_THIRDPARTY_TOOL: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)33, dest); break;
                case NetMessages.Status.CLIENT_PROCESS_LIST_THIRDPARTY_MONITOR: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)34, dest); break;
                case NetMessages.Status.CLIENT_PROCESS_LIST_THIRDPARTY_OVERLAY: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)35, dest); break;
                case NetMessages.Status.CLIENT_PROCESS_LIST_TOOAGGRESSIVE_CAPTURE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)36, dest); break;
                case NetMessages.Status.INVALID_EMULATED_OPERATING_SYSTEM: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)37, dest); break;
                case NetMessages.Status.INVALID_EMULATED_OPERATING_SYSTEM_NOT_IN_BREG: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)38, dest); break;
                case NetMessages.Status.INVALID_LOCALE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)39, dest); break;
                case NetMessages.Status.INVALID_ARCHITECTURE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)40, dest); break;
                case NetMessages.Status.INVALID_CPU: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)41, dest); break;
                case NetMessages.Status.PURCHASE_DISALLOWED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)42, dest); break;
                case NetMessages.Status.RISK_PHONE_VERIFICATION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)43, dest); break;
                case NetMessages.Status.RISK_EMAIL_VERIFICATION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)44, dest); break;
                case NetMessages.Status.RISK_SECURITY_QUESTION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)45, dest); break;
                case NetMessages.Status.RISK_EXECUTABLE_CHECK: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)46, dest); break;
                case NetMessages.Status.RISK_DEBUGGER_CHECK: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)47, dest); break;
                case NetMessages.Status.RISK_TOKEN_INVALID_DETECTED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)48, dest); break;
                case NetMessages.Status.RISK_TOKEN_INVALID_COMPROMISED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)49, dest); break;
                case NetMessages.Status.RISK_DEVICE_PIN: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)50, dest); break;
                case NetMessages.Status.RISK_QUESTION_THRESHOLD_REACHED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)51, dest); break;
                case NetMessages.Status.RISK_TOO_MANY_DEVICE_CHECKS: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)52, dest); break;
                case NetMessages.Status.RISK_SIGNIN_FAILURE_COUNT: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)53, dest); break;
                case NetMessages.Status.RISK_DISABLE_QUICK_LOGIN: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)54, dest); break;
                case NetMessages.Status.RISK_ANDROID_VELOCITY_RULE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)55, dest); break;
                case NetMessages.Status.RISK_EXECUTABLE_PACKAGE_VERIFICATION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)56, dest); break;
                case NetMessages.Status.RISK_EXECUTABLE_PACKAGE_INCORRECT_LOCALE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)57, dest); break;
                case NetMessages.Status.RISK_PHONE_VERIFICATION_PIN: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)58, dest); break;
                case NetMessages.Status.RISK_PHONE_VERIFICATION_INVALID_NUMBER: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)59, dest); break;
                case NetMessages.Status.RISK_DEVICE_COMPROMISED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)60, dest); break;
                case NetMessages.Status.RISK_EP_MEMORY_IMPACT_LOW_BREG: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)61, dest); break;
                case NetMessages.Status.CLIENT_PROCESS_LIST_INCOMPATIBLE_VERSION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)62, dest); break;
                case NetMessages.Status.CLIENT_PROCESS_LIST_TOOAGGRESSIVE_RISKY_DRIVER: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)63, dest); break;
                case NetMessages.Status.CLIENT_PROCESS_LIST_TOOAGGRESSIVE_RISKY_ADAPTER: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)64, dest); break;
                case NetMessages.Status.USER_VALIDATION_WITH_PHONE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)65, dest); break;
                case NetMessages.Status.RISK_EXECUTABLE_CHECK_COMPRESSED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)66, dest); break;
                case NetMessages.Status.RISK_EXECUTABLE_PACKAGE_VERIFICATION_COMPRESSED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)67, dest); break;
                case NetMessages.Status.INVALID_LOGIN_MODULE_INTEGRITY: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)68, dest); break;
                case NetMessages.Status.RISK_EXECUTABLE_CHECK_LAUNCHER: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)69, dest); break;
                case NetMessages.Status.RISK_INJECT_CHECK_LAUNCHER: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)70, dest); break;
                case NetMessages.Status.ACCOUNT_BANNED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)71, dest); break;
                case NetMessages.Status.ACCOUNT_TEMPORARY_BANNED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)72, dest); break;
                case NetMessages.Status.ACCOUNT_LOCKED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)73, dest); break;
                case NetMessages.Status.IN_SOCIAL_MUTE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)74, dest); break;
                case NetMessages.Status.CLIENT_DO_NOT_BOOT: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)75, dest); break;
                case NetMessages.Status.SUSPECT_CLIENT_PROCESS_LIST: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)76, dest); break;
                case NetMessages.Status.DEVICE_BANNED_LOCAL: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)77, dest); break;
                case NetMessages.Status.RISK_GEOLOCATION_VERIFICATION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)78, dest); break;
                case NetMessages.Status.DEVICE_INCOMPATIBLE_MERLIN: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)79, dest); break;
                case NetMessages.Status.DEVICE_INCOMPATIBLE_MERLIN_HW: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)80, dest); break;
                case NetMessages.Status.RISK_EXECUTABLE_CHECK_BREG: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)81, dest); break;
                case NetMessages.Status.RISK_INTEGRITY_GDI_EP: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)82, dest); break;
                case NetMessages.Status.RISK_CLIENT_HEURISTIC: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)83, dest); break;
                case NetMessages.Status.RISK_CLIENT_PERF_HIGH: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)84, dest); break;
                case NetMessages.Status.RISK_CLIENT_PERF_LOW: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)85, dest); break;
                case NetMessages.Status.RISK_CLIENT_PERF_POWERSAVING: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)86, dest); break;
                case NetMessages.Status.RISK_CLIENT_PERF_CPUHAMMER: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)87, dest); break;
                case NetMessages.Status.RISK_HIGH_RISK_INTEGRITY_ESTABLISHED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)88, dest); break;
                case NetMessages.Status.RISK_HIGH_RISK_INTEGRITY_COMPROMISED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)89, dest); break;
                case NetMessages.Status.RISK_REQUIRED_RISK_INTEGRITY: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)90, dest); break;
                case NetMessages.Status.SUSPICIOUS_CLIENT_APPLICATION: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)91, dest); break;
                case NetMessages.Status.RISK_CLIENT_MULTIPLICITY_CHECK_FAILED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)92, dest); break;
                case NetMessages.Status.RISK_RESISTIVE_ANALYSIS: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)93, dest); break;
                case NetMessages.Status.RISK_RESISTIVE_CAPTURE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)94, dest); break;
                case NetMessages.Status.RISK_ARTEMIS_ROOTKIT_RUNNING: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)95, dest); break;
                case NetMessages.Status.RISK_ARTEMIS_BB_SAMPLES_REJECTED: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)96, dest); break;
                case NetMessages.Status.RISK_ARTEMIS_OTHER_ROOTKIT_RUNNING: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)97, dest); break;
                case NetMessages.Status.RISK_ARTEMIS_DRIVER_CHECK_FAILURE: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)98, dest); break;
                case NetMessages.Status.RISK_ARTEMIS_NO_PONG: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)100, dest); break;
                case NetMessages.Status.DEVICE_BAD_CLOCK: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.WriteInt32((int)101, dest); break;
                // A status value with no case here throws, so the message cannot be written. A new
                // Status member therefore needs a case in this switch and in Read's switch, with
                // the same number in both.
                default: ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest); ProtoWriter.ThrowEnumException(dest, obj.status); break;
            }

            // account_id is written only when account_idSpecified is true and the string is not
            // null. A specified but null account_id produces no field 2 at all.
            if (obj.account_idSpecified)
            {
                var tmp6 = obj.account_id;
                if (tmp6 != null)
                {
                    // Field 2 uses the length-delimited wire type, so its header is (2 << 3) | 2 =
                    // 0x12. Worked example: "ab" is written as 0x12 0x02 0x61 0x62.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(tmp6, dest);
                }
            }

            // Extension data goes last, after the known fields, so fields kept from an earlier
            // read are sent back out with the message.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        #endregion
    }
#pragma warning restore CS1591
}
