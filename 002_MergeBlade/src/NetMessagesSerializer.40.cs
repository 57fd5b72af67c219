#pragma warning disable CS1591, CS0612, NUM3000, NUM1000
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// Writes field 1 (status, varint), then field 2 (key, length-delimited) only when key is
        /// non-null, then field 3 (version, varint), then any kept unknown fields. Status and
        /// version are written even when they hold their default values. On the wire the tags are
        /// 0x08, 0x12 and 0x18; for example, version 300 encodes as 18 AC 02.
        /// </summary>
        private static void Write(RepositorySetDataResponse obj, ProtoWriter writer)
        {
            // The field layout here covers exactly this type. A derived instance would lose its
            // extra members, so any subtype is rejected before anything is written.
            if (((object)obj).GetType()  != typeof(global::NetMessages.RepositorySetDataResponse)) ThrowUnexpectedSubtype(typeof(global::NetMessages.RepositorySetDataResponse), ((object)obj).GetType());
            global::NetMessages.Status __status = obj.status;
            // The field header goes out before the value is checked. If the default case throws,
            // the writer already holds a header with no value, so that output must be thrown away
            // and not sent.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
            // This switch is a closed list of accepted status numbers, not a plain cast. Any value
            // not listed here throws instead of being written. The read switch must list exactly
            // the same numbers, or a reply written here will fail to read back.
            switch(__status)
            {
                case global::NetMessages.Status.Success:
                    // The member's numeric value is what goes on the wire. Renumbering a Status
                    // member changes the encoding and breaks peers built with the old numbering.
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.Success, writer);
                    break;
                case global::NetMessages.Status.RepositoryDoesntExist:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoryDoesntExist, writer);
                    break;
                case global::NetMessages.Status.RepositoryReadOnly:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoryReadOnly, writer);
                    break;
                case global::NetMessages.Status.RepositoryVersionMismatch:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoryVersionMismatch, writer);
                    break;
                case global::NetMessages.Status.RepositoryConflict:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoryConflict, writer);
                    break;
                case global::NetMessages.Status.RepositoryDoesntExistHtbl:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoryDoesntExistHtbl, writer);
                    break;
                case global::NetMessages.Status.UnknownError:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.UnknownError, writer);
                    break;
                case global::NetMessages.Status.BadFormat:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadFormat, writer);
                    break;
                case global::NetMessages.Status.BuildFileAlreadyExists:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BuildFileAlreadyExists, writer);
                    break;
                case global::NetMessages.Status.BuildFileIsLocked:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BuildFileIsLocked, writer);
                    break;
                case global::NetMessages.Status.BuildFileDoesNotExist:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BuildFileDoesNotExist, writer);
                    break;
                case global::NetMessages.Status.CannotResolveDependencies:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.CannotResolveDependencies, writer);
                    break;
                case global::NetMessages.Status.DependentBuildMissing:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.DependentBuildMissing, writer);
                    break;
                case global::NetMessages.Status.DependentBuildOnHold:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.DependentBuildOnHold, writer);
                    break;
                case global::NetMessages.Status.TaskDoesNotExist:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskDoesNotExist, writer);
                    break;
                case global::NetMessages.Status.TaskDependencyConflict:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskDependencyConflict, writer);
                    break;
                case global::NetMessages.Status.TaskExists:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskExists, writer);
                    break;
                case global::NetMessages.Status.TaskPoolCreateError:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskPoolCreateError, writer);
                    break;
                case global::NetMessages.Status.TaskPoolUpdateError:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskPoolUpdateError, writer);
                    break;
                case global::NetMessages.Status.BuildFileContainsMixedRepositories:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BuildFileContainsMixedRepositories, writer);
                    break;
                case global::NetMessages.Status.ErrorSqlLogin:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorSqlLogin, writer);
                    break;
                case global::NetMessages.Status.ErrorSqlOpen:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorSqlOpen, writer);
                    break;
                case global::NetMessages.Status.ErrorSqlLoadSp:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorSqlLoadSp, writer);
                    break;
                case global::NetMessages.Status.ErrorSqlQuery:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorSqlQuery, writer);
                    break;
                case global::NetMessages.Status.BadName:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadName, writer);
                    break;
                case global::NetMessages.Status.InvalidInput:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.InvalidInput, writer);
                    break;
                case global::NetMessages.Status.TaskPoolMismatch:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskPoolMismatch, writer);
                    break;
                case global::NetMessages.Status.RepositoryExist:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoryExist, writer);
                    break;
                case global::NetMessages.Status.RepositoriesInUse:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoriesInUse, writer);
                    break;
                case global::NetMessages.Status.RepositoriesInvalid:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoriesInvalid, writer);
                    break;
                case global::NetMessages.Status.NotEnoughRights:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.NotEnoughRights, writer);
                    break;
                case global::NetMessages.Status.RoomNameExist:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RoomNameExist, writer);
                    break;
                case global::NetMessages.Status.ErrorInvalidAnimName:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorInvalidAnimName, writer);
                    break;
                case global::NetMessages.Status.ErrorAssignLod:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorAssignLod, writer);
                    break;
                case global::NetMessages.Status.RangeNameExist:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RangeNameExist, writer);
                    break;
                case global::NetMessages.Status.ErrorOutsideZoneBoundaries:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorOutsideZoneBoundaries, writer);
                    break;
                case global::NetMessages.Status.ErrorNotForTemplates:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorNotForTemplates, writer);
                    break;
                case global::NetMessages.Status.RoomAssetStillReferenced:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RoomAssetStillReferenced, writer);
                    break;
                case global::NetMessages.Status.ErrorReadOnlySource:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ErrorReadOnlySource, writer);
                    break;
                case global::NetMessages.Status.AssetIsLocked:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.AssetIsLocked, writer);
                    break;
                case global::NetMessages.Status.DifferentProjectVersions:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.DifferentProjectVersions, writer);
                    break;
                case global::NetMessages.Status.BadProject:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadProject, writer);
                    break;
                case global::NetMessages.Status.DoesntBelongToARepository:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.DoesntBelongToARepository, writer);
                    break;
                case global::NetMessages.Status.InvalidRepositoryConfiguration:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.InvalidRepositoryConfiguration, writer);
                    break;
                case global::NetMessages.Status.FailedToLockRevision:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FailedToLockRevision, writer);
                    break;
                case global::NetMessages.Status.RepositoryListMismatch:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RepositoryListMismatch, writer);
                    break;
                case global::NetMessages.Status.ActionAlreadyExecuting:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ActionAlreadyExecuting, writer);
                    break;
                case global::NetMessages.Status.TaskNameConflict:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskNameConflict, writer);
                    break;
                case global::NetMessages.Status.CDNXMLMergeError:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.CDNXMLMergeError, writer);
                    break;
                case global::NetMessages.Status.UEDataConflict:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.UEDataConflict, writer);
                    break;
                case global::NetMessages.Status.FailedToDeleteRevisions:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FailedToDeleteRevisions, writer);
                    break;
                case global::NetMessages.Status.FailedToCreateRevision:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FailedToCreateRevision, writer);
                    break;
                case global::NetMessages.Status.BadData:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadData, writer);
                    break;
                case global::NetMessages.Status.PrecommitTestFail:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.PrecommitTestFail, writer);
                    break;
                case global::NetMessages.Status.WorkspaceDirty:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.WorkspaceDirty, writer);
                    break;
                case global::NetMessages.Status.BadBinaryProject:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadBinaryProject, writer);
                    break;
                case global::NetMessages.Status.BadDataBefore:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadDataBefore, writer);
                    break;
                case global::NetMessages.Status.BadDataAfter:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadDataAfter, writer);
                    break;
                case global::NetMessages.Status.BadDataBack:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadDataBack, writer);
                    break;
                case global::NetMessages.Status.BadDataUndoInfo:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadDataUndoInfo, writer);
                    break;
                case global::NetMessages.Status.BadDataCannotDecodeData:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadDataCannotDecodeData, writer);
                    break;
                case global::NetMessages.Status.BadDataEmptyBack:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadDataEmptyBack, writer);
                    break;
                case global::NetMessages.Status.BadTransferNewRepo:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferNewRepo, writer);
                    break;
                case global::NetMessages.Status.BadTransferNewBranch:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferNewBranch, writer);
                    break;
                case global::NetMessages.Status.BadTransferImportedInconsistent:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferImportedInconsistent, writer);
                    break;
                case global::NetMessages.Status.BadTransferUsedByData:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferUsedByData, writer);
                    break;
                case global::NetMessages.Status.BadTransferImports:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferImports, writer);
                    break;
                case global::NetMessages.Status.BadTransferSystemFolders:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferSystemFolders, writer);
                    break;
                case global::NetMessages.Status.BadTransferHistTableConflict:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferHistTableConflict, writer);
                    break;
                case global::NetMessages.Status.BadTransferProjectConfigsConflict:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferProjectConfigsConflict, writer);
                    break;
                case global::NetMessages.Status.BadTransferSyncInconsistent:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BadTransferSyncInconsistent, writer);
                    break;
                case global::NetMessages.Status.FileCacheError:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FileCacheError, writer);
                    break;
                case global::NetMessages.Status.TaskManagerTileMismatch:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskManagerTileMismatch, writer);
                    break;
                case global::NetMessages.Status.BuildResultDbError:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.BuildResultDbError, writer);
                    break;
                case global::NetMessages.Status.TaskIsDisabled:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskIsDisabled, writer);
                    break;
                case global::NetMessages.Status.Unknown:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.Unknown, writer);
                    break;
                case global::NetMessages.Status.TaskPoolCyclicDependencies:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TaskPoolCyclicDependencies, writer);
                    break;
                // These numbers have no named member but are still accepted and written unchanged,
                // so they survive a write and read round trip. 99 is not among them, so a status
                // of 99 throws here and in Read.
                case (global::NetMessages.Status)82:
                    ProtoWriter.WriteInt32(82, writer);
                    break;
                case (global::NetMessages.Status)83:
                    ProtoWriter.WriteInt32(83, writer);
                    break;
                case (global::NetMessages.Status)84:
                    ProtoWriter.WriteInt32(84, writer);
                    break;
                case (global::NetMessages.Status)85:
                    ProtoWriter.WriteInt32(85, writer);
                    break;
                case (global::NetMessages.Status)86:
                    ProtoWriter.WriteInt32(86, writer);
                    break;
                case (global::NetMessages.Status)87:
                    ProtoWriter.WriteInt32(87, writer);
                    break;
                case (global::NetMessages.Status)88:
                    ProtoWriter.WriteInt32(88, writer);
                    break;
                case (global::NetMessages.Status)89:
                    ProtoWriter.WriteInt32(89, writer);
                    break;
                case (global::NetMessages.Status)90:
                    ProtoWriter.WriteInt32(90, writer);
                    break;
                case (global::NetMessages.Status)91:
                    ProtoWriter.WriteInt32(91, writer);
                    break;
                case (global::NetMessages.Status)92:
                    ProtoWriter.WriteInt32(92, writer);
                    break;
                case (global::NetMessages.Status)93:
                    ProtoWriter.WriteInt32(93, writer);
                    break;
                case (global::NetMessages.Status)94:
                    ProtoWriter.WriteInt32(94, writer);
                    break;
                case (global::NetMessages.Status)95:
                    ProtoWriter.WriteInt32(95, writer);
                    break;
                case (global::NetMessages.Status)96:
                    ProtoWriter.WriteInt32(96, writer);
                    break;
                case (global::NetMessages.Status)97:
                    ProtoWriter.WriteInt32(97, writer);
                    break;
                case (global::NetMessages.Status)98:
                    ProtoWriter.WriteInt32(98, writer);
                    break;
                case (global::NetMessages.Status)100:
                    ProtoWriter.WriteInt32(100, writer);
                    break;
                case (global::NetMessages.Status)101:
                    ProtoWriter.WriteInt32(101, writer);
                    break;
                default:
                    // Reached for any Status value outside the list above, including values
                    // produced by casting arbitrary ints to Status.
                    ProtoWriter.ThrowEnumException(writer, __status);
                    break;
            }

            string __key = obj.key;
            // A null key omits field 2 entirely. An empty string is still written as a zero-length
            // field, which is the two bytes 12 00, so null and "" stay distinct on the wire.
            if(__key != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(__key, writer);
            }
            // version is written on every call, including 0. As a protobuf int32 varint, a
            // negative version takes ten bytes; for example, -1 encodes as 18 followed by FF FF FF
            // FF FF FF FF FF FF 01.
            int __version = obj.version;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
            ProtoWriter.WriteInt32(__version, writer);
            // Must come after the known fields. It re-emits the unknown fields collected by Read,
            // keeping them after fields 1 to 3 in the output.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads fields until the end of the message. When obj is null, an instance is created on
        /// the first field, or at the end for an empty message, and registered with the reader.
        /// Fields absent from the input leave the matching members as they were, so reading into an
        /// existing object merges rather than resets.
        /// </summary>
        private static RepositorySetDataResponse Read(RepositorySetDataResponse obj, ProtoReader reader)
        {
            // Assigned only inside case 1. When field 1 is absent from the message, obj.status is
            // never touched and keeps the value it had on the passed-in object or from the
            // constructor.
            global::NetMessages.Status __status = default(global::NetMessages.Status);
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Field
            // order on the wire does not matter, and for the scalar fields 1, 2 and 3 the last
            // occurrence wins.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            { switch(fieldNumber)
                {
                    case 1:
                        // The null check is repeated in every case because whichever field comes
                        // first must create the object. Later fields find it already set.
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
                        // A varint read as int32. A negative status on the wire comes back
                        // negative and falls to the default case, since every listed number is
                        // non-negative.
                        int __statusValue = reader.ReadInt32();
                        switch(__statusValue)
                        {
                            // Each label is the member's numeric value. Two members sharing a
                            // number would make duplicate case labels, which do not compile.
                            case (int)global::NetMessages.Status.Success:
                                __status = global::NetMessages.Status.Success;
                                break;
                            case (int)global::NetMessages.Status.RepositoryDoesntExist:
                                __status = global::NetMessages.Status.RepositoryDoesntExist;
                                break;
                            case (int)global::NetMessages.Status.RepositoryReadOnly:
                                __status = global::NetMessages.Status.RepositoryReadOnly;
                                break;
                            case (int)global::NetMessages.Status.RepositoryVersionMismatch:
                                __status = global::NetMessages.Status.RepositoryVersionMismatch;
                                break;
                            case (int)global::NetMessages.Status.RepositoryConflict:
                                __status = global::NetMessages.Status.RepositoryConflict;
                                break;
                            case (int)global::NetMessages.Status.RepositoryDoesntExistHtbl:
                                __status = global::NetMessages.Status.RepositoryDoesntExistHtbl;
                                break;
                            case (int)global::NetMessages.Status.UnknownError:
                                __status = global::NetMessages.Status.UnknownError;
                                break;
                            case (int)global::NetMessages.Status.BadFormat:
                                __status = global::NetMessages.Status.BadFormat;
                                break;
                            case (int)global::NetMessages.Status.BuildFileAlreadyExists:
                                __status = global::NetMessages.Status.BuildFileAlreadyExists;
                                break;
                            case (int)global::NetMessages.Status.BuildFileIsLocked:
                                __status = global::NetMessages.Status.BuildFileIsLocked;
                                break;
                            case (int)global::NetMessages.Status.BuildFileDoesNotExist:
                                __status = global::NetMessages.Status.BuildFileDoesNotExist;
                                break;
                            case (int)global::NetMessages.Status.CannotResolveDependencies:
                                __status = global::NetMessages.Status.CannotResolveDependencies;
                                break;
                            case (int)global::NetMessages.Status.DependentBuildMissing:
                                __status = global::NetMessages.Status.DependentBuildMissing;
                                break;
                            case (int)global::NetMessages.Status.DependentBuildOnHold:
                                __status = global::NetMessages.Status.DependentBuildOnHold;
                                break;
                            case (int)global::NetMessages.Status.TaskDoesNotExist:
                                __status = global::NetMessages.Status.TaskDoesNotExist;
                                break;
                            case (int)global::NetMessages.Status.TaskDependencyConflict:
                                __status = global::NetMessages.Status.TaskDependencyConflict;
                                break;
                            case (int)global::NetMessages.Status.TaskExists:
                                __status = global::NetMessages.Status.TaskExists;
                                break;
                            case (int)global::NetMessages.Status.TaskPoolCreateError:
                                __status = global::NetMessages.Status.TaskPoolCreateError;
                                break;
                            case (int)global::NetMessages.Status.TaskPoolUpdateError:
                                __status = global::NetMessages.Status.TaskPoolUpdateError;
                                break;
                            case (int)global::NetMessages.Status.BuildFileContainsMixedRepositories:
                                __status = global::NetMessages.Status.BuildFileContainsMixedRepositories;
                                break;
                            case (int)global::NetMessages.Status.ErrorSqlLogin:
                                __status = global::NetMessages.Status.ErrorSqlLogin;
                                break;
                            case (int)global::NetMessages.Status.ErrorSqlOpen:
                                __status = global::NetMessages.Status.ErrorSqlOpen;
                                break;
                            case (int)global::NetMessages.Status.ErrorSqlLoadSp:
                                __status = global::NetMessages.Status.ErrorSqlLoadSp;
                                break;
                            case (int)global::NetMessages.Status.ErrorSqlQuery:
                                __status = global::NetMessages.Status.ErrorSqlQuery;
                                break;
                            case (int)global::NetMessages.Status.BadName:
                                __status = global::NetMessages.Status.BadName;
                                break;
                            case (int)global::NetMessages.Status.InvalidInput:
                                __status = global::NetMessages.Status.InvalidInput;
                                break;
                            case (int)global::NetMessages.Status.TaskPoolMismatch:
                                __status = global::NetMessages.Status.TaskPoolMismatch;
                                break;
                            case (int)global::NetMessages.Status.RepositoryExist:
                                __status = global::NetMessages.Status.RepositoryExist;
                                break;
                            case (int)global::NetMessages.Status.RepositoriesInUse:
                                __status = global::NetMessages.Status.RepositoriesInUse;
                                break;
                            case (int)global::NetMessages.Status.RepositoriesInvalid:
                                __status = global::NetMessages.Status.RepositoriesInvalid;
                                break;
                            case (int)global::NetMessages.Status.NotEnoughRights:
                                __status = global::NetMessages.Status.NotEnoughRights;
                                break;
                            case (int)global::NetMessages.Status.RoomNameExist:
                                __status = global::NetMessages.Status.RoomNameExist;
                                break;
                            case (int)global::NetMessages.Status.ErrorInvalidAnimName:
                                __status = global::NetMessages.Status.ErrorInvalidAnimName;
                                break;
                            case (int)global::NetMessages.Status.ErrorAssignLod:
                                __status = global::NetMessages.Status.ErrorAssignLod;
                                break;
                            case (int)global::NetMessages.Status.RangeNameExist:
                                __status = global::NetMessages.Status.RangeNameExist;
                                break;
                            case (int)global::NetMessages.Status.ErrorOutsideZoneBoundaries:
                                __status = global::NetMessages.Status.ErrorOutsideZoneBoundaries;
                                break;
                            case (int)global::NetMessages.Status.ErrorNotForTemplates:
                                __status = global::NetMessages.Status.ErrorNotForTemplates;
                                break;
                            case (int)global::NetMessages.Status.RoomAssetStillReferenced:
                                __status = global::NetMessages.Status.RoomAssetStillReferenced;
                                break;
                            case (int)global::NetMessages.Status.ErrorReadOnlySource:
                                __status = global::NetMessages.Status.ErrorReadOnlySource;
                                break;
                            case (int)global::NetMessages.Status.AssetIsLocked:
                                __status = global::NetMessages.Status.AssetIsLocked;
                                break;
                            case (int)global::NetMessages.Status.DifferentProjectVersions:
                                __status = global::NetMessages.Status.DifferentProjectVersions;
                                break;
                            case (int)global::NetMessages.Status.BadProject:
                                __status = global::NetMessages.Status.BadProject;
                                break;
                            case (int)global::NetMessages.Status.DoesntBelongToARepository:
                                __status = global::NetMessages.Status.DoesntBelongToARepository;
                                break;
                            case (int)global::NetMessages.Status.InvalidRepositoryConfiguration:
                                __status = global::NetMessages.Status.InvalidRepositoryConfiguration;
                                break;
                            case (int)global::NetMessages.Status.FailedToLockRevision:
                                __status = global::NetMessages.Status.FailedToLockRevision;
                                break;
                            case (int)global::NetMessages.Status.RepositoryListMismatch:
                                __status = global::NetMessages.Status.RepositoryListMismatch;
                                break;
                            case (int)global::NetMessages.Status.ActionAlreadyExecuting:
                                __status = global::NetMessages.Status.ActionAlreadyExecuting;
                                break;
                            case (int)global::NetMessages.Status.TaskNameConflict:
                                __status = global::NetMessages.Status.TaskNameConflict;
                                break;
                            case (int)global::NetMessages.Status.CDNXMLMergeError:
                                __status = global::NetMessages.Status.CDNXMLMergeError;
                                break;
                            case (int)global::NetMessages.Status.UEDataConflict:
                                __status = global::NetMessages.Status.UEDataConflict;
                                break;
                            case (int)global::NetMessages.Status.FailedToDeleteRevisions:
                                __status = global::NetMessages.Status.FailedToDeleteRevisions;
                                break;
                            case (int)global::NetMessages.Status.FailedToCreateRevision:
                                __status = global::NetMessages.Status.FailedToCreateRevision;
                                break;
                            case (int)global::NetMessages.Status.BadData:
                                __status = global::NetMessages.Status.BadData;
                                break;
                            case (int)global::NetMessages.Status.PrecommitTestFail:
                                __status = global::NetMessages.Status.PrecommitTestFail;
                                break;
                            case (int)global::NetMessages.Status.WorkspaceDirty:
                                __status = global::NetMessages.Status.WorkspaceDirty;
                                break;
                            case (int)global::NetMessages.Status.BadBinaryProject:
                                __status = global::NetMessages.Status.BadBinaryProject;
                                break;
                            case (int)global::NetMessages.Status.BadDataBefore:
                                __status = global::NetMessages.Status.BadDataBefore;
                                break;
                            case (int)global::NetMessages.Status.BadDataAfter:
                                __status = global::NetMessages.Status.BadDataAfter;
                                break;
                            case (int)global::NetMessages.Status.BadDataBack:
                                __status = global::NetMessages.Status.BadDataBack;
                                break;
                            case (int)global::NetMessages.Status.BadDataUndoInfo:
                                __status = global::NetMessages.Status.BadDataUndoInfo;
                                break;
                            case (int)global::NetMessages.Status.BadDataCannotDecodeData:
                                __status = global::NetMessages.Status.BadDataCannotDecodeData;
                                break;
                            case (int)global::NetMessages.Status.BadDataEmptyBack:
                                __status = global::NetMessages.Status.BadDataEmptyBack;
                                break;
                            case (int)global::NetMessages.Status.BadTransferNewRepo:
                                __status = global::NetMessages.Status.BadTransferNewRepo;
                                break;
                            case (int)global::NetMessages.Status.BadTransferNewBranch:
                                __status = global::NetMessages.Status.BadTransferNewBranch;
                                break;
                            case (int)global::NetMessages.Status.BadTransferImportedInconsistent:
                                __status = global::NetMessages.Status.BadTransferImportedInconsistent;
                                break;
                            case (int)global::NetMessages.Status.BadTransferUsedByData:
                                __status = global::NetMessages.Status.BadTransferUsedByData;
                                break;
                            case (int)global::NetMessages.Status.BadTransferImports:
                                __status = global::NetMessages.Status.BadTransferImports;
                                break;
                            case (int)global::NetMessages.Status.BadTransferSystemFolders:
                                __status = global::NetMessages.Status.BadTransferSystemFolders;
                                break;
                            case (int)global::NetMessages.Status.BadTransferHistTableConflict:
                                __status = global::NetMessages.Status.BadTransferHistTableConflict;
                                break;
                            case (int)global::NetMessages.Status.BadTransferProjectConfigsConflict:
                                __status = global::NetMessages.Status.BadTransferProjectConfigsConflict;
                                break;
                            case (int)global::NetMessages.Status.BadTransferSyncInconsistent:
                                __status = global::NetMessages.Status.BadTransferSyncInconsistent;
                                break;
                            case (int)global::NetMessages.Status.FileCacheError:
                                __status = global::NetMessages.Status.FileCacheError;
                                break;
                            case (int)global::NetMessages.Status.TaskManagerTileMismatch:
                                __status = global::NetMessages.Status.TaskManagerTileMismatch;
                                break;
                            case (int)global::NetMessages.Status.BuildResultDbError:
                                __status = global::NetMessages.Status.BuildResultDbError;
                                break;
                            case (int)global::NetMessages.Status.TaskIsDisabled:
                                __status = global::NetMessages.Status.TaskIsDisabled;
                                break;
                            case (int)global::NetMessages.Status.Unknown:
                                __status = global::NetMessages.Status.Unknown;
                                break;
                            case (int)global::NetMessages.Status.TaskPoolCyclicDependencies:
                                __status = global::NetMessages.Status.TaskPoolCyclicDependencies;
                                break;
                            case 82:
                                __status = (global::NetMessages.Status)82;
                                break;
                            case 83:
                                __status = (global::NetMessages.Status)83;
                                break;
                            case 84:
                                __status = (global::NetMessages.Status)84;
                                break;
                            case 85:
                                __status = (global::NetMessages.Status)85;
                                break;
                            case 86:
                                __status = (global::NetMessages.Status)86;
                                break;
                            case 87:
                                __status = (global::NetMessages.Status)87;
                                break;
                            case 88:
                                __status = (global::NetMessages.Status)88;
                                break;
                            case 89:
                                __status = (global::NetMessages.Status)89;
                                break;
                            case 90:
                                __status = (global::NetMessages.Status)90;
                                break;
                            case 91:
                                __status = (global::NetMessages.Status)91;
                                break;
                            case 92:
                                __status = (global::NetMessages.Status)92;
                                break;
                            case 93:
                                __status = (global::NetMessages.Status)93;
                                break;
                            case 94:
                                __status = (global::NetMessages.Status)94;
                                break;
                            case 95:
                                __status = (global::NetMessages.Status)95;
                                break;
                            case 96:
                                __status = (global::NetMessages.Status)96;
                                break;
                            case 97:
                                __status = (global::NetMessages.Status)97;
                                break;
                            case 98:
                                __status = (global::NetMessages.Status)98;
                                break;
                            case 100:
                                __status = (global::NetMessages.Status)100;
                                break;
                            case 101:
                                __status = (global::NetMessages.Status)101;
                                break;
                            default:
                                // A status number outside the list stops the whole read with an
                                // exception. It is not stored as an unknown value or moved to
                                // extension data, so a newer peer sending a new status number
                                // cannot be read here.
                                reader.ThrowEnumException(typeof(global::NetMessages.Status), __statusValue);
                                break;
                        }
                        // Assigned after the switch so a throwing default leaves obj.status
                        // unchanged. If field 1 appears more than once, the last occurrence wins.
                        obj.status = __status;
                        break;
                    case 2:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
                        string __key = reader.ReadString();
                        // Guards against a null result from ReadString, so an existing key is
                        // never overwritten with null. An empty string on the wire does replace
                        // the key.
                        if(__key != null) obj.key = __key;
                        break;
                    case 3:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
                        // No range check is done. Any int32 from the wire, including negative
                        // numbers, is stored as the version.
                        int __version = reader.ReadInt32();
                        obj.version = __version;
                        break;
                    // Unknown field numbers are kept as extension data on obj. Write re-emits
                    // them, so fields added by a newer peer survive a read and write pass through
                    // this code.
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields still yields a new object, so Read never returns null.
            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
            return obj;
        }
        /// <summary>
        /// Writes raw_data as field 1 (tag 0x0A) only when it is non-null, then the kept unknown
        /// fields. An empty array is still written as 0A 00. A 3-byte array is written as 0A 03
        /// followed by the three bytes.
        /// </summary>
        private static void Write(global::NetMessages.RepositorySetRawDataRequest obj, ProtoWriter writer)
        {
            // As with the response type, only the exact request type is written, and subtypes are
            // rejected before any bytes are emitted.
            if(((object)obj).GetType()  != typeof(global::NetMessages.RepositorySetRawDataRequest)) ThrowUnexpectedSubtype(typeof(global::NetMessages.RepositorySetRawDataRequest), ((object)obj).GetType());
            byte[] __raw_data = obj.raw_data;
            if(__raw_data != null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteBytes(__raw_data, writer);
            }
            // Re-emits unknown fields read into this object, after raw_data, so they pass through
            // unchanged.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Same read pattern as the response. The object is created on the first field or at the
        /// end, and unknown fields are kept as extension data. The difference is that field 1
        /// accumulates bytes instead of replacing them.
        /// </summary>
        private static global::NetMessages.RepositorySetRawDataRequest Read(global::NetMessages.RepositorySetRawDataRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            { switch(fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetRawDataRequest(), reader);
                        // AppendBytes adds the incoming bytes to whatever obj.raw_data already
                        // holds, so this field is concatenated, not replaced. If raw_data arrives
                        // twice, or the caller passes an object whose raw_data is already set, the
                        // result is both parts joined. For example, an existing 2-byte array plus
                        // an incoming 3-byte field gives a 5-byte array. To get only the bytes on
                        // the wire, pass null or clear raw_data before reading.
                        byte[] __raw_data = ProtoReader.AppendBytes(obj.raw_data, reader);
                        // Keeps the existing array when the append gives null.
                        if(__raw_data != null) obj.raw_data = __raw_data;
                        break;
                    default:
                        // Fields other than 1 are kept for re-writing, not dropped.
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetRawDataRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message gives a request whose raw_data is null, not an empty array, unless
            // the passed-in object already held one.
            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetRawDataRequest(), reader);
            return obj;
        }
    }
}
#pragma warning restore CS1591, CS0612, NUM3000, NUM1000
