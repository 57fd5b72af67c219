namespace Merge.Blade {
using NetMessages;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class NetMessagesSerializer : TypeModel
        {
            /// <summary>
            /// Writes status as field 1 and version as field 2, both as varints, then any unknown
            /// fields kept from an earlier read. The field order is fixed, but Read accepts any
            /// order.
            /// </summary>
            private static void Write(RepositorySetRawDataResponse obj, ProtoWriter writer)
            {
                // Only the exact type is accepted. A subclass would carry members this method
                // never writes, so it is rejected before any bytes are produced.
                if(obj.GetType() != typeof(RepositorySetRawDataResponse))
                    ThrowUnexpectedSubtype(typeof(RepositorySetRawDataResponse), obj.GetType());
                Status __status = obj.status;
                // Field 1 is always emitted, even for Ok, because there is no default-value check.
                // The tag is (1 << 3) | 0 = 0x08, so Ok goes out as the bytes 08 00 and
                // ClientVersionTooLow as 08 02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The wire numbers come from this table, not from the enum's own values, so the
                // mapping survives a reordering of Status. Read keeps the same table. A code added
                // to only one side breaks round-tripping for that status. The numbers 5 to 8, 10
                // and 99 are not in the table.
                switch(__status)
                {
                    case Status.Ok: ProtoWriter.WriteInt32(0, writer); break;
                    case Status.Error: ProtoWriter.WriteInt32(1, writer); break;
                    case Status.ClientVersionTooLow: ProtoWriter.WriteInt32(2, writer); break;
                    case Status.ClientVersionTooHigh: ProtoWriter.WriteInt32(3, writer); break;
                    case Status.InvalidContext: ProtoWriter.WriteInt32(4, writer); break;
                    case Status.SharedDataNotFound: ProtoWriter.WriteInt32(9, writer); break;
                    case Status.InvalidUidFormat: ProtoWriter.WriteInt32(11, writer); break;
                    case Status.PrimaryKeyMalformed: ProtoWriter.WriteInt32(12, writer); break;
                    case Status.Forbidden: ProtoWriter.WriteInt32(13, writer); break;
                    case Status.InvalidCategory: ProtoWriter.WriteInt32(14, writer); break;
                    case Status.TooManyShareSubjects: ProtoWriter.WriteInt32(15, writer); break;
                    case Status.UserCountLimitReached: ProtoWriter.WriteInt32(16, writer); break;
                    case Status.HasNoCategoryCount: ProtoWriter.WriteInt32(17, writer); break;
                    case Status.RepositoryVersionMismatch: ProtoWriter.WriteInt32(18, writer); break;
                    case Status.RepositoryKeysLimitReached: ProtoWriter.WriteInt32(19, writer); break;
                    case Status.SharedDataHasBeenModified: ProtoWriter.WriteInt32(20, writer); break;
                    case Status.RepositorySetRequestsTooFast: ProtoWriter.WriteInt32(21, writer); break;
                    case Status.DataIsStaleOnPublish: ProtoWriter.WriteInt32(22, writer); break;
                    case Status.PlayerHasntLinkedFacebookAccount: ProtoWriter.WriteInt32(23, writer); break;
                    case Status.PlayerHasntLinkedYoWorldAccount: ProtoWriter.WriteInt32(24, writer); break;
                    case Status.FriendHasntLinkedFacebookAccount: ProtoWriter.WriteInt32(25, writer); break;
                    case Status.FriendHasntLinkedYoWorldAccount: ProtoWriter.WriteInt32(26, writer); break;
                    case Status.FriendHasMixedLinkedAccounts: ProtoWriter.WriteInt32(27, writer); break;
                    case Status.FriendHasBeenPaid: ProtoWriter.WriteInt32(28, writer); break;
                    case Status.SharedDataNotPaidYet: ProtoWriter.WriteInt32(29, writer); break;
                    case Status.ConflictMergeFailed: ProtoWriter.WriteInt32(30, writer); break;
                    case Status.UserHasDataNotVisibleToCaller: ProtoWriter.WriteInt32(31, writer); break;
                    case Status.Srpcrs_Forbidden_3rd_party_devs_cannot_write_data: ProtoWriter.WriteInt32(32, writer); break;
                    case Status.Srpcrs_Forbidden_3rd_party_devs_cannot_write_user_watermarks: ProtoWriter.WriteInt32(33, writer); break;
                    case Status.Srpcrs_Forbidden_override_repository_id_required: ProtoWriter.WriteInt32(34, writer); break;
                    case Status.Srpcrs_Forbidden_group_alias_does_not_exist: ProtoWriter.WriteInt32(35, writer); break;
                    case Status.Srpcrs_Forbidden_group_alias_not_allowed_for_category: ProtoWriter.WriteInt32(36, writer); break;
                    case Status.Srpcrs_Forbidden_user_not_authorized_to_write_to_repository: ProtoWriter.WriteInt32(37, writer); break;
                    case Status.Srpcrs_RepositoryVersionMismatch_client_is_older: ProtoWriter.WriteInt32(38, writer); break;
                    case Status.Srpcrs_RepositoryVersionMismatch_client_is_newer: ProtoWriter.WriteInt32(39, writer); break;
                    case Status.Srpcrs_RepositoryKeysLimitReached_key_has_pending_writes: ProtoWriter.WriteInt32(40, writer); break;
                    case Status.Srpcrs_RepositoryKeysLimitReached_key_is_locked_on_shared_category: ProtoWriter.WriteInt32(41, writer); break;
                    case Status.Srpcrs___Error_AdminDatabaseRequestFailed: ProtoWriter.WriteInt32(42, writer); break;
                    case Status.Srpcrs_Error_UserDataNotFound___client_watermarks_are_out_of_sync: ProtoWriter.WriteInt32(43, writer); break;
                    case Status.Srpcrs___Error_UserCategoryDataRequestFailed: ProtoWriter.WriteInt32(44, writer); break;
                    case Status.Srpcrs___Error_UserCategoryPersistRequestFailed: ProtoWriter.WriteInt32(45, writer); break;
                    case Status.Srpcrs___Error_TransactionPersistRequestFailed: ProtoWriter.WriteInt32(46, writer); break;
                    case Status.Srpcrs___Error_UserWatermarkDataRequestFailed: ProtoWriter.WriteInt32(47, writer); break;
                    case Status.Srpcrs___Error_UserWatermarkPersistRequestFailed: ProtoWriter.WriteInt32(48, writer); break;
                    case Status.Srpcrs___Error_ConflictResolveFailed: ProtoWriter.WriteInt32(49, writer); break;
                    case Status.Srpcrs___Error_UserExtraResponseFieldsError: ProtoWriter.WriteInt32(50, writer); break;
                    case Status.Srpcrs___Error_SharedDataCategoryFutError: ProtoWriter.WriteInt32(51, writer); break;
                    case Status.Srpcrs___Error_UserDataCategoryFutError: ProtoWriter.WriteInt32(52, writer); break;
                    case Status.SekrepoRemoteBuddyCheckErrorClient: ProtoWriter.WriteInt32(53, writer); break;
                    case Status.SekrepoRemoteBuddyCheckErrorServer: ProtoWriter.WriteInt32(54, writer); break;
                    case Status.ClientVersionTooHighForPublish: ProtoWriter.WriteInt32(55, writer); break;
                    case Status.ClientVersionTooLowForPublish: ProtoWriter.WriteInt32(56, writer); break;
                    case Status.RepositorySetRequestsTooFast_WriteToOwnDataOnly: ProtoWriter.WriteInt32(57, writer); break;
                    case Status.RepositorySetRequestsTooFast_AbusiveChangeRate: ProtoWriter.WriteInt32(58, writer); break;
                    case Status.ClientPrefixRequired: ProtoWriter.WriteInt32(59, writer); break;
                    case Status.ShareRequestsTooFast: ProtoWriter.WriteInt32(60, writer); break;
                    case Status.Srpcrs_RequestsTooFast_AbusiveChangeRate_To_UserData: ProtoWriter.WriteInt32(61, writer); break;
                    case Status.Srpcrs_RequestsTooFast_AbusiveChangeRate_To_SharedData: ProtoWriter.WriteInt32(62, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Iw: ProtoWriter.WriteInt32(63, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Fb: ProtoWriter.WriteInt32(64, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Staging: ProtoWriter.WriteInt32(65, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Osp: ProtoWriter.WriteInt32(66, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Other: ProtoWriter.WriteInt32(67, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_SharedData: ProtoWriter.WriteInt32(68, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_TransactionLog: ProtoWriter.WriteInt32(69, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_PersistentData: ProtoWriter.WriteInt32(70, writer); break;
                    case Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_Watermarks: ProtoWriter.WriteInt32(71, writer); break;
                    case Status.CurrentConflictMergeFailed: ProtoWriter.WriteInt32(72, writer); break;
                    case Status.ErrorExceptionRethrow: ProtoWriter.WriteInt32(73, writer); break;
                    case Status.Srpcrs__Error_UserLockKeyResponseError: ProtoWriter.WriteInt32(74, writer); break;
                    case Status.Srpcrs__Error_AdminLockKeyResponseError: ProtoWriter.WriteInt32(75, writer); break;
                    case Status.Srpcrs___Error_UserUnlockKeyResponseError: ProtoWriter.WriteInt32(76, writer); break;
                    case Status.Srpcrs___Error_ErrorAdminUnlockKeyResponseError: ProtoWriter.WriteInt32(77, writer); break;
                    case Status.ClientVersionNotSupported: ProtoWriter.WriteInt32(78, writer); break;
                    case Status.Srpcsr___Error_DataNotPresentInRemoteBuddyDatabase: ProtoWriter.WriteInt32(79, writer); break;
                    case Status.Srpcsr___Error_SecretAcctUpdateRequestFailed: ProtoWriter.WriteInt32(80, writer); break;
                    case Status.Srpcsr___Error_SecretAcctGetRequestFailed: ProtoWriter.WriteInt32(81, writer); break;
                    case Status.Srpcsr___Error_DataAlreadyLocked: ProtoWriter.WriteInt32(82, writer); break;
                    case Status.Srpcsr___Error_DataNotLocked: ProtoWriter.WriteInt32(83, writer); break;
                    case Status.LapiUidSyncDatabaseRequestFailed: ProtoWriter.WriteInt32(84, writer); break;
                    case Status.LapiUidSyncRemoteHostFutFailed: ProtoWriter.WriteInt32(85, writer); break;
                    case Status.LapiUidSyncResponseMalformed: ProtoWriter.WriteInt32(86, writer); break;
                    case Status.LapiUidSyncResponseParseFailed: ProtoWriter.WriteInt32(87, writer); break;
                    case Status.LapiUidSyncResponseNotOk: ProtoWriter.WriteInt32(88, writer); break;
                    case Status.LapiUidSyncResponseStatusMalformed: ProtoWriter.WriteInt32(89, writer); break;
                    case Status.LapiUidSyncResponseMissingFields: ProtoWriter.WriteInt32(90, writer); break;
                    case Status.LapiUidSyncUpdateDatabaseRequestFailed: ProtoWriter.WriteInt32(91, writer); break;
                    case Status.LapiUidSyncUserNotFoundInLsrb: ProtoWriter.WriteInt32(92, writer); break;
                    case Status.LapiUidSyncPlayerHadNotLinkedFacebook: ProtoWriter.WriteInt32(93, writer); break;
                    case Status.LapiUidSyncPlayerHadNotLinkedIw: ProtoWriter.WriteInt32(94, writer); break;
                    case Status.LapiUidSyncMissingOrInvalidGrantCode: ProtoWriter.WriteInt32(95, writer); break;
                    case Status.LapiUidSyncAuthTokenRequestFailed: ProtoWriter.WriteInt32(96, writer); break;
                    case Status.LapiUidSyncUserAccountLinkingFailed: ProtoWriter.WriteInt32(97, writer); break;
                    case Status.LapiUidSyncFailedToPushEvent: ProtoWriter.WriteInt32(98, writer); break;
                    case Status.Srpcrs___Error_LocalsetAdminUnlockKeyResponseError: ProtoWriter.WriteInt32(100, writer); break;
                    case Status.Srpcrs___Error_LocalsetUnlockKeyResponseError: ProtoWriter.WriteInt32(101, writer); break;
                    // A status outside the table throws instead of being written. The header for
                    // field 1 has already gone out at this point, so the writer is left partway
                    // through the field.
                    default: ProtoWriter.ThrowEnumException(writer, __status); break;
                }
                int __version = obj.version;
                // Version is always written, even when it is 0; the tag is (2 << 3) | 0 = 0x10.
                // The value 300 encodes as 10 AC 02. A negative version is sign-extended to ten
                // varint bytes under the protobuf int32 encoding.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(__version, writer);
                // Unknown fields captured during a read go out after the known ones. That way a
                // message passed through this code keeps fields it does not understand.
                ProtoWriter.AppendExtensionData(obj, writer);
            }
            /// <summary>
            /// When obj is non-null, the stream is merged into the existing instance. Fields
            /// missing from the stream keep their current values, and a repeated field ends with
            /// its last occurrence.
            /// </summary>
            private static RepositorySetRawDataResponse Read(RepositorySetRawDataResponse obj, ProtoReader reader)
            {
                // __version needs no initial value because it is only read right after its
                // assignment in case 2.
                Status __status = default(Status);int __version;
                int fieldNumber;
                while((fieldNumber = reader.ReadFieldHeader()) > 0)
                    switch(fieldNumber)
                    {
                        case 1:
                            // The instance is created lazily, on the first field seen, and
                            // registered with the reader before any member is set.
                            if(obj == null) ProtoReader.NoteObject(obj = new RepositorySetRawDataResponse(), reader);
                            __status = (Status)reader.ReadInt32();
                            // The switch tests the raw wire integer after the cast, so any number
                            // not listed is rejected here. It does not flow through as an
                            // undefined enum value.
                            switch((int)__status)
                            {
                                case 0: __status = Status.Ok; break;
                                case 1: __status = Status.Error; break;
                                case 2: __status = Status.ClientVersionTooLow; break;
                                case 3: __status = Status.ClientVersionTooHigh; break;
                                case 4: __status = Status.InvalidContext; break;
                                case 9: __status = Status.SharedDataNotFound; break;
                                case 11: __status = Status.InvalidUidFormat; break;
                                case 12: __status = Status.PrimaryKeyMalformed; break;
                                case 13: __status = Status.Forbidden; break;
                                case 14: __status = Status.InvalidCategory; break;
                                case 15: __status = Status.TooManyShareSubjects; break;
                                case 16: __status = Status.UserCountLimitReached; break;
                                case 17: __status = Status.HasNoCategoryCount; break;
                                case 18: __status = Status.RepositoryVersionMismatch; break;
                                case 19: __status = Status.RepositoryKeysLimitReached; break;
                                case 20: __status = Status.SharedDataHasBeenModified; break;
                                case 21: __status = Status.RepositorySetRequestsTooFast; break;
                                case 22: __status = Status.DataIsStaleOnPublish; break;
                                case 23: __status = Status.PlayerHasntLinkedFacebookAccount; break;
                                case 24: __status = Status.PlayerHasntLinkedYoWorldAccount; break;
                                case 25: __status = Status.FriendHasntLinkedFacebookAccount; break;
                                case 26: __status = Status.FriendHasntLinkedYoWorldAccount; break;
                                case 27: __status = Status.FriendHasMixedLinkedAccounts; break;
                                case 28: __status = Status.FriendHasBeenPaid; break;
                                case 29: __status = Status.SharedDataNotPaidYet; break;
                                case 30: __status = Status.ConflictMergeFailed; break;
                                case 31: __status = Status.UserHasDataNotVisibleToCaller; break;
                                case 32: __status = Status.Srpcrs_Forbidden_3rd_party_devs_cannot_write_data; break;
                                case 33: __status = Status.Srpcrs_Forbidden_3rd_party_devs_cannot_write_user_watermarks; break;
                                case 34: __status = Status.Srpcrs_Forbidden_override_repository_id_required; break;
                                case 35: __status = Status.Srpcrs_Forbidden_group_alias_does_not_exist; break;
                                case 36: __status = Status.Srpcrs_Forbidden_group_alias_not_allowed_for_category; break;
                                case 37: __status = Status.Srpcrs_Forbidden_user_not_authorized_to_write_to_repository; break;
                                case 38: __status = Status.Srpcrs_RepositoryVersionMismatch_client_is_older; break;
                                case 39: __status = Status.Srpcrs_RepositoryVersionMismatch_client_is_newer; break;
                                case 40: __status = Status.Srpcrs_RepositoryKeysLimitReached_key_has_pending_writes; break;
                                case 41: __status = Status.Srpcrs_RepositoryKeysLimitReached_key_is_locked_on_shared_category; break;
                                case 42: __status = Status.Srpcrs___Error_AdminDatabaseRequestFailed; break;
                                case 43: __status = Status.Srpcrs_Error_UserDataNotFound___client_watermarks_are_out_of_sync; break;
                                case 44: __status = Status.Srpcrs___Error_UserCategoryDataRequestFailed; break;
                                case 45: __status = Status.Srpcrs___Error_UserCategoryPersistRequestFailed; break;
                                case 46: __status = Status.Srpcrs___Error_TransactionPersistRequestFailed; break;
                                case 47: __status = Status.Srpcrs___Error_UserWatermarkDataRequestFailed; break;
                                case 48: __status = Status.Srpcrs___Error_UserWatermarkPersistRequestFailed; break;
                                case 49: __status = Status.Srpcrs___Error_ConflictResolveFailed; break;
                                case 50: __status = Status.Srpcrs___Error_UserExtraResponseFieldsError; break;
                                case 51: __status = Status.Srpcrs___Error_SharedDataCategoryFutError; break;
                                case 52: __status = Status.Srpcrs___Error_UserDataCategoryFutError; break;
                                case 53: __status = Status.SekrepoRemoteBuddyCheckErrorClient; break;
                                case 54: __status = Status.SekrepoRemoteBuddyCheckErrorServer; break;
                                case 55: __status = Status.ClientVersionTooHighForPublish; break;
                                case 56: __status = Status.ClientVersionTooLowForPublish; break;
                                case 57: __status = Status.RepositorySetRequestsTooFast_WriteToOwnDataOnly; break;
                                case 58: __status = Status.RepositorySetRequestsTooFast_AbusiveChangeRate; break;
                                case 59: __status = Status.ClientPrefixRequired; break;
                                case 60: __status = Status.ShareRequestsTooFast; break;
                                case 61: __status = Status.Srpcrs_RequestsTooFast_AbusiveChangeRate_To_UserData; break;
                                case 62: __status = Status.Srpcrs_RequestsTooFast_AbusiveChangeRate_To_SharedData; break;
                                case 63: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Iw; break;
                                case 64: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Fb; break;
                                case 65: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Staging; break;
                                case 66: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Osp; break;
                                case 67: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_UserData_Other; break;
                                case 68: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_SharedData; break;
                                case 69: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_TransactionLog; break;
                                case 70: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_PersistentData; break;
                                case 71: __status = Status.Srpcrs_RequestsTooFast_WriteToOwnDataOnly_Watermarks; break;
                                case 72: __status = Status.CurrentConflictMergeFailed; break;
                                case 73: __status = Status.ErrorExceptionRethrow; break;
                                case 74: __status = Status.Srpcrs__Error_UserLockKeyResponseError; break;
                                case 75: __status = Status.Srpcrs__Error_AdminLockKeyResponseError; break;
                                case 76: __status = Status.Srpcrs___Error_UserUnlockKeyResponseError; break;
                                case 77: __status = Status.Srpcrs___Error_ErrorAdminUnlockKeyResponseError; break;
                                case 78: __status = Status.ClientVersionNotSupported; break;
                                case 79: __status = Status.Srpcsr___Error_DataNotPresentInRemoteBuddyDatabase; break;
                                case 80: __status = Status.Srpcsr___Error_SecretAcctUpdateRequestFailed; break;
                                case 81: __status = Status.Srpcsr___Error_SecretAcctGetRequestFailed; break;
                                case 82: __status = Status.Srpcsr___Error_DataAlreadyLocked; break;
                                case 83: __status = Status.Srpcsr___Error_DataNotLocked; break;
                                case 84: __status = Status.LapiUidSyncDatabaseRequestFailed; break;
                                case 85: __status = Status.LapiUidSyncRemoteHostFutFailed; break;
                                case 86: __status = Status.LapiUidSyncResponseMalformed; break;
                                case 87: __status = Status.LapiUidSyncResponseParseFailed; break;
                                case 88: __status = Status.LapiUidSyncResponseNotOk; break;
                                case 89: __status = Status.LapiUidSyncResponseStatusMalformed; break;
                                case 90: __status = Status.LapiUidSyncResponseMissingFields; break;
                                case 91: __status = Status.LapiUidSyncUpdateDatabaseRequestFailed; break;
                                case 92: __status = Status.LapiUidSyncUserNotFoundInLsrb; break;
                                case 93: __status = Status.LapiUidSyncPlayerHadNotLinkedFacebook; break;
                                case 94: __status = Status.LapiUidSyncPlayerHadNotLinkedIw; break;
                                case 95: __status = Status.LapiUidSyncMissingOrInvalidGrantCode; break;
                                case 96: __status = Status.LapiUidSyncAuthTokenRequestFailed; break;
                                case 97: __status = Status.LapiUidSyncUserAccountLinkingFailed; break;
                                case 98: __status = Status.LapiUidSyncFailedToPushEvent; break;
                                case 100: __status = Status.Srpcrs___Error_LocalsetAdminUnlockKeyResponseError; break;
                                case 101: __status = Status.Srpcrs___Error_LocalsetUnlockKeyResponseError; break;
                                // Unknown wire numbers (for example 5, 10 or 99) throw. They are
                                // not kept as extension data, so a newer peer's new status codes
                                // fail the whole message.
                                default: reader.ThrowEnumException(typeof(Status), (int)__status); break;
                            }
                            // If field 1 appears more than once, each occurrence overwrites the
                            // previous one, so the last one wins.
                            obj.status = __status;
                            break;
            
                        case 2:
                            if(obj == null) ProtoReader.NoteObject(obj = new RepositorySetRawDataResponse(), reader);
                            __version = reader.ReadInt32();
                            obj.version = __version;
                            break;
            
                        // Any other field number is stored on the object rather than skipped. That
                        // lets Write re-emit it through AppendExtensionData.
                        default:
                            if(obj == null) ProtoReader.NoteObject(obj = new RepositorySetRawDataResponse(), reader);
                            reader.AppendExtensionData(obj); break;
                    }
                // With no fields at all, the result is still a fresh instance holding default
                // values, never null.
                if(obj == null) ProtoReader.NoteObject(obj = new RepositorySetRawDataResponse(), reader);
                return obj;
            }
            /// <summary>
            /// Writes host as field 1 (a length-prefixed string) and port as field 2 (a varint),
            /// followed by retained unknown fields.
            /// </summary>
            private static void Write(global::NetMessages.Server obj, ProtoWriter writer)
            {
                if(obj.GetType() != typeof(global::NetMessages.Server))
                    ThrowUnexpectedSubtype(typeof(global::NetMessages.Server), obj.GetType());
                string __host = obj.host;
                // A null host writes nothing. A reader then leaves host as the instance already
                // had it, so null and an absent field look the same on the wire. An empty string
                // is still written, as tag 0x0A followed by length 0.
                if (__host != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(__host, writer);
                }
                // Port is always written, even 0; the tag is 0x10. The value 8080 encodes as 10 90
                // 3F. As a uint, port has no sign-extension case and takes at most five bytes.
                uint __port = obj.port;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(__port, writer);
                ProtoWriter.AppendExtensionData(obj, writer);
            }
            /// <summary>
            /// Same merge rules as the other readers. A supplied instance keeps members the stream
            /// does not mention, and a repeated field keeps its last value.
            /// </summary>
            private static global::NetMessages.Server Read(global::NetMessages.Server obj, ProtoReader reader)
            {
                int fieldNumber;
                while((fieldNumber = reader.ReadFieldHeader()) > 0)
                    switch(fieldNumber)
                    {
                        case 1:
                            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Server(), reader);
                            string __host = reader.ReadString();
                            // Only a non-null result overwrites host, so this read never clears an
                            // existing value.
                            if (__host != null)
                                obj.host = __host;
                            break;
            
                        case 2:
                            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Server(), reader);
                            uint __port = reader.ReadUInt32();
                            obj.port = __port;
                            break;
            
                        default:
                            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Server(), reader);
                            reader.AppendExtensionData(obj); break;
                    }
                // An empty stream still produces a new Server with default members.
                if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.Server(), reader);
                return obj;
            }
            /// <summary>
            /// Writes fb_uid as field 1 (a uint64 varint) and fb_session_key as field 2 (a string),
            /// then retained unknown fields.
            /// </summary>
            private static void Write(SetFacebookAccountRequest obj, ProtoWriter writer)
            {
                if(obj.GetType() != typeof(SetFacebookAccountRequest))
                    ThrowUnexpectedSubtype(typeof(SetFacebookAccountRequest), obj.GetType());
                // fb_uid is always emitted, including 0, so a receiver cannot tell an unset id
                // from a zero id. A full 64-bit value takes up to ten varint bytes.
                ulong __fb_uid = obj.fb_uid;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt64(__fb_uid, writer);
                string __fb_session_key = obj.fb_session_key;
                // A null session key is left out entirely, while an empty one is written with
                // length 0. Only the null case is indistinguishable from a missing field.
                if (__fb_session_key != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(__fb_session_key, writer);
                }
                // Extension data goes last, so the known fields always precede any unknown fields
                // carried over from a read.
                ProtoWriter.AppendExtensionData(obj, writer);
            }
    }
}
