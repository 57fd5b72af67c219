namespace Merge.Blade
{
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using NetMessages;

public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Deserializes an AmpTokenMatchRejectionRequest. A non-null message is merged into and
    /// returned. A null one is created on demand, and the method never returns null.
    /// </summary>
    private static NetMessages.AmpTokenMatchRejectionRequest Read(NetMessages.AmpTokenMatchRejectionRequest message, ProtoReader reader)
    {
        int field;
        // A header of zero or less means the input is exhausted, so an empty stream skips the loop
        // entirely.
        while((field = reader.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                    // The message is created only once a field arrives. NoteObject registers it
                    // with the reader before its children are read, so reference tracking sees the
                    // parent first.
                    if (message == null)
                    {
                        ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionRequest(), reader);
                    }
                    // The existing token is passed in, so a second occurrence of field 1 or a
                    // pre-filled message merges into the token it already has instead of starting
                    // fresh.
                    NetMessages.Uuid current = message.token;
                    // The token is length-prefixed, so the nested read must sit between
                    // StartSubItem and EndSubItem. Without the pair, the reader would run past the
                    // token's bytes into the parent's fields.
                    SubItemToken subItem = ProtoReader.StartSubItem(reader);
                    NetMessages.Uuid token;
                    token = Read(current, reader);
                    ProtoReader.EndSubItem(subItem, reader);
                    NetMessages.Uuid token1;
                    token1 = token;
                    // Only a non-null result is assigned, so a null from the nested read leaves
                    // any earlier token in place.
                    if (token1 != null)
                    {
                        message.token = token1;
                    }
                    break;
                // Unrecognized field numbers are not dropped. They are kept as extension data so a
                // later Write can emit them again.
                default:
                    if (message == null)
                    {
                        ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionRequest(), reader);
                    }
                    reader.AppendExtensionData((IExtensible)message);
                    break;
            }
        // With no fields at all, an empty message is still created and registered, so callers
        // always get an instance.
        if (message == null)
        {
            ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionRequest(), reader);
        }
        return message;
    }

    /// <summary>
    /// Serializes an AmpTokenMatchRejectionResponse as field 1, the status, followed by any
    /// retained extension data.
    /// </summary>
    private static void Write(NetMessages.AmpTokenMatchRejectionResponse message, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws rather than being written as
        // if it were the base type.
        if (message.GetType() != typeof(NetMessages.AmpTokenMatchRejectionResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchRejectionResponse), message.GetType());
        NetMessages.Status statusValue = message.status;
        // The status is written unconditionally, so StatusSuccess still costs a header plus a
        // one-byte varint 0 on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        NetMessages.Status value;
        // Each enum member maps to a fixed wire number. The numbering has gaps: 5 to 8, 10 and 99
        // have no member. Renumbering any case breaks compatibility with peers that decode the old
        // numbers. This table must stay the exact inverse of the one in Read.
        switch(value = statusValue)
        {
            case Status.StatusSuccess: ProtoWriter.WriteInt32(0, writer); break;
            case Status.StatusInvalidRequest: ProtoWriter.WriteInt32(1, writer); break;
            case Status.StatusInvalidRegion: ProtoWriter.WriteInt32(2, writer); break;
            case Status.StatusInvalidUserData: ProtoWriter.WriteInt32(3, writer); break;
            case Status.StatusVersionMismatch: ProtoWriter.WriteInt32(4, writer); break;
            case Status.StatusFlowControl: ProtoWriter.WriteInt32(9, writer); break;
            case Status.StatusMatchTicketCreated: ProtoWriter.WriteInt32(11, writer); break;
            case Status.StatusMatchTicketMissing: ProtoWriter.WriteInt32(12, writer); break;
            case Status.StatusMatchTicketCancelled: ProtoWriter.WriteInt32(13, writer); break;
            case Status.StatusMatchQueueFull: ProtoWriter.WriteInt32(14, writer); break;
            case Status.StatusCardTooHigh: ProtoWriter.WriteInt32(15, writer); break;
            case Status.StatusCardTooLow: ProtoWriter.WriteInt32(16, writer); break;
            case Status.StatusMatchTooSlow: ProtoWriter.WriteInt32(17, writer); break;
            case Status.StatusMatchTooFast: ProtoWriter.WriteInt32(18, writer); break;
            case Status.StatusIdenticalServers: ProtoWriter.WriteInt32(19, writer); break;
            case Status.StatusTooFarFromSafety: ProtoWriter.WriteInt32(20, writer); break;
            case Status.StatusNotOnAnySide: ProtoWriter.WriteInt32(21, writer); break;
            case Status.StatusNoHostMigration: ProtoWriter.WriteInt32(22, writer); break;
            case Status.StatusTestSuiteFailure: ProtoWriter.WriteInt32(23, writer); break;
            case Status.StatusDataEncryptionMessagingFailure: ProtoWriter.WriteInt32(24, writer); break;
            case Status.StatusDataEncryptionClientInitializationFailure: ProtoWriter.WriteInt32(25, writer); break;
            case Status.StatusDataEncryptionCryptographicFailure: ProtoWriter.WriteInt32(26, writer); break;
            case Status.StatusDataEncryptionServerInitializationFailure: ProtoWriter.WriteInt32(27, writer); break;
            case Status.StatusClientVersionTooOld: ProtoWriter.WriteInt32(28, writer); break;
            case Status.StatusClientVersionTooNew: ProtoWriter.WriteInt32(29, writer); break;
            case Status.StatusServerReservedWritePermissionUnavailable: ProtoWriter.WriteInt32(30, writer); break;
            case Status.StatusServerWorkingSetAllocationFailure: ProtoWriter.WriteInt32(31, writer); break;
            case Status.StatusServerRegionNotEnabled: ProtoWriter.WriteInt32(32, writer); break;
            case Status.StatusServerScheduledMaintenance: ProtoWriter.WriteInt32(33, writer); break;
            case Status.StatusServerScheduledNoQueueing: ProtoWriter.WriteInt32(34, writer); break;
            case Status.StatusServerScheduledNoQueueingAllocation: ProtoWriter.WriteInt32(35, writer); break;
            case Status.StatusServerFault: ProtoWriter.WriteInt32(36, writer); break;
            case Status.StatusServerTerminal: ProtoWriter.WriteInt32(37, writer); break;
            case Status.StatusServerRegionStatus: ProtoWriter.WriteInt32(38, writer); break;
            case Status.StatusServerRegionNotAvailable: ProtoWriter.WriteInt32(39, writer); break;
            case Status.StatusServerRegionHasError: ProtoWriter.WriteInt32(40, writer); break;
            case Status.StatusRdcInvalidRequest: ProtoWriter.WriteInt32(41, writer); break;
            case Status.StatusRdcVersionMismatch: ProtoWriter.WriteInt32(42, writer); break;
            case Status.StatusRdcFlowControl: ProtoWriter.WriteInt32(43, writer); break;
            case Status.StatusRdcProcessorInvalid: ProtoWriter.WriteInt32(44, writer); break;
            case Status.StatusRdcNeedsRefresh: ProtoWriter.WriteInt32(45, writer); break;
            case Status.StatusRdcTimeout: ProtoWriter.WriteInt32(46, writer); break;
            case Status.StatusRdcDatabase: ProtoWriter.WriteInt32(47, writer); break;
            case Status.StatusDuplicateApplicationId: ProtoWriter.WriteInt32(48, writer); break;
            case Status.StatusFlexMatchFlowControl: ProtoWriter.WriteInt32(49, writer); break;
            case Status.StatusServerReservedWithOverride: ProtoWriter.WriteInt32(50, writer); break;
            case Status.StatusThunkUnavailable: ProtoWriter.WriteInt32(51, writer); break;
            case Status.StatusUnavailableResource: ProtoWriter.WriteInt32(52, writer); break;
            case Status.StatusModNotSupported: ProtoWriter.WriteInt32(53, writer); break;
            case Status.StatusClientTooKTraceful: ProtoWriter.WriteInt32(54, writer); break;
            case Status.StatusInvalidAccount: ProtoWriter.WriteInt32(55, writer); break;
            case Status.StatusInvalidSessionToken: ProtoWriter.WriteInt32(56, writer); break;
            case Status.StatusSessionTokenExpired: ProtoWriter.WriteInt32(57, writer); break;
            case Status.StatusInvalidSessionTicket: ProtoWriter.WriteInt32(58, writer); break;
            case Status.StatusMigrationInProgress: ProtoWriter.WriteInt32(59, writer); break;
            case Status.StatusMatchQueueFailure: ProtoWriter.WriteInt32(60, writer); break;
            case Status.StatusMissingClientMapping: ProtoWriter.WriteInt32(61, writer); break;
            case Status.StatusMemberBanned: ProtoWriter.WriteInt32(62, writer); break;
            case Status.StatusPriorityBreak: ProtoWriter.WriteInt32(63, writer); break;
            case Status.StatusServerFullAssignment: ProtoWriter.WriteInt32(64, writer); break;
            case Status.StatusClientUserMismatch: ProtoWriter.WriteInt32(65, writer); break;
            case Status.StatusMatchmakingBlocked: ProtoWriter.WriteInt32(66, writer); break;
            case Status.StatusMigrationFailed: ProtoWriter.WriteInt32(67, writer); break;
            case Status.StatusMatchHasStarted: ProtoWriter.WriteInt32(68, writer); break;
            case Status.StatusMatchHasEnded: ProtoWriter.WriteInt32(69, writer); break;
            case Status.StatusInvalidMap: ProtoWriter.WriteInt32(70, writer); break;
            case Status.StatusMapIncompatible: ProtoWriter.WriteInt32(71, writer); break;
            case Status.StatusInvalidGameType: ProtoWriter.WriteInt32(72, writer); break;
            case Status.StatusGameTypeIncompatible: ProtoWriter.WriteInt32(73, writer); break;
            case Status.StatusInvalidGameSetting: ProtoWriter.WriteInt32(74, writer); break;
            case Status.StatusRoundCancelled: ProtoWriter.WriteInt32(75, writer); break;
            case Status.StatusKicked: ProtoWriter.WriteInt32(76, writer); break;
            case Status.StatusScriptFailure: ProtoWriter.WriteInt32(77, writer); break;
            case Status.StatusUserStatReset: ProtoWriter.WriteInt32(78, writer); break;
            case Status.StatusCurlFailure: ProtoWriter.WriteInt32(79, writer); break;
            case Status.StatusCurlResultFailure: ProtoWriter.WriteInt32(80, writer); break;
            case Status.StatusWaitingForFlexMatchTicket: ProtoWriter.WriteInt32(81, writer); break;
            case Status.StatusSessionStopped: ProtoWriter.WriteInt32(82, writer); break;
            case Status.StatusInvalidMatchType: ProtoWriter.WriteInt32(83, writer); break;
            case Status.StatusRedisTimeout: ProtoWriter.WriteInt32(84, writer); break;
            case Status.StatusInsufficientMemory: ProtoWriter.WriteInt32(85, writer); break;
            case Status.StatusUpdateRequired: ProtoWriter.WriteInt32(86, writer); break;
            case Status.StatusJsonMapReplaceFailure: ProtoWriter.WriteInt32(87, writer); break;
            case Status.StatusDbUserDataCheckFailure: ProtoWriter.WriteInt32(88, writer); break;
            case Status.StatusMatchmakingRestrictions: ProtoWriter.WriteInt32(89, writer); break;
            case Status.StatusAccountKeyMissing: ProtoWriter.WriteInt32(90, writer); break;
            case Status.StatusErMachineIsFull: ProtoWriter.WriteInt32(91, writer); break;
            case Status.StatusErInsufficientMemory: ProtoWriter.WriteInt32(92, writer); break;
            case Status.StatusErEnvironmentDestroyed: ProtoWriter.WriteInt32(93, writer); break;
            case Status.StatusErMachineTerminated: ProtoWriter.WriteInt32(94, writer); break;
            case Status.StatusErStopped: ProtoWriter.WriteInt32(95, writer); break;
            case Status.StatusClientInUseConflict: ProtoWriter.WriteInt32(96, writer); break;
            case Status.StatusClientIsConnecting: ProtoWriter.WriteInt32(97, writer); break;
            case Status.StatusClientInvalidIp: ProtoWriter.WriteInt32(98, writer); break;
            case Status.StatusPredictedWaitTimeTooLong: ProtoWriter.WriteInt32(100, writer); break;
            case Status.StatusPingsNotSet: ProtoWriter.WriteInt32(101, writer); break;
            // A Status value with no case here, such as one cast from an unlisted integer, throws
            // instead of writing an undefined number.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
        // Extension data goes after the known fields, which reproduces fields kept by Read that
        // this type does not know.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Deserializes an AmpTokenMatchRejectionResponse, translating wire numbers back to Status
    /// through the inverse of the table in Write.
    /// </summary>
    private static NetMessages.AmpTokenMatchRejectionResponse Read(NetMessages.AmpTokenMatchRejectionResponse message, ProtoReader reader)
    {
        // statusValue is assigned to the message only when field 1 is present. If the field is
        // absent, message.status keeps whatever the constructor or the passed-in message holds.
        Status statusValue = default(Status);
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                    if (message == null)
                    {
                        ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionResponse(), reader);
                    }
                    // The field variable is reused to hold the raw enum number. This is harmless
                    // because the loop reads a fresh header before the next switch on it.
                    switch(field = reader.ReadInt32())
                    {
                        case 0:
                            statusValue = Status.StatusSuccess; break;
                        case 1:
                            statusValue = Status.StatusInvalidRequest; break;
                        case 2:
                            statusValue = Status.StatusInvalidRegion; break;
                        case 3:
                            statusValue = Status.StatusInvalidUserData; break;
                        case 4:
                            statusValue = Status.StatusVersionMismatch; break;
                        case 9:
                            statusValue = Status.StatusFlowControl; break;
                        case 11:
                            statusValue = Status.StatusMatchTicketCreated; break;
                        case 12:
                            statusValue = Status.StatusMatchTicketMissing; break;
                        case 13:
                            statusValue = Status.StatusMatchTicketCancelled; break;
                        case 14:
                            statusValue = Status.StatusMatchQueueFull; break;
                        case 15:
                            statusValue = Status.StatusCardTooHigh; break;
                        case 16:
                            statusValue = Status.StatusCardTooLow; break;
                        case 17:
                            statusValue = Status.StatusMatchTooSlow; break;
                        case 18:
                            statusValue = Status.StatusMatchTooFast; break;
                        case 19:
                            statusValue = Status.StatusIdenticalServers; break;
                        case 20:
                            statusValue = Status.StatusTooFarFromSafety; break;
                        case 21:
                            statusValue = Status.StatusNotOnAnySide; break;
                        case 22:
                            statusValue = Status.StatusNoHostMigration; break;
                        case 23:
                            statusValue = Status.StatusTestSuiteFailure; break;
                        case 24:
                            statusValue = Status.StatusDataEncryptionMessagingFailure; break;
                        case 25:
                            statusValue = Status.StatusDataEncryptionClientInitializationFailure; break;
                        case 26:
                            statusValue = Status.StatusDataEncryptionCryptographicFailure; break;
                        case 27:
                            statusValue = Status.StatusDataEncryptionServerInitializationFailure; break;
                        case 28:
                            statusValue = Status.StatusClientVersionTooOld; break;
                        case 29:
                            statusValue = Status.StatusClientVersionTooNew; break;
                        case 30:
                            statusValue = Status.StatusServerReservedWritePermissionUnavailable; break;
                        case 31:
                            statusValue = Status.StatusServerWorkingSetAllocationFailure; break;
                        case 32:
                            statusValue = Status.StatusServerRegionNotEnabled; break;
                        case 33:
                            statusValue = Status.StatusServerScheduledMaintenance; break;
                        case 34:
                            statusValue = Status.StatusServerScheduledNoQueueing; break;
                        case 35:
                            statusValue = Status.StatusServerScheduledNoQueueingAllocation; break;
                        case 36:
                            statusValue = Status.StatusServerFault; break;
                        case 37:
                            statusValue = Status.StatusServerTerminal; break;
                        case 38:
                            statusValue = Status.StatusServerRegionStatus; break;
                        case 39:
                            statusValue = Status.StatusServerRegionNotAvailable; break;
                        case 40:
                            statusValue = Status.StatusServerRegionHasError; break;
                        case 41:
                            statusValue = Status.StatusRdcInvalidRequest; break;
                        case 42:
                            statusValue = Status.StatusRdcVersionMismatch; break;
                        case 43:
                            statusValue = Status.StatusRdcFlowControl; break;
                        case 44:
                            statusValue = Status.StatusRdcProcessorInvalid; break;
                        case 45:
                            statusValue = Status.StatusRdcNeedsRefresh; break;
                        case 46:
                            statusValue = Status.StatusRdcTimeout; break;
                        case 47:
                            statusValue = Status.StatusRdcDatabase; break;
                        case 48:
                            statusValue = Status.StatusDuplicateApplicationId; break;
                        case 49:
                            statusValue = Status.StatusFlexMatchFlowControl; break;
                        case 50:
                            statusValue = Status.StatusServerReservedWithOverride; break;
                        case 51:
                            statusValue = Status.StatusThunkUnavailable; break;
                        case 52:
                            statusValue = Status.StatusUnavailableResource; break;
                        case 53:
                            statusValue = Status.StatusModNotSupported; break;
                        case 54:
                            statusValue = Status.StatusClientTooKTraceful; break;
                        case 55:
                            statusValue = Status.StatusInvalidAccount; break;
                        case 56:
                            statusValue = Status.StatusInvalidSessionToken; break;
                        case 57:
                            statusValue = Status.StatusSessionTokenExpired; break;
                        case 58:
                            statusValue = Status.StatusInvalidSessionTicket; break;
                        case 59:
                            statusValue = Status.StatusMigrationInProgress; break;
                        case 60:
                            statusValue = Status.StatusMatchQueueFailure; break;
                        case 61:
                            statusValue = Status.StatusMissingClientMapping; break;
                        case 62:
                            statusValue = Status.StatusMemberBanned; break;
                        case 63:
                            statusValue = Status.StatusPriorityBreak; break;
                        case 64:
                            statusValue = Status.StatusServerFullAssignment; break;
                        case 65:
                            statusValue = Status.StatusClientUserMismatch; break;
                        case 66:
                            statusValue = Status.StatusMatchmakingBlocked; break;
                        case 67:
                            statusValue = Status.StatusMigrationFailed; break;
                        case 68:
                            statusValue = Status.StatusMatchHasStarted; break;
                        case 69:
                            statusValue = Status.StatusMatchHasEnded; break;
                        case 70:
                            statusValue = Status.StatusInvalidMap; break;
                        case 71:
                            statusValue = Status.StatusMapIncompatible; break;
                        case 72:
                            statusValue = Status.StatusInvalidGameType; break;
                        case 73:
                            statusValue = Status.StatusGameTypeIncompatible; break;
                        case 74:
                            statusValue = Status.StatusInvalidGameSetting; break;
                        case 75:
                            statusValue = Status.StatusRoundCancelled; break;
                        case 76:
                            statusValue = Status.StatusKicked; break;
                        case 77:
                            statusValue = Status.StatusScriptFailure; break;
                        case 78:
                            statusValue = Status.StatusUserStatReset; break;
                        case 79:
                            statusValue = Status.StatusCurlFailure; break;
                        case 80:
                            statusValue = Status.StatusCurlResultFailure; break;
                        case 81:
                            statusValue = Status.StatusWaitingForFlexMatchTicket; break;
                        case 82:
                            statusValue = Status.StatusSessionStopped; break;
                        case 83:
                            statusValue = Status.StatusInvalidMatchType; break;
                        case 84:
                            statusValue = Status.StatusRedisTimeout; break;
                        case 85:
                            statusValue = Status.StatusInsufficientMemory; break;
                        case 86:
                            statusValue = Status.StatusUpdateRequired; break;
                        case 87:
                            statusValue = Status.StatusJsonMapReplaceFailure; break;
                        case 88:
                            statusValue = Status.StatusDbUserDataCheckFailure; break;
                        case 89:
                            statusValue = Status.StatusMatchmakingRestrictions; break;
                        case 90:
                            statusValue = Status.StatusAccountKeyMissing; break;
                        case 91:
                            statusValue = Status.StatusErMachineIsFull; break;
                        case 92:
                            statusValue = Status.StatusErInsufficientMemory; break;
                        case 93:
                            statusValue = Status.StatusErEnvironmentDestroyed; break;
                        case 94:
                            statusValue = Status.StatusErMachineTerminated; break;
                        case 95:
                            statusValue = Status.StatusErStopped; break;
                        case 96:
                            statusValue = Status.StatusClientInUseConflict; break;
                        case 97:
                            statusValue = Status.StatusClientIsConnecting; break;
                        case 98:
                            statusValue = Status.StatusClientInvalidIp; break;
                        case 100:
                            statusValue = Status.StatusPredictedWaitTimeTooLong; break;
                        case 101:
                            statusValue = Status.StatusPingsNotSet; break;
                        default:
                            // A number outside the table, for example 5 or 99, throws rather than
                            // producing an unnamed Status value. A newer peer sending a code added
                            // later will therefore fail the whole read.
                            reader.ThrowEnumException(typeof(NetMessages.Status), field); break;
                    }
                    NetMessages.Status status;
                    status = statusValue;
                    // If field 1 repeats, each occurrence overwrites the previous one, so the last
                    // value read wins.
                    message.status = status;
                    break;
                // Unknown fields are retained as extension data, as in the request reader.
                default:
                    if (message == null)
                    {
                        ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionResponse(), reader);
                    }
                    reader.AppendExtensionData((IExtensible)message);
                    break;
            }
        // An input with no fields still yields a registered, empty response.
        if (message == null)
        {
            ProtoReader.NoteObject(message = new NetMessages.AmpTokenMatchRejectionResponse(), reader);
        }
        return message;
    }
    
    /// <summary>
    /// Serializes an AmpTokenMatchTicket. Field 1 is the token, field 2 is the optional client data
    /// and field 3 is the check-in time, followed by extension data.
    /// </summary>
    private static void Write(NetMessages.AmpTokenMatchTicket message, ProtoWriter writer)
    {
        // Exact-type check, as in the response writer. A subclass throws here.
        if (message.GetType() != typeof(NetMessages.AmpTokenMatchTicket)) TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchTicket), message.GetType());
        NetMessages.Uuid token = message.token;
        // A null token is omitted from the output entirely rather than written as an empty
        // sub-message.
        if (token != null)
        {
            // WireType.String means length-delimited. The nested token is wrapped in StartSubItem
            // and EndSubItem so its length prefix can be written.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken subItem = ProtoWriter.StartSubItem(token, writer);
            Write(token, writer);
            ProtoWriter.EndSubItem(subItem, writer);
        }
        // Client data is written only when the Specified flag is set. A byte array that is present
        // but has the flag cleared is left out.
        if (message.client_dataSpecified)
        {
            Byte[] client_data;
            // Even with the flag set, a null array writes nothing. A non-null empty array still
            // writes the header and a zero length, so empty and absent stay distinguishable.
            if ((client_data = message.client_data) != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteBytes(client_data, writer);
            }
        }
        // The check-in time has no presence check and is always written. A value of 0 is emitted
        // as a one-byte varint rather than skipped.
        UInt64 checkinTime = message.checkin_time;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
        ProtoWriter.WriteUInt64(checkinTime, writer);
        // Extension data is appended last, after all known fields.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
}
}
