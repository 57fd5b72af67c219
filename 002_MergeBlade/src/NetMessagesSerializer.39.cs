using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Merge.Blade {
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel  {
        /// <summary>
        /// Writes the init response as one varint field 1 carrying the status, followed by any
        /// extension data. obj must not be null, because its type is checked first.
        /// </summary>
        static void Write(NetMessages.RepositoryInitDefaultResponse obj, ProtoBuf.ProtoWriter dest){
            // Only the exact type is accepted. A derived class could carry members this fixed
            // layout has no place for, so a subtype throws before anything reaches dest.
            if (obj.GetType() != typeof(NetMessages.RepositoryInitDefaultResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.RepositoryInitDefaultResponse), obj.GetType()); }
            NetMessages.Status objStatus = obj.status;
            // The header is written whatever the status, Invalid included, so field 1 is always
            // present in the output. With field 1 and varint wire type the tag byte is (1 << 3) |
            // 0 = 8, so if (int)Status.Success is 1 that status goes out as the two bytes 8 and 1.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
            switch (objStatus) { 
            case NetMessages.Status.Invalid: 
                // Each case writes the member's own integer, but the reader maps numbers back
                // through its own table. The two agree only while each member's integer equals the
                // number the reader pairs with it, for example Success with 1 and Fail with 2.
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Invalid, dest);
                break;
            case NetMessages.Status.Success: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Success, dest);
                break;
            case NetMessages.Status.Fail: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Fail, dest);
                break;
            case NetMessages.Status.Uatraced: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Uatraced, dest);
                break;
            case NetMessages.Status.AlreadyLoggedIn: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.AlreadyLoggedIn, dest);
                break;
            case NetMessages.Status.UserNotFound: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.UserNotFound, dest);
                break;
            case NetMessages.Status.UserNotLoggedIn: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.UserNotLoggedIn, dest);
                break;
            case NetMessages.Status.InvalidLogin: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.InvalidLogin, dest);
                break;
            case NetMessages.Status.NoPermissions: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NoPermissions, dest);
                break;
            case NetMessages.Status.StatusPending: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.StatusPending, dest);
                break;
            case NetMessages.Status.WaitingForHost: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.WaitingForHost, dest);
                break;
            case NetMessages.Status.XmlParsingError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.XmlParsingError, dest);
                break;
            case NetMessages.Status.FileCopyError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FileCopyError, dest);
                break;
            case NetMessages.Status.ObjectMerged: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ObjectMerged, dest);
                break;
            case NetMessages.Status.ObjectAdded: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ObjectAdded, dest);
                break;
            case NetMessages.Status.NoChanges: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NoChanges, dest);
                break;
            case NetMessages.Status.ConflictDetected: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ConflictDetected, dest);
                break;
            case NetMessages.Status.IgnoreStep: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.IgnoreStep, dest);
                break;
            case NetMessages.Status.Commit: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Commit, dest);
                break;
            case NetMessages.Status.Loaded: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Loaded, dest);
                break;
            case NetMessages.Status.Duplicate: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Duplicate, dest);
                break;
            case NetMessages.Status.UpToDate: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.UpToDate, dest);
                break;
            case NetMessages.Status.NoData: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NoData, dest);
                break;
            case NetMessages.Status.KeepCurrentStep: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.KeepCurrentStep, dest);
                break;
            case NetMessages.Status.NeedToCloseDocument: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NeedToCloseDocument, dest);
                break;
            case NetMessages.Status.NeedToReloadDocument: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NeedToReloadDocument, dest);
                break;
            case NetMessages.Status.StepCancelled: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.StepCancelled, dest);
                break;
            case NetMessages.Status.RepositorySetupError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RepositorySetupError, dest);
                break;
            case NetMessages.Status.ExtractScriptError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ExtractScriptError, dest);
                break;
            case NetMessages.Status.ExecuteScriptError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ExecuteScriptError, dest);
                break;
            case NetMessages.Status.BackupScriptError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.BackupScriptError, dest);
                break;
            case NetMessages.Status.WorkspaceNotOpen: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.WorkspaceNotOpen, dest);
                break;
            case NetMessages.Status.DependenciesError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.DependenciesError, dest);
                break;
            case NetMessages.Status.IdNotFound: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.IdNotFound, dest);
                break;
            case NetMessages.Status.Forbidden: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Forbidden, dest);
                break;
            case NetMessages.Status.BadRequest: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.BadRequest, dest);
                break;
            case NetMessages.Status.InternalServerError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.InternalServerError, dest);
                break;
            case NetMessages.Status.NotFound: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NotFound, dest);
                break;
            case NetMessages.Status.Conflict: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Conflict, dest);
                break;
            case NetMessages.Status.LockStatusFail: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.LockStatusFail, dest);
                break;
            case NetMessages.Status.ProtocolError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ProtocolError, dest);
                break;
            case NetMessages.Status.CacheConfigurationError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.CacheConfigurationError, dest);
                break;
            case NetMessages.Status.RepoConfigurationError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RepoConfigurationError, dest);
                break;
            case NetMessages.Status.MysqlAuthenticationError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.MysqlAuthenticationError, dest);
                break;
            case NetMessages.Status.MysqlSchemaError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.MysqlSchemaError, dest);
                break;
            case NetMessages.Status.MysqlStatementError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.MysqlStatementError, dest);
                break;
            case NetMessages.Status.MysqlConnectionError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.MysqlConnectionError, dest);
                break;
            case NetMessages.Status.MysqlDeadlockError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.MysqlDeadlockError, dest);
                break;
            case NetMessages.Status.MysqlEventError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.MysqlEventError, dest);
                break;
            case NetMessages.Status.NasConnectionError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NasConnectionError, dest);
                break;
            case NetMessages.Status.NasStateError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NasStateError, dest);
                break;
            case NetMessages.Status.NasServerError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NasServerError, dest);
                break;
            case NetMessages.Status.NasPathError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NasPathError, dest);
                break;
            case NetMessages.Status.RasConnectionError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RasConnectionError, dest);
                break;
            case NetMessages.Status.RasStateError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RasStateError, dest);
                break;
            case NetMessages.Status.RasServerError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RasServerError, dest);
                break;
            case NetMessages.Status.RasPathError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RasPathError, dest);
                break;
            case NetMessages.Status.RasFileCopyError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RasFileCopyError, dest);
                break;
            case NetMessages.Status.RasTrackingError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RasTrackingError, dest);
                break;
            case NetMessages.Status.RasThumbnailCreationError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RasThumbnailCreationError, dest);
                break;
            case NetMessages.Status.RasSchemaError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RasSchemaError, dest);
                break;
            case NetMessages.Status.ProjectSchemaError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ProjectSchemaError, dest);
                break;
            case NetMessages.Status.TemplateSchemaError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.TemplateSchemaError, dest);
                break;
            case NetMessages.Status.ProcessSchemaError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ProcessSchemaError, dest);
                break;
            case NetMessages.Status.CacheSchemaError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.CacheSchemaError, dest);
                break;
            case NetMessages.Status.RepoSchemaError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.RepoSchemaError, dest);
                break;
            case NetMessages.Status.MysqlDatabaseNotCreated: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.MysqlDatabaseNotCreated, dest);
                break;
            case NetMessages.Status.FailedToCreateMysqlDatabase: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.FailedToCreateMysqlDatabase, dest);
                break;
            case NetMessages.Status.ApplicationError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ApplicationError, dest);
                break;
            case NetMessages.Status.LocalizationError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.LocalizationError, dest);
                break;
            case NetMessages.Status.ApplicationClose: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ApplicationClose, dest);
                break;
            case NetMessages.Status.UtilityResult: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.UtilityResult, dest);
                break;
            case NetMessages.Status.UtilityError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.UtilityError, dest);
                break;
            case NetMessages.Status.LicenseError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.LicenseError, dest);
                break;
            case NetMessages.Status.LicenseExpired: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.LicenseExpired, dest);
                break;
            case NetMessages.Status.SessionExpired: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.SessionExpired, dest);
                break;
            case NetMessages.Status.VersionMismatch: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.VersionMismatch, dest);
                break;
            case NetMessages.Status.Timeout: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Timeout, dest);
                break;
            case NetMessages.Status.Cancelled: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.Cancelled, dest);
                break;
            case NetMessages.Status.NotSupported: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NotSupported, dest);
                break;
            case NetMessages.Status.InvalidArgument: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.InvalidArgument, dest);
                break;
            case NetMessages.Status.InvalidState: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.InvalidState, dest);
                break;
            case NetMessages.Status.ObjectLocked: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ObjectLocked, dest);
                break;
            case NetMessages.Status.ObjectDeleted: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ObjectDeleted, dest);
                break;
            case NetMessages.Status.ObjectModified: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ObjectModified, dest);
                break;
            case NetMessages.Status.ParentNotFound: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ParentNotFound, dest);
                break;
            case NetMessages.Status.ChildNotFound: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ChildNotFound, dest);
                break;
            case NetMessages.Status.ValidationError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ValidationError, dest);
                break;
            case NetMessages.Status.ImportError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ImportError, dest);
                break;
            case NetMessages.Status.ExportError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ExportError, dest);
                break;
            case NetMessages.Status.ScriptError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ScriptError, dest);
                break;
            case NetMessages.Status.PluginError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.PluginError, dest);
                break;
            case NetMessages.Status.ConfigurationError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.ConfigurationError, dest);
                break;
            case NetMessages.Status.UnknownError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.UnknownError, dest);
                break;
            case NetMessages.Status.NetworkError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.NetworkError, dest);
                break;
            case NetMessages.Status.StorageError: 
                ProtoBuf.ProtoWriter.WriteInt32((int)NetMessages.Status.StorageError, dest);
                break;
            default: 
                // Reached for any value that is not one of the listed members, such as an integer
                // cast to Status. The field header is already in dest when this throws, so the
                // output at that point is incomplete.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)objStatus);
                break;
            }
            // Writes back any fields that Read stored as extension data, after the known field, so
            // unknown fields pass through unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads into obj when one is supplied, merging with what it already holds, or builds a new
        /// instance. Field 1 is the status, and every other field number goes to extension data.
        /// </summary>
        static NetMessages.RepositoryInitDefaultResponse Read(NetMessages.RepositoryInitDefaultResponse obj, ProtoBuf.ProtoReader source){
            // Starts at the default Status and is copied to obj only when field 1 is read. A
            // message without field 1 therefore leaves a supplied obj's status unchanged, and a
            // newly created one at the default.
            NetMessages.Status objStatus = default(NetMessages.Status);
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Every field header read is handled by one of the branches below.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) { 
                case 1: { 
                    // obj is created only when the first field arrives and is registered with the
                    // reader through NoteObject before any value is applied. The same guard is
                    // repeated in every branch because any field may come first, and a caller may
                    // pass null.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositoryInitDefaultResponse()), source); }
                    int num2 = source.ReadInt32();
                    // The wire numbers accepted here are not contiguous. 0 to 4, 9, 11 to 98, 100
                    // and 101 each map to a Status member, while 5 to 8, 10, 99 and anything else,
                    // negatives included, fall through to the default branch and throw. Keep this
                    // table in step with the writer's switch, since a member added to one and not
                    // the other stops that status from round-tripping.
                    switch (num2) { 
                    case 0: 
                        objStatus = NetMessages.Status.Invalid;
                        break;
                    case 1: 
                        objStatus = NetMessages.Status.Success;
                        break;
                    case 2: 
                        objStatus = NetMessages.Status.Fail;
                        break;
                    case 3: 
                        objStatus = NetMessages.Status.Uatraced;
                        break;
                    case 4: 
                        objStatus = NetMessages.Status.AlreadyLoggedIn;
                        break;
                    case 9: 
                        objStatus = NetMessages.Status.UserNotFound;
                        break;
                    case 11: 
                        objStatus = NetMessages.Status.UserNotLoggedIn;
                        break;
                    case 12: 
                        objStatus = NetMessages.Status.InvalidLogin;
                        break;
                    case 13: 
                        objStatus = NetMessages.Status.NoPermissions;
                        break;
                    case 14: 
                        objStatus = NetMessages.Status.StatusPending;
                        break;
                    case 15: 
                        objStatus = NetMessages.Status.WaitingForHost;
                        break;
                    case 16: 
                        objStatus = NetMessages.Status.XmlParsingError;
                        break;
                    case 17: 
                        objStatus = NetMessages.Status.FileCopyError;
                        break;
                    case 18: 
                        objStatus = NetMessages.Status.ObjectMerged;
                        break;
                    case 19: 
                        objStatus = NetMessages.Status.ObjectAdded;
                        break;
                    case 20: 
                        objStatus = NetMessages.Status.NoChanges;
                        break;
                    case 21: 
                        objStatus = NetMessages.Status.ConflictDetected;
                        break;
                    case 22: 
                        objStatus = NetMessages.Status.IgnoreStep;
                        break;
                    case 23: 
                        objStatus = NetMessages.Status.Commit;
                        break;
                    case 24: 
                        objStatus = NetMessages.Status.Loaded;
                        break;
                    case 25: 
                        objStatus = NetMessages.Status.Duplicate;
                        break;
                    case 26: 
                        objStatus = NetMessages.Status.UpToDate;
                        break;
                    case 27: 
                        objStatus = NetMessages.Status.NoData;
                        break;
                    case 28: 
                        objStatus = NetMessages.Status.KeepCurrentStep;
                        break;
                    case 29: 
                        objStatus = NetMessages.Status.NeedToCloseDocument;
                        break;
                    case 30: 
                        objStatus = NetMessages.Status.NeedToReloadDocument;
                        break;
                    case 31: 
                        objStatus = NetMessages.Status.StepCancelled;
                        break;
                    case 32: 
                        objStatus = NetMessages.Status.RepositorySetupError;
                        break;
                    case 33: 
                        objStatus = NetMessages.Status.ExtractScriptError;
                        break;
                    case 34: 
                        objStatus = NetMessages.Status.ExecuteScriptError;
                        break;
                    case 35: 
                        objStatus = NetMessages.Status.BackupScriptError;
                        break;
                    case 36: 
                        objStatus = NetMessages.Status.WorkspaceNotOpen;
                        break;
                    case 37: 
                        objStatus = NetMessages.Status.DependenciesError;
                        break;
                    case 38: 
                        objStatus = NetMessages.Status.IdNotFound;
                        break;
                    case 39: 
                        objStatus = NetMessages.Status.Forbidden;
                        break;
                    case 40: 
                        objStatus = NetMessages.Status.BadRequest;
                        break;
                    case 41: 
                        objStatus = NetMessages.Status.InternalServerError;
                        break;
                    case 42: 
                        objStatus = NetMessages.Status.NotFound;
                        break;
                    case 43: 
                        objStatus = NetMessages.Status.Conflict;
                        break;
                    case 44: 
                        objStatus = NetMessages.Status.LockStatusFail;
                        break;
                    case 45: 
                        objStatus = NetMessages.Status.ProtocolError;
                        break;
                    case 46: 
                        objStatus = NetMessages.Status.CacheConfigurationError;
                        break;
                    case 47: 
                        objStatus = NetMessages.Status.RepoConfigurationError;
                        break;
                    case 48: 
                        objStatus = NetMessages.Status.MysqlAuthenticationError;
                        break;
                    case 49: 
                        objStatus = NetMessages.Status.MysqlSchemaError;
                        break;
                    case 50: 
                        objStatus = NetMessages.Status.MysqlStatementError;
                        break;
                    case 51: 
                        objStatus = NetMessages.Status.MysqlConnectionError;
                        break;
                    case 52: 
                        objStatus = NetMessages.Status.MysqlDeadlockError;
                        break;
                    case 53: 
                        objStatus = NetMessages.Status.MysqlEventError;
                        break;
                    case 54: 
                        objStatus = NetMessages.Status.NasConnectionError;
                        break;
                    case 55: 
                        objStatus = NetMessages.Status.NasStateError;
                        break;
                    case 56: 
                        objStatus = NetMessages.Status.NasServerError;
                        break;
                    case 57: 
                        objStatus = NetMessages.Status.NasPathError;
                        break;
                    case 58: 
                        objStatus = NetMessages.Status.RasConnectionError;
                        break;
                    case 59: 
                        objStatus = NetMessages.Status.RasStateError;
                        break;
                    case 60: 
                        objStatus = NetMessages.Status.RasServerError;
                        break;
                    case 61: 
                        objStatus = NetMessages.Status.RasPathError;
                        break;
                    case 62: 
                        objStatus = NetMessages.Status.RasFileCopyError;
                        break;
                    case 63: 
                        objStatus = NetMessages.Status.RasTrackingError;
                        break;
                    case 64: 
                        objStatus = NetMessages.Status.RasThumbnailCreationError;
                        break;
                    case 65: 
                        objStatus = NetMessages.Status.RasSchemaError;
                        break;
                    case 66: 
                        objStatus = NetMessages.Status.ProjectSchemaError;
                        break;
                    case 67: 
                        objStatus = NetMessages.Status.TemplateSchemaError;
                        break;
                    case 68: 
                        objStatus = NetMessages.Status.ProcessSchemaError;
                        break;
                    case 69: 
                        objStatus = NetMessages.Status.CacheSchemaError;
                        break;
                    case 70: 
                        objStatus = NetMessages.Status.RepoSchemaError;
                        break;
                    case 71: 
                        objStatus = NetMessages.Status.MysqlDatabaseNotCreated;
                        break;
                    case 72: 
                        objStatus = NetMessages.Status.FailedToCreateMysqlDatabase;
                        break;
                    case 73: 
                        objStatus = NetMessages.Status.ApplicationError;
                        break;
                    case 74: 
                        objStatus = NetMessages.Status.LocalizationError;
                        break;
                    case 75: 
                        objStatus = NetMessages.Status.ApplicationClose;
                        break;
                    case 76: 
                        objStatus = NetMessages.Status.UtilityResult;
                        break;
                    case 77: 
                        objStatus = NetMessages.Status.UtilityError;
                        break;
                    case 78: 
                        objStatus = NetMessages.Status.LicenseError;
                        break;
                    case 79: 
                        objStatus = NetMessages.Status.LicenseExpired;
                        break;
                    case 80: 
                        objStatus = NetMessages.Status.SessionExpired;
                        break;
                    case 81: 
                        objStatus = NetMessages.Status.VersionMismatch;
                        break;
                    case 82: 
                        objStatus = NetMessages.Status.Timeout;
                        break;
                    case 83: 
                        objStatus = NetMessages.Status.Cancelled;
                        break;
                    case 84: 
                        objStatus = NetMessages.Status.NotSupported;
                        break;
                    case 85: 
                        objStatus = NetMessages.Status.InvalidArgument;
                        break;
                    case 86: 
                        objStatus = NetMessages.Status.InvalidState;
                        break;
                    case 87: 
                        objStatus = NetMessages.Status.ObjectLocked;
                        break;
                    case 88: 
                        objStatus = NetMessages.Status.ObjectDeleted;
                        break;
                    case 89: 
                        objStatus = NetMessages.Status.ObjectModified;
                        break;
                    case 90: 
                        objStatus = NetMessages.Status.ParentNotFound;
                        break;
                    case 91: 
                        objStatus = NetMessages.Status.ChildNotFound;
                        break;
                    case 92: 
                        objStatus = NetMessages.Status.ValidationError;
                        break;
                    case 93: 
                        objStatus = NetMessages.Status.ImportError;
                        break;
                    case 94: 
                        objStatus = NetMessages.Status.ExportError;
                        break;
                    case 95: 
                        objStatus = NetMessages.Status.ScriptError;
                        break;
                    case 96: 
                        objStatus = NetMessages.Status.PluginError;
                        break;
                    case 97: 
                        objStatus = NetMessages.Status.ConfigurationError;
                        break;
                    case 98: 
                        objStatus = NetMessages.Status.UnknownError;
                        break;
                    case 100: 
                        objStatus = NetMessages.Status.NetworkError;
                        break;
                    case 101: 
                        objStatus = NetMessages.Status.StorageError;
                        break;
                    default: 
                        // An unrecognised number aborts the whole read rather than being stored as
                        // a raw value or moved into extension data, so a status this side has no
                        // case for makes the message unreadable here.
                        source.ThrowEnumException(typeof(NetMessages.Status), num2);
                        break;
                    }
                    NetMessages.Status objStatus2 = default(NetMessages.Status);
                    objStatus2 = objStatus;
                    // Assigned each time field 1 is read, so if the field appears more than once
                    // the last value wins.
                    obj.status = ((NetMessages.Status)objStatus2);
                    break;
                } 
                default: 
                    // Same lazy creation as in field 1, since an unknown field may be the first
                    // one in the message.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositoryInitDefaultResponse()), source); }
                    // Unknown field numbers are kept as extension data instead of being dropped.
                    // Write re-emits them through AppendExtensionData, so fields this model does
                    // not know survive a read-write round trip. The cast requires the message type
                    // to implement IExtensible.
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
            // An empty stream still produces a fresh instance, so this method never returns null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositoryInitDefaultResponse()), source); }
            return (NetMessages.RepositoryInitDefaultResponse)obj;
        }
        /// <summary>
        /// Writes a set-data request: an optional nested attribute map in field 1, then extension
        /// data. obj must not be null.
        /// </summary>
        static void Write(NetMessages.RepositorySetDataRequest obj, ProtoBuf.ProtoWriter dest){
            // Same exact-type rule as the init response: a subtype throws before any bytes are
            // written.
            if (obj.GetType() != typeof(NetMessages.RepositorySetDataRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.RepositorySetDataRequest), obj.GetType()); }
            NetMessages.MapAttribute objMap_attribute = obj.map_attribute;
            // A null map is left out entirely rather than written as an empty sub-item. Reading
            // such a message leaves map_attribute as it was, which is null on a freshly created
            // instance.
            if (null != objMap_attribute) {
                // Field 1 with length-delimited wire type, so the tag byte is (1 << 3) | 2 = 10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must wrap the nested write as a pair so the writer
                // can put the map's byte length ahead of its content. The token returned here has
                // to be handed back to EndSubItem.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)objMap_attribute, dest);
                // Delegates to the MapAttribute overload; everything it writes lands inside the
                // length-prefixed sub-item opened above.
                Write(objMap_attribute, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data follows the map field, so unknown fields captured on read are written
            // out again.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads into obj when one is supplied or builds a new one. Field 1 is the nested attribute
        /// map, and every other field number goes to extension data.
        /// </summary>
        static NetMessages.RepositorySetDataRequest Read(NetMessages.RepositorySetDataRequest obj, ProtoBuf.ProtoReader source){
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) { 
                case 1: { 
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositorySetDataRequest()), source); }
                    // The current map is passed into the nested Read, so a repeated field 1 merges
                    // into the same instance instead of replacing it. This follows protobuf's rule
                    // for embedded messages.
                    NetMessages.MapAttribute objMap_attribute = obj.map_attribute;
                    // Bounds the nested Read to the sub-item's length prefix. EndSubItem then
                    // returns the reader to the enclosing message, so the two calls must stay
                    // paired around the nested Read.
                    SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    NetMessages.MapAttribute local = Read(objMap_attribute, source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    NetMessages.MapAttribute value = local;
                    // Only a non-null result replaces the field, so an existing map is kept if the
                    // nested Read returns nothing.
                    if (value != null) { obj.map_attribute = value; }
                    break;
                } 
                default: 
                    // Same lazy creation as in field 1, since an unknown field may come before the
                    // map.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositorySetDataRequest()), source); }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
            // As with the init response, a message with no fields still returns a new, empty
            // request, never null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject((object)(obj = new NetMessages.RepositorySetDataRequest()), source); }
            return (NetMessages.RepositorySetDataRequest)obj;
        }
    }
}
