using System;
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Merge.Blade
{
public sealed partial class NetMessagesSerializer : TypeModel
{
    /// <summary>
    /// Encodes a GetResourceMetadataResponse as fields 1 to 5 in ascending order, followed by any
    /// preserved unknown fields.
    /// </summary>
    private static void Write(global::NetMessages.GetResourceMetadataResponse obj, ProtoWriter dest)
    {
        // The check compares exact runtime types, so an instance of a derived class throws instead
        // of being written with only this class's fields.
        if ((object)(((object)obj).GetType()) != (object)(typeof(global::NetMessages.GetResourceMetadataResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetResourceMetadataResponse), ((object)obj).GetType());
        global::NetMessages.Status __status = obj.status;
        // Field 1 is written every time, even for INVALID_STATUS (0), because status has no
        // Specified flag. The numbers in this switch are the wire values and must match the
        // reader's table case for case. The numbers 5 to 8, 10 and 99 have no member here.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        switch (__status)
        {
            case Status.INVALID_STATUS: ProtoWriter.WriteInt32((Int32)0, dest); break;
            case Status.OK: ProtoWriter.WriteInt32((Int32)1, dest); break;
            case Status.NOT_FOUND: ProtoWriter.WriteInt32((Int32)2, dest); break;
            case Status.ALREADY_EXISTS: ProtoWriter.WriteInt32((Int32)3, dest); break;
            case Status.INVALID_ARGUMENT: ProtoWriter.WriteInt32((Int32)4, dest); break;
            case Status.INVALID_SESSION_TOKEN: ProtoWriter.WriteInt32((Int32)9, dest); break;
            case Status.OUT_OF_RANGE: ProtoWriter.WriteInt32((Int32)11, dest); break;
            case Status.NO_SPACE: ProtoWriter.WriteInt32((Int32)12, dest); break;
            case Status.UNAUTHORIZED: ProtoWriter.WriteInt32((Int32)13, dest); break;
            case Status.DATA_LOSS: ProtoWriter.WriteInt32((Int32)14, dest); break;
            case Status.DEADLINE_EXCEEDED: ProtoWriter.WriteInt32((Int32)15, dest); break;
            case Status.ADMISSION_DENIED: ProtoWriter.WriteInt32((Int32)16, dest); break;
            case Status.ALREADY_BEING_EVICTED: ProtoWriter.WriteInt32((Int32)17, dest); break;
            case Status.ALREADY_PINNED: ProtoWriter.WriteInt32((Int32)18, dest); break;
            case Status.ALREADY_SEALED: ProtoWriter.WriteInt32((Int32)19, dest); break;
            case Status.AUTHENTICATION_FAILED: ProtoWriter.WriteInt32((Int32)20, dest); break;
            case Status.BASE_GENERATION_MISMATCH: ProtoWriter.WriteInt32((Int32)21, dest); break;
            case Status.CHECKSUM_MISMATCH: ProtoWriter.WriteInt32((Int32)22, dest); break;
            case Status.CLIENT_TOO_OLD: ProtoWriter.WriteInt32((Int32)23, dest); break;
            case Status.CONNECTION_POOL_FULL: ProtoWriter.WriteInt32((Int32)24, dest); break;
            case Status.CONTAINER_FULL: ProtoWriter.WriteInt32((Int32)25, dest); break;
            case Status.DATABASE_ERROR: ProtoWriter.WriteInt32((Int32)26, dest); break;
            case Status.DEPENDENCY_MISMATCH: ProtoWriter.WriteInt32((Int32)27, dest); break;
            case Status.EXTERNAL_DATABASE_ERROR: ProtoWriter.WriteInt32((Int32)28, dest); break;
            case Status.FILE_SYSTEM_ERROR: ProtoWriter.WriteInt32((Int32)29, dest); break;
            case Status.FILE_TOO_BIG: ProtoWriter.WriteInt32((Int32)30, dest); break;
            case Status.INVALID_DATABASE_STATE: ProtoWriter.WriteInt32((Int32)31, dest); break;
            case Status.INVALID_METRIC_NAME: ProtoWriter.WriteInt32((Int32)32, dest); break;
            case Status.INVALID_OPERATION: ProtoWriter.WriteInt32((Int32)33, dest); break;
            case Status.IO_WRITE_ERROR: ProtoWriter.WriteInt32((Int32)34, dest); break;
            case Status.LOCK_WAIT_ABORTED: ProtoWriter.WriteInt32((Int32)35, dest); break;
            case Status.LOCK_WAIT_TIMEOUT: ProtoWriter.WriteInt32((Int32)36, dest); break;
            case Status.METRICS_VERSION_MISMATCH: ProtoWriter.WriteInt32((Int32)37, dest); break;
            case Status.MISSING_AUTH: ProtoWriter.WriteInt32((Int32)38, dest); break;
            case Status.MISSING_RESOURCE_METADATA: ProtoWriter.WriteInt32((Int32)39, dest); break;
            case Status.MODEL_EPOCH_MISMATCH: ProtoWriter.WriteInt32((Int32)40, dest); break;
            case Status.MODEL_VERSION_MISMATCH: ProtoWriter.WriteInt32((Int32)41, dest); break;
            case Status.NOT_EMPTY: ProtoWriter.WriteInt32((Int32)42, dest); break;
            case Status.NOT_LOCKED: ProtoWriter.WriteInt32((Int32)43, dest); break;
            case Status.OBJECT_MODIFIED: ProtoWriter.WriteInt32((Int32)44, dest); break;
            case Status.OBSERVER_CLOSED: ProtoWriter.WriteInt32((Int32)45, dest); break;
            case Status.PROTOCOL_VERSION_MISMATCH: ProtoWriter.WriteInt32((Int32)46, dest); break;
            case Status.RESOURCE_CORRUPTED: ProtoWriter.WriteInt32((Int32)47, dest); break;
            case Status.RPC_CORRUPT_DATA: ProtoWriter.WriteInt32((Int32)48, dest); break;
            case Status.RPC_ERROR: ProtoWriter.WriteInt32((Int32)49, dest); break;
            case Status.RPC_FAILED: ProtoWriter.WriteInt32((Int32)50, dest); break;
            case Status.RPC_OVERSIZE: ProtoWriter.WriteInt32((Int32)51, dest); break;
            case Status.RPC_UNAVAILABLE: ProtoWriter.WriteInt32((Int32)52, dest); break;
            case Status.RPC_VERSION_MISMATCH: ProtoWriter.WriteInt32((Int32)53, dest); break;
            case Status.RPC_WRITE_FAILED: ProtoWriter.WriteInt32((Int32)54, dest); break;
            case Status.SERVER_TOO_OLD: ProtoWriter.WriteInt32((Int32)55, dest); break;
            case Status.SESSION_CHECKSUM_MISMATCH: ProtoWriter.WriteInt32((Int32)56, dest); break;
            case Status.UNKNOWN_CONTAINER: ProtoWriter.WriteInt32((Int32)57, dest); break;
            case Status.UNKNOWN_RESOURCE: ProtoWriter.WriteInt32((Int32)58, dest); break;
            case Status.UNKNOWN_VERSION: ProtoWriter.WriteInt32((Int32)59, dest); break;
            case Status.ABORTED_BY_FILTER: ProtoWriter.WriteInt32((Int32)60, dest); break;
            case Status.ALREADY_SUBSCRIBED: ProtoWriter.WriteInt32((Int32)61, dest); break;
            case Status.MISSING_AUTH_TOKEN: ProtoWriter.WriteInt32((Int32)62, dest); break;
            case Status.MISSING_BASE_RANGE: ProtoWriter.WriteInt32((Int32)63, dest); break;
            case Status.MISSING_LEVEL_EXTS: ProtoWriter.WriteInt32((Int32)64, dest); break;
            case Status.MISSING_RESOURCE_EXTS: ProtoWriter.WriteInt32((Int32)65, dest); break;
            case Status.MISSING_RESOURCE_R8S: ProtoWriter.WriteInt32((Int32)66, dest); break;
            case Status.MISSING_TILE_B2S: ProtoWriter.WriteInt32((Int32)67, dest); break;
            case Status.NETWORK_ERROR: ProtoWriter.WriteInt32((Int32)68, dest); break;
            case Status.NOT_SUBSCRIBED: ProtoWriter.WriteInt32((Int32)69, dest); break;
            case Status.NOT_SYNCED: ProtoWriter.WriteInt32((Int32)70, dest); break;
            case Status.OBJECT_CLOSED: ProtoWriter.WriteInt32((Int32)71, dest); break;
            case Status.OBJECT_EVICTED: ProtoWriter.WriteInt32((Int32)72, dest); break;
            case Status.OUTSIDE_OBJECT_BOUNDS: ProtoWriter.WriteInt32((Int32)73, dest); break;
            case Status.REQUEST_CANCELLED: ProtoWriter.WriteInt32((Int32)74, dest); break;
            case Status.REQUEST_INVALID: ProtoWriter.WriteInt32((Int32)75, dest); break;
            case Status.SERVER_CLOSED: ProtoWriter.WriteInt32((Int32)76, dest); break;
            case Status.TIMEOUT: ProtoWriter.WriteInt32((Int32)77, dest); break;
            case Status.UNSUPPORTED_BASE_VERSION: ProtoWriter.WriteInt32((Int32)78, dest); break;
            case Status.UNSUPPORTED_FILE_FORMAT: ProtoWriter.WriteInt32((Int32)79, dest); break;
            case Status.UNSUPPORTED_FILE_FORMAT_VERSION: ProtoWriter.WriteInt32((Int32)80, dest); break;
            case Status.UNSUPPORTED_INSTRUCTION: ProtoWriter.WriteInt32((Int32)81, dest); break;
            case Status.INVALID_GAME_TOKEN: ProtoWriter.WriteInt32((Int32)82, dest); break;
            case Status.MODEL_EPOCH_MISMATCH_GAME_TOKEN: ProtoWriter.WriteInt32((Int32)83, dest); break;
            case Status.MODEL_VERSION_MISMATCH_GAME_TOKEN: ProtoWriter.WriteInt32((Int32)84, dest); break;
            case Status.GAME_TOKEN_EXPIRED: ProtoWriter.WriteInt32((Int32)85, dest); break;
            case Status.PROTOCOL_VERSION_MISMATCH_GAME_TOKEN: ProtoWriter.WriteInt32((Int32)86, dest); break;
            case Status.CLIENT_TOO_OLD_GAME_TOKEN: ProtoWriter.WriteInt32((Int32)87, dest); break;
            case Status.SERVER_TOO_OLD_GAME_TOKEN: ProtoWriter.WriteInt32((Int32)88, dest); break;
            case Status.INVALID_AUTHN_TOKEN: ProtoWriter.WriteInt32((Int32)89, dest); break;
            case Status.MODEL_EPOCH_MISMATCH_AUTHN_TOKEN: ProtoWriter.WriteInt32((Int32)90, dest); break;
            case Status.MODEL_VERSION_MISMATCH_AUTHN_TOKEN: ProtoWriter.WriteInt32((Int32)91, dest); break;
            case Status.AUTHN_TOKEN_EXPIRED: ProtoWriter.WriteInt32((Int32)92, dest); break;
            case Status.PROTOCOL_VERSION_MISMATCH_AUTHN_TOKEN: ProtoWriter.WriteInt32((Int32)93, dest); break;
            case Status.CLIENT_TOO_OLD_AUTHN_TOKEN: ProtoWriter.WriteInt32((Int32)94, dest); break;
            case Status.SERVER_TOO_OLD_AUTHN_TOKEN: ProtoWriter.WriteInt32((Int32)95, dest); break;
            case Status.INVALID_SATELLITE_TOKEN: ProtoWriter.WriteInt32((Int32)96, dest); break;
            case Status.MODEL_EPOCH_MISMATCH_SATELLITE_TOKEN: ProtoWriter.WriteInt32((Int32)97, dest); break;
            case Status.MODEL_VERSION_MISMATCH_SATELLITE_TOKEN: ProtoWriter.WriteInt32((Int32)98, dest); break;
            case Status.SATELLITE_TOKEN_EXPIRED: ProtoWriter.WriteInt32((Int32)100, dest); break;
            case Status.NOT_CACHED: ProtoWriter.WriteInt32((Int32)101, dest); break;
            // A value outside the listed members, such as one cast from an integer, throws instead
            // of being sent as a raw number.
            default: ProtoWriter.ThrowEnumException(dest, __status); break;
        }
        // Optional fields go out only when their Specified flag is set. A value with its flag
        // cleared is omitted and reads back with the flag false.
        if (obj.resource_versionSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
            // A negative version is sign-extended as a varint and takes 10 bytes on the wire.
            ProtoWriter.WriteInt32(obj.resource_version, dest);
        }
        if (obj.sizeSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
            // The varint length depends on magnitude. A size of 300 takes 2 bytes, and sizes from
            // 2^28 upward take 5 bytes.
            ProtoWriter.WriteUInt32(obj.size, dest);
        }
        if (obj.crc32Specified)
        {
            // Fixed32 always takes 4 bytes, while a checksum spread over the whole 32-bit range
            // would often need 5 bytes as a varint. On the read side ReadUInt32 decodes by the
            // wire type in the field header, so it accepts this encoding.
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteUInt32(obj.crc32, dest);
        }
        if (obj.authorization_typeSpecified)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
            // This field reuses the enum nested in DownloadResourceRequest. Only wire values 0 and
            // 1 are mapped, and any other value throws.
            switch (obj.authorization_type)
            {
                case NetMessages.DownloadResourceRequest.AuthorizationType.UNKNOWN_AUTHORIZATION_TYPE: ProtoWriter.WriteInt32((Int32)0, dest); break;
                case NetMessages.DownloadResourceRequest.AuthorizationType.READ_WITH_SESSION_TOKEN: ProtoWriter.WriteInt32((Int32)1, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, obj.authorization_type); break;
            }
        }
        // This re-emits fields that were read earlier under numbers this type does not map, so a
        // read-then-write round trip keeps them. It runs after the known fields, so fields 1 to 5
        // always come out ahead of any preserved ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// This decodes fields into obj, or into a new instance when obj is null. Fields already set on
    /// a passed-in obj keep their values when the stream does not contain them.
    /// </summary>
    private static global::NetMessages.GetResourceMetadataResponse Read(global::NetMessages.GetResourceMetadataResponse obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
        // Fields may arrive in any order. If a field number repeats, the later value overwrites
        // the earlier one, so the last one wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created on the first field and registered with the
                        // reader before any member is set. Every case repeats this because any
                        // field can come first.
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        int statusValue = source.ReadInt32();
                        switch (statusValue)
                        {
                            case 0: obj.status = Status.INVALID_STATUS; break;
                            case 1: obj.status = Status.OK; break;
                            case 2: obj.status = Status.NOT_FOUND; break;
                            case 3: obj.status = Status.ALREADY_EXISTS; break;
                            case 4: obj.status = Status.INVALID_ARGUMENT; break;
                            case 9: obj.status = Status.INVALID_SESSION_TOKEN; break;
                            case 11: obj.status = Status.OUT_OF_RANGE; break;
                            case 12: obj.status = Status.NO_SPACE; break;
                            case 13: obj.status = Status.UNAUTHORIZED; break;
                            case 14: obj.status = Status.DATA_LOSS; break;
                            case 15: obj.status = Status.DEADLINE_EXCEEDED; break;
                            case 16: obj.status = Status.ADMISSION_DENIED; break;
                            case 17: obj.status = Status.ALREADY_BEING_EVICTED; break;
                            case 18: obj.status = Status.ALREADY_PINNED; break;
                            case 19: obj.status = Status.ALREADY_SEALED; break;
                            case 20: obj.status = Status.AUTHENTICATION_FAILED; break;
                            case 21: obj.status = Status.BASE_GENERATION_MISMATCH; break;
                            case 22: obj.status = Status.CHECKSUM_MISMATCH; break;
                            case 23: obj.status = Status.CLIENT_TOO_OLD; break;
                            case 24: obj.status = Status.CONNECTION_POOL_FULL; break;
                            case 25: obj.status = Status.CONTAINER_FULL; break;
                            case 26: obj.status = Status.DATABASE_ERROR; break;
                            case 27: obj.status = Status.DEPENDENCY_MISMATCH; break;
                            case 28: obj.status = Status.EXTERNAL_DATABASE_ERROR; break;
                            case 29: obj.status = Status.FILE_SYSTEM_ERROR; break;
                            case 30: obj.status = Status.FILE_TOO_BIG; break;
                            case 31: obj.status = Status.INVALID_DATABASE_STATE; break;
                            case 32: obj.status = Status.INVALID_METRIC_NAME; break;
                            case 33: obj.status = Status.INVALID_OPERATION; break;
                            case 34: obj.status = Status.IO_WRITE_ERROR; break;
                            case 35: obj.status = Status.LOCK_WAIT_ABORTED; break;
                            case 36: obj.status = Status.LOCK_WAIT_TIMEOUT; break;
                            case 37: obj.status = Status.METRICS_VERSION_MISMATCH; break;
                            case 38: obj.status = Status.MISSING_AUTH; break;
                            case 39: obj.status = Status.MISSING_RESOURCE_METADATA; break;
                            case 40: obj.status = Status.MODEL_EPOCH_MISMATCH; break;
                            case 41: obj.status = Status.MODEL_VERSION_MISMATCH; break;
                            case 42: obj.status = Status.NOT_EMPTY; break;
                            case 43: obj.status = Status.NOT_LOCKED; break;
                            case 44: obj.status = Status.OBJECT_MODIFIED; break;
                            case 45: obj.status = Status.OBSERVER_CLOSED; break;
                            case 46: obj.status = Status.PROTOCOL_VERSION_MISMATCH; break;
                            case 47: obj.status = Status.RESOURCE_CORRUPTED; break;
                            case 48: obj.status = Status.RPC_CORRUPT_DATA; break;
                            case 49: obj.status = Status.RPC_ERROR; break;
                            case 50: obj.status = Status.RPC_FAILED; break;
                            case 51: obj.status = Status.RPC_OVERSIZE; break;
                            case 52: obj.status = Status.RPC_UNAVAILABLE; break;
                            case 53: obj.status = Status.RPC_VERSION_MISMATCH; break;
                            case 54: obj.status = Status.RPC_WRITE_FAILED; break;
                            case 55: obj.status = Status.SERVER_TOO_OLD; break;
                            case 56: obj.status = Status.SESSION_CHECKSUM_MISMATCH; break;
                            case 57: obj.status = Status.UNKNOWN_CONTAINER; break;
                            case 58: obj.status = Status.UNKNOWN_RESOURCE; break;
                            case 59: obj.status = Status.UNKNOWN_VERSION; break;
                            case 60: obj.status = Status.ABORTED_BY_FILTER; break;
                            case 61: obj.status = Status.ALREADY_SUBSCRIBED; break;
                            case 62: obj.status = Status.MISSING_AUTH_TOKEN; break;
                            case 63: obj.status = Status.MISSING_BASE_RANGE; break;
                            case 64: obj.status = Status.MISSING_LEVEL_EXTS; break;
                            case 65: obj.status = Status.MISSING_RESOURCE_EXTS; break;
                            case 66: obj.status = Status.MISSING_RESOURCE_R8S; break;
                            case 67: obj.status = Status.MISSING_TILE_B2S; break;
                            case 68: obj.status = Status.NETWORK_ERROR; break;
                            case 69: obj.status = Status.NOT_SUBSCRIBED; break;
                            case 70: obj.status = Status.NOT_SYNCED; break;
                            case 71: obj.status = Status.OBJECT_CLOSED; break;
                            case 72: obj.status = Status.OBJECT_EVICTED; break;
                            case 73: obj.status = Status.OUTSIDE_OBJECT_BOUNDS; break;
                            case 74: obj.status = Status.REQUEST_CANCELLED; break;
                            case 75: obj.status = Status.REQUEST_INVALID; break;
                            case 76: obj.status = Status.SERVER_CLOSED; break;
                            case 77: obj.status = Status.TIMEOUT; break;
                            case 78: obj.status = Status.UNSUPPORTED_BASE_VERSION; break;
                            case 79: obj.status = Status.UNSUPPORTED_FILE_FORMAT; break;
                            case 80: obj.status = Status.UNSUPPORTED_FILE_FORMAT_VERSION; break;
                            case 81: obj.status = Status.UNSUPPORTED_INSTRUCTION; break;
                            case 82: obj.status = Status.INVALID_GAME_TOKEN; break;
                            case 83: obj.status = Status.MODEL_EPOCH_MISMATCH_GAME_TOKEN; break;
                            case 84: obj.status = Status.MODEL_VERSION_MISMATCH_GAME_TOKEN; break;
                            case 85: obj.status = Status.GAME_TOKEN_EXPIRED; break;
                            case 86: obj.status = Status.PROTOCOL_VERSION_MISMATCH_GAME_TOKEN; break;
                            case 87: obj.status = Status.CLIENT_TOO_OLD_GAME_TOKEN; break;
                            case 88: obj.status = Status.SERVER_TOO_OLD_GAME_TOKEN; break;
                            case 89: obj.status = Status.INVALID_AUTHN_TOKEN; break;
                            case 90: obj.status = Status.MODEL_EPOCH_MISMATCH_AUTHN_TOKEN; break;
                            case 91: obj.status = Status.MODEL_VERSION_MISMATCH_AUTHN_TOKEN; break;
                            case 92: obj.status = Status.AUTHN_TOKEN_EXPIRED; break;
                            case 93: obj.status = Status.PROTOCOL_VERSION_MISMATCH_AUTHN_TOKEN; break;
                            case 94: obj.status = Status.CLIENT_TOO_OLD_AUTHN_TOKEN; break;
                            case 95: obj.status = Status.SERVER_TOO_OLD_AUTHN_TOKEN; break;
                            case 96: obj.status = Status.INVALID_SATELLITE_TOKEN; break;
                            case 97: obj.status = Status.MODEL_EPOCH_MISMATCH_SATELLITE_TOKEN; break;
                            case 98: obj.status = Status.MODEL_VERSION_MISMATCH_SATELLITE_TOKEN; break;
                            case 100: obj.status = Status.SATELLITE_TOKEN_EXPIRED; break;
                            case 101: obj.status = Status.NOT_CACHED; break;

                            default:
                                // A status number this table does not list, including the unused
                                // gaps, fails the whole read instead of being kept as a raw value.
                                // A peer sending any other status code therefore cannot be decoded
                                // here.
                                source.ThrowEnumException(typeof(global::NetMessages.Status), statusValue);
                                break;
                        }
                        // continue moves straight to the next header, since this field's value has
                        // already been consumed.
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        obj.resource_version = source.ReadInt32();
                        // A value read as 0 still sets the flag, so the writer emits field 2 again
                        // on the next write.
                        obj.resource_versionSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        obj.size = source.ReadUInt32();
                        obj.sizeSpecified = true;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        obj.crc32 = source.ReadUInt32();
                        obj.crc32Specified = true;
                        continue;
                    }
                case 5:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        int authorizationValue = source.ReadInt32();
                        switch (authorizationValue)
                        {
                            case 0: obj.authorization_type = NetMessages.DownloadResourceRequest.AuthorizationType.UNKNOWN_AUTHORIZATION_TYPE; break;
                            case 1: obj.authorization_type = NetMessages.DownloadResourceRequest.AuthorizationType.READ_WITH_SESSION_TOKEN; break;
                            default:
                                // An authorization number other than 0 or 1 throws here, so the
                                // Specified flag below is never reached for it.
                                source.ThrowEnumException(typeof(NetMessages.DownloadResourceRequest.AuthorizationType), authorizationValue);
                                break;
                        }
                        obj.authorization_typeSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
                        // Unknown field numbers must still be consumed here. Without this call the
                        // payload would stay unread, and the loop would parse its bytes as the
                        // next header. The captured bytes are written back out by
                        // AppendExtensionData when the object is written again.
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // An empty message contains no fields, so the instance is created here instead. The method
        // never returns null.
        if (obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.GetResourceMetadataResponse(), source);
        return obj;
    }
    /// <summary>
    /// Encodes a GetRouteRequest, whose only known field is client_info as field 1.
    /// </summary>
    private static void Write(global::NetMessages.GetRouteRequest obj, ProtoWriter dest)
    {
        // The same exact-type rule applies here, so a derived request type throws.
        if ((object)(((object)obj).GetType()) != (object)(typeof(global::NetMessages.GetRouteRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRouteRequest), ((object)obj).GetType());
        // A null client_info is left out entirely, and the reader then sees no field 1.
        if (obj.client_info != null)
        {
            // String is the length-delimited wire type, and it is used here to carry the nested
            // message.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem reserves space for the length prefix, and EndSubItem fills it in once
            // the nested bytes are written. Each token must be passed to exactly one matching
            // EndSubItem.
            SubItemToken token = ProtoWriter.StartSubItem(obj.client_info, dest);
            // This call resolves to the Write overload for client_info's declared type, so its
            // fields are encoded inside the sub-item.
            Write(obj.client_info, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
}
