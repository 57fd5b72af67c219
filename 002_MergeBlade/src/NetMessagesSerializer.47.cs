using System;
using ProtoBuf.Meta;
using ProtoBuf;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// This method and the Read below are the paired encoder and decoder for the tournament
        /// record reply: fields 1 and 2 are always written, fields 3 to 5 only when flagged, and
        /// unknown fields are preserved.
        /// </summary>
        private static void Write(NetMessages.TournamentGetMyRecordResponse msg, ProtoWriter writer)
        {
            // The check is on the exact type. Write only knows the fields listed below, so a
            // derived type is rejected outright instead of being written with those fields alone.
            if (msg.GetType() != typeof(NetMessages.TournamentGetMyRecordResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetMyRecordResponse), msg.GetType());
            }
            {
                // tournament_id has no Specified flag and is always written, even when it is zero.
                // For example, 300 goes out as header byte 0x08 followed by the varint bytes AC
                // 02.
                uint val = (uint)msg.tournament_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
            {
                // status is also written on every call, with header byte 0x10, so the receiver
                // always gets a value, NONE included.
                NetMessages.Status val = (NetMessages.Status)msg.status;
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                // Wire numbers are spelled out per member and do not come from the enum's own
                // integer values. Changing a member's numeric value therefore leaves the wire
                // format alone while this table stays as it is. The numbers 5 to 8, 10 and 99 have
                // no member, and both directions reject them.
                switch (val)
                {
                    case NetMessages.Status.NONE:
                        ProtoWriter.WriteInt32((int)0, writer);
                        break;
                    case NetMessages.Status.OK:
                        ProtoWriter.WriteInt32((int)1, writer);
                        break;
                    case NetMessages.Status.BAD_REQUEST:
                        ProtoWriter.WriteInt32((int)2, writer);
                        break;
                    case NetMessages.Status.NOT_FOUND:
                        ProtoWriter.WriteInt32((int)3, writer);
                        break;
                    case NetMessages.Status.SERVER_ERROR:
                        ProtoWriter.WriteInt32((int)4, writer);
                        break;
                    case NetMessages.Status.ALREADY_EXISTS:
                        ProtoWriter.WriteInt32((int)9, writer);
                        break;
                    case NetMessages.Status.INVALID_ID:
                        ProtoWriter.WriteInt32((int)11, writer);
                        break;
                    case NetMessages.Status.SERVER_UPGRADE:
                        ProtoWriter.WriteInt32((int)12, writer);
                        break;
                    case NetMessages.Status.SERVER_MAINTENANCE:
                        ProtoWriter.WriteInt32((int)13, writer);
                        break;
                    case NetMessages.Status.SERVICE_TIMEOUT:
                        ProtoWriter.WriteInt32((int)14, writer);
                        break;
                    case NetMessages.Status.UNRECOGNIZED_MESSAGE:
                        ProtoWriter.WriteInt32((int)15, writer);
                        break;
                    case NetMessages.Status.VERSION_NEGOTIATE_FAILED:
                        ProtoWriter.WriteInt32((int)16, writer);
                        break;
                    case NetMessages.Status.PROTOCOL_ERROR:
                        ProtoWriter.WriteInt32((int)17, writer);
                        break;
                    case NetMessages.Status.NETWORK_TIMEOUT:
                        ProtoWriter.WriteInt32((int)18, writer);
                        break;
                    case NetMessages.Status.NETWORK_INACTIVITY:
                        ProtoWriter.WriteInt32((int)19, writer);
                        break;
                    case NetMessages.Status.NETWORK_UNREACHABLE:
                        ProtoWriter.WriteInt32((int)20, writer);
                        break;
                    case NetMessages.Status.INVALID_SIGNATURE:
                        ProtoWriter.WriteInt32((int)21, writer);
                        break;
                    case NetMessages.Status.RATE_LIMITED:
                        ProtoWriter.WriteInt32((int)22, writer);
                        break;
                    case NetMessages.Status.AGENT_VERIFY_ERROR:
                        ProtoWriter.WriteInt32((int)23, writer);
                        break;
                    case NetMessages.Status.AGENT_UPGRADING:
                        ProtoWriter.WriteInt32((int)24, writer);
                        break;
                    case NetMessages.Status.ACCESS_DENIED:
                        ProtoWriter.WriteInt32((int)25, writer);
                        break;
                    case NetMessages.Status.BAD_SNAPSHOT:
                        ProtoWriter.WriteInt32((int)26, writer);
                        break;
                    case NetMessages.Status.UNKNOWN_ACCOUNT:
                        ProtoWriter.WriteInt32((int)27, writer);
                        break;
                    case NetMessages.Status.INVALID_VERSION:
                        ProtoWriter.WriteInt32((int)28, writer);
                        break;
                    case NetMessages.Status.BAD_PAYMENT_RECEIPT:
                        ProtoWriter.WriteInt32((int)29, writer);
                        break;
                    case NetMessages.Status.INVALID_ADDRESS:
                        ProtoWriter.WriteInt32((int)30, writer);
                        break;
                    case NetMessages.Status.INSUFFICIENT_BALANCE:
                        ProtoWriter.WriteInt32((int)31, writer);
                        break;
                    case NetMessages.Status.BAD_TRANSACTION_ID:
                        ProtoWriter.WriteInt32((int)32, writer);
                        break;
                    case NetMessages.Status.INVALID_FORMAT:
                        ProtoWriter.WriteInt32((int)33, writer);
                        break;
                    case NetMessages.Status.BAD_TRANSACTION_SIGNATURE:
                        ProtoWriter.WriteInt32((int)34, writer);
                        break;
                    case NetMessages.Status.NOT_IMPLEMENTED:
                        ProtoWriter.WriteInt32((int)35, writer);
                        break;
                    case NetMessages.Status.TOO_MANY_CURRENT_FEATURED_OWNERS:
                        ProtoWriter.WriteInt32((int)36, writer);
                        break;
                    case NetMessages.Status.COIN_NOT_FOUND:
                        ProtoWriter.WriteInt32((int)37, writer);
                        break;
                    case NetMessages.Status.BAD_COIN_RWARDS:
                        ProtoWriter.WriteInt32((int)38, writer);
                        break;
                    case NetMessages.Status.COIN_SOLD_OUT:
                        ProtoWriter.WriteInt32((int)39, writer);
                        break;
                    case NetMessages.Status.COIN_HAD_BEEN_SOLD:
                        ProtoWriter.WriteInt32((int)40, writer);
                        break;
                    case NetMessages.Status.FRIEND_ALREADY_EXIST:
                        ProtoWriter.WriteInt32((int)41, writer);
                        break;
                    case NetMessages.Status.TOO_MANY_FRIENDS:
                        ProtoWriter.WriteInt32((int)42, writer);
                        break;
                    case NetMessages.Status.NOT_FRIEND:
                        ProtoWriter.WriteInt32((int)43, writer);
                        break;
                    case NetMessages.Status.APP_NOT_FOUND:
                        ProtoWriter.WriteInt32((int)44, writer);
                        break;
                    case NetMessages.Status.BAD_APP_ID:
                        ProtoWriter.WriteInt32((int)45, writer);
                        break;
                    case NetMessages.Status.BAD_NAME:
                        ProtoWriter.WriteInt32((int)46, writer);
                        break;
                    case NetMessages.Status.BAD_TYPE:
                        ProtoWriter.WriteInt32((int)47, writer);
                        break;
                    case NetMessages.Status.BAD_HANDLE:
                        ProtoWriter.WriteInt32((int)48, writer);
                        break;
                    case NetMessages.Status.UNACCEPTABLE_CONTENT:
                        ProtoWriter.WriteInt32((int)49, writer);
                        break;
                    case NetMessages.Status.LOW_SCORE:
                        ProtoWriter.WriteInt32((int)50, writer);
                        break;
                    case NetMessages.Status.CHECKSUM_MISMATCH:
                        ProtoWriter.WriteInt32((int)51, writer);
                        break;
                    case NetMessages.Status.INVALID_MESH_DATA:
                        ProtoWriter.WriteInt32((int)52, writer);
                        break;
                    case NetMessages.Status.MESHES_MISMATCH:
                        ProtoWriter.WriteInt32((int)53, writer);
                        break;
                    case NetMessages.Status.BAD_BLOB:
                        ProtoWriter.WriteInt32((int)54, writer);
                        break;
                    case NetMessages.Status.BAD_VAULT_PASSWORD:
                        ProtoWriter.WriteInt32((int)55, writer);
                        break;
                    case NetMessages.Status.NEED_SEND_VALIDATION_EMAIL:
                        ProtoWriter.WriteInt32((int)56, writer);
                        break;
                    case NetMessages.Status.ACCOUNT_IS_FROZDEN:
                        ProtoWriter.WriteInt32((int)57, writer);
                        break;
                    case NetMessages.Status.ACCOUNT_IS_BANNED:
                        ProtoWriter.WriteInt32((int)58, writer);
                        break;
                    case NetMessages.Status.NICK_NAME_ALREADY_EXIST:
                        ProtoWriter.WriteInt32((int)59, writer);
                        break;
                    case NetMessages.Status.NICK_NAME_INVALID:
                        ProtoWriter.WriteInt32((int)60, writer);
                        break;
                    case NetMessages.Status.NICK_NAME_TOO_LONG:
                        ProtoWriter.WriteInt32((int)61, writer);
                        break;
                    case NetMessages.Status.NICK_NAME_FIRST_CHAR_MUST_NOT_BE_DIGIT:
                        ProtoWriter.WriteInt32((int)62, writer);
                        break;
                    case NetMessages.Status.INVALID_PARAMETER:
                        ProtoWriter.WriteInt32((int)63, writer);
                        break;
                    case NetMessages.Status.VAULT_FULL:
                        ProtoWriter.WriteInt32((int)64, writer);
                        break;
                    case NetMessages.Status.GM_LOCKED:
                        ProtoWriter.WriteInt32((int)65, writer);
                        break;
                    case NetMessages.Status.ROOMID_NOT_FOUND:
                        ProtoWriter.WriteInt32((int)66, writer);
                        break;
                    case NetMessages.Status.IS_IN_ROOM:
                        ProtoWriter.WriteInt32((int)67, writer);
                        break;
                    case NetMessages.Status.IS_NOT_IN_ROOM:
                        ProtoWriter.WriteInt32((int)68, writer);
                        break;
                    case NetMessages.Status.CONTENT_UPDATE_FAILED:
                        ProtoWriter.WriteInt32((int)69, writer);
                        break;
                    case NetMessages.Status.RUN_DENIED:
                        ProtoWriter.WriteInt32((int)70, writer);
                        break;
                    case NetMessages.Status.ANTIADDICTION_LIMIT:
                        ProtoWriter.WriteInt32((int)71, writer);
                        break;
                    case NetMessages.Status.ALREADY_PURCHASED:
                        ProtoWriter.WriteInt32((int)72, writer);
                        break;
                    case NetMessages.Status.PAYMENT_ORDER_NOT_FOUND:
                        ProtoWriter.WriteInt32((int)73, writer);
                        break;
                    case NetMessages.Status.CHANNEL_NOT_FOUND:
                        ProtoWriter.WriteInt32((int)74, writer);
                        break;
                    case NetMessages.Status.VERIFY_FAILED:
                        ProtoWriter.WriteInt32((int)75, writer);
                        break;
                    case NetMessages.Status.PAYMENT_RECEIPT_TIMEOUT:
                        ProtoWriter.WriteInt32((int)76, writer);
                        break;
                    case NetMessages.Status.MONITOR_AUTH_FAILED:
                        ProtoWriter.WriteInt32((int)77, writer);
                        break;
                    case NetMessages.Status.BINDING_NOT_FOUND:
                        ProtoWriter.WriteInt32((int)78, writer);
                        break;
                    case NetMessages.Status.EMAIL_IS_ALREADY_BINDING:
                        ProtoWriter.WriteInt32((int)79, writer);
                        break;
                    case NetMessages.Status.EMAIL_IS_ALREADY_VALIDATION:
                        ProtoWriter.WriteInt32((int)80, writer);
                        break;
                    case NetMessages.Status.NEED_RESEND_VERIFY_EMAIL:
                        ProtoWriter.WriteInt32((int)81, writer);
                        break;
                    case NetMessages.Status.OLD_EMAIL_NOT_BINDING:
                        ProtoWriter.WriteInt32((int)82, writer);
                        break;
                    case NetMessages.Status.ACCOUNT_NOT_BINDING_EMAIL:
                        ProtoWriter.WriteInt32((int)83, writer);
                        break;
                    case NetMessages.Status.FRIEND_RELATION_VERIFY:
                        ProtoWriter.WriteInt32((int)84, writer);
                        break;
                    case NetMessages.Status.FRIEND_EACH_OTHER_AND_VERIFIED:
                        ProtoWriter.WriteInt32((int)85, writer);
                        break;
                    case NetMessages.Status.BAD_VERSION_SNAPSHOT:
                        ProtoWriter.WriteInt32((int)86, writer);
                        break;
                    case NetMessages.Status.COIN_NOT_SALE:
                        ProtoWriter.WriteInt32((int)87, writer);
                        break;
                    case NetMessages.Status.ACHIEVE_ALREADY_FINISHED:
                        ProtoWriter.WriteInt32((int)88, writer);
                        break;
                    case NetMessages.Status.GRANT_ALREADY_AWARDED:
                        ProtoWriter.WriteInt32((int)89, writer);
                        break;
                    case NetMessages.Status.DOES_NOT_MEET_GRANT_AWARDED_CONDITIONS:
                        ProtoWriter.WriteInt32((int)90, writer);
                        break;
                    case NetMessages.Status.CHANNEL_ALREADY_EXIST:
                        ProtoWriter.WriteInt32((int)91, writer);
                        break;
                    case NetMessages.Status.INVALID_PASSSWORD:
                        ProtoWriter.WriteInt32((int)92, writer);
                        break;
                    case NetMessages.Status.INVALID_GM_ID:
                        ProtoWriter.WriteInt32((int)93, writer);
                        break;
                    case NetMessages.Status.FRIEND_WAIT_TO_AGREE:
                        ProtoWriter.WriteInt32((int)94, writer);
                        break;
                    case NetMessages.Status.GIVE_FRIEND_MAX_POINT:
                        ProtoWriter.WriteInt32((int)95, writer);
                        break;
                    case NetMessages.Status.RECEIVE_FRIEND_MAX_POINT:
                        ProtoWriter.WriteInt32((int)96, writer);
                        break;
                    case NetMessages.Status.TODAY_GAVE_FRIEND_POINT:
                        ProtoWriter.WriteInt32((int)97, writer);
                        break;
                    case NetMessages.Status.GAVED_FINENDS:
                        ProtoWriter.WriteInt32((int)98, writer);
                        break;
                    // INVALID_ORDER maps to 100, not 99. The Read table must keep the same pairing
                    // or round trips would change the status.
                    case NetMessages.Status.INVALID_ORDER:
                        ProtoWriter.WriteInt32((int)100, writer);
                        break;
                    case NetMessages.Status.ACHIEVE_CANT_DELETE:
                        ProtoWriter.WriteInt32((int)101, writer);
                        break;
                    default:
                        // Any Status value without a case here, including a newly added member or
                        // an integer cast to Status, makes serialization throw instead of sending
                        // an unmapped number.
                        ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            // Fields 3 to 5 are emitted only when their Specified flag is set. The value itself is
            // never checked, so a zero score with the flag set is still sent.
            if (msg.quantitativeSpecified)
            {
                float val = (float)msg.quantitative;
                // Fixed32 always takes 4 bytes after header byte 0x1D, whatever the float holds.
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
            if (msg.play_timesSpecified)
            {
                // play_times is written as an unsigned varint. For example, 5 takes one byte after
                // header byte 0x20, and 200 takes two.
                uint val = (uint)msg.play_times;
                ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
            if (msg.serializedSpecified)
            {
                byte[] val = msg.serialized;
                // If serializedSpecified is true but the array is null, nothing is written. The
                // reader then sees no field 5 and leaves its own serializedSpecified false, so
                // this flag does not survive a round trip.
                if (val != null)
                {
                    // Header byte 0x2A is followed by the length as a varint and then the raw
                    // bytes. A 200-byte payload therefore costs 1 + 2 + 200 bytes.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteBytes(val, writer);
                }
            }
            // Unknown fields captured by Read are written back after the known ones, so a
            // read-then-write round trip keeps data this model does not understand.
            ProtoWriter.AppendExtensionData(msg, writer);
        }
        /// <summary>
        /// msg may be null or an existing instance. Fields read here are merged onto that instance,
        /// and fields absent from the input keep their current values. When a scalar field appears
        /// more than once, the last occurrence wins.
        /// </summary>
        private static NetMessages.TournamentGetMyRecordResponse Read(NetMessages.TournamentGetMyRecordResponse msg, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns zero at the end of the message, which ends the loop. Field
            // order on the wire does not matter, because each header is dispatched on its own.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // The instance is created only when the first field arrives.
                            // NoteObject registers it with the reader before any field is
                            // assigned. Every case repeats this block because any field may come
                            // first.
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // There is no Specified flag for tournament_id. When the field is
                            // absent, the id keeps its default or prior value, and nothing marks
                            // it as missing.
                            msg.tournament_id = (uint)(uint)reader.ReadUInt32();
                            break;
                        }
                    case 2:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // If field 2 is absent, status is never assigned and keeps its default
                            // or prior value.
                            int val = reader.ReadInt32();
                            // This table must mirror the one in Write pair for pair. A number
                            // accepted here but missing there would let a message read cleanly and
                            // then fail when it is serialized again.
                            switch (val)
                            {
                                // NONE is matched by wire number 0 like every other member. A
                                // status field explicitly carrying 0 is accepted and stored.
                                case (int)0: msg.status = NetMessages.Status.NONE; break;
                                case (int)1: msg.status = NetMessages.Status.OK; break;
                                case (int)2: msg.status = NetMessages.Status.BAD_REQUEST; break;
                                case (int)3: msg.status = NetMessages.Status.NOT_FOUND; break;
                                case (int)4: msg.status = NetMessages.Status.SERVER_ERROR; break;
                                case (int)9: msg.status = NetMessages.Status.ALREADY_EXISTS; break;
                                case (int)11: msg.status = NetMessages.Status.INVALID_ID; break;
                                case (int)12: msg.status = NetMessages.Status.SERVER_UPGRADE; break;
                                case (int)13: msg.status = NetMessages.Status.SERVER_MAINTENANCE; break;
                                case (int)14: msg.status = NetMessages.Status.SERVICE_TIMEOUT; break;
                                case (int)15: msg.status = NetMessages.Status.UNRECOGNIZED_MESSAGE; break;
                                case (int)16: msg.status = NetMessages.Status.VERSION_NEGOTIATE_FAILED; break;
                                case (int)17: msg.status = NetMessages.Status.PROTOCOL_ERROR; break;
                                case (int)18: msg.status = NetMessages.Status.NETWORK_TIMEOUT; break;
                                case (int)19: msg.status = NetMessages.Status.NETWORK_INACTIVITY; break;
                                case (int)20: msg.status = NetMessages.Status.NETWORK_UNREACHABLE; break;
                                case (int)21: msg.status = NetMessages.Status.INVALID_SIGNATURE; break;
                                case (int)22: msg.status = NetMessages.Status.RATE_LIMITED; break;
                                case (int)23: msg.status = NetMessages.Status.AGENT_VERIFY_ERROR; break;
                                case (int)24: msg.status = NetMessages.Status.AGENT_UPGRADING; break;
                                case (int)25: msg.status = NetMessages.Status.ACCESS_DENIED; break;
                                case (int)26: msg.status = NetMessages.Status.BAD_SNAPSHOT; break;
                                case (int)27: msg.status = NetMessages.Status.UNKNOWN_ACCOUNT; break;
                                case (int)28: msg.status = NetMessages.Status.INVALID_VERSION; break;
                                case (int)29: msg.status = NetMessages.Status.BAD_PAYMENT_RECEIPT; break;
                                case (int)30: msg.status = NetMessages.Status.INVALID_ADDRESS; break;
                                case (int)31: msg.status = NetMessages.Status.INSUFFICIENT_BALANCE; break;
                                case (int)32: msg.status = NetMessages.Status.BAD_TRANSACTION_ID; break;
                                case (int)33: msg.status = NetMessages.Status.INVALID_FORMAT; break;
                                case (int)34: msg.status = NetMessages.Status.BAD_TRANSACTION_SIGNATURE; break;
                                case (int)35: msg.status = NetMessages.Status.NOT_IMPLEMENTED; break;
                                case (int)36: msg.status = NetMessages.Status.TOO_MANY_CURRENT_FEATURED_OWNERS; break;
                                case (int)37: msg.status = NetMessages.Status.COIN_NOT_FOUND; break;
                                case (int)38: msg.status = NetMessages.Status.BAD_COIN_RWARDS; break;
                                case (int)39: msg.status = NetMessages.Status.COIN_SOLD_OUT; break;
                                case (int)40: msg.status = NetMessages.Status.COIN_HAD_BEEN_SOLD; break;
                                case (int)41: msg.status = NetMessages.Status.FRIEND_ALREADY_EXIST; break;
                                case (int)42: msg.status = NetMessages.Status.TOO_MANY_FRIENDS; break;
                                case (int)43: msg.status = NetMessages.Status.NOT_FRIEND; break;
                                case (int)44: msg.status = NetMessages.Status.APP_NOT_FOUND; break;
                                case (int)45: msg.status = NetMessages.Status.BAD_APP_ID; break;
                                case (int)46: msg.status = NetMessages.Status.BAD_NAME; break;
                                case (int)47: msg.status = NetMessages.Status.BAD_TYPE; break;
                                case (int)48: msg.status = NetMessages.Status.BAD_HANDLE; break;
                                case (int)49: msg.status = NetMessages.Status.UNACCEPTABLE_CONTENT; break;
                                case (int)50: msg.status = NetMessages.Status.LOW_SCORE; break;
                                case (int)51: msg.status = NetMessages.Status.CHECKSUM_MISMATCH; break;
                                case (int)52: msg.status = NetMessages.Status.INVALID_MESH_DATA; break;
                                case (int)53: msg.status = NetMessages.Status.MESHES_MISMATCH; break;
                                case (int)54: msg.status = NetMessages.Status.BAD_BLOB; break;
                                case (int)55: msg.status = NetMessages.Status.BAD_VAULT_PASSWORD; break;
                                case (int)56: msg.status = NetMessages.Status.NEED_SEND_VALIDATION_EMAIL; break;
                                case (int)57: msg.status = NetMessages.Status.ACCOUNT_IS_FROZDEN; break;
                                case (int)58: msg.status = NetMessages.Status.ACCOUNT_IS_BANNED; break;
                                case (int)59: msg.status = NetMessages.Status.NICK_NAME_ALREADY_EXIST; break;
                                case (int)60: msg.status = NetMessages.Status.NICK_NAME_INVALID; break;
                                case (int)61: msg.status = NetMessages.Status.NICK_NAME_TOO_LONG; break;
                                case (int)62: msg.status = NetMessages.Status.NICK_NAME_FIRST_CHAR_MUST_NOT_BE_DIGIT; break;
                                case (int)63: msg.status = NetMessages.Status.INVALID_PARAMETER; break;
                                case (int)64: msg.status = NetMessages.Status.VAULT_FULL; break;
                                case (int)65: msg.status = NetMessages.Status.GM_LOCKED; break;
                                case (int)66: msg.status = NetMessages.Status.ROOMID_NOT_FOUND; break;
                                case (int)67: msg.status = NetMessages.Status.IS_IN_ROOM; break;
                                case (int)68: msg.status = NetMessages.Status.IS_NOT_IN_ROOM; break;
                                case (int)69: msg.status = NetMessages.Status.CONTENT_UPDATE_FAILED; break;
                                case (int)70: msg.status = NetMessages.Status.RUN_DENIED; break;
                                case (int)71: msg.status = NetMessages.Status.ANTIADDICTION_LIMIT; break;
                                case (int)72: msg.status = NetMessages.Status.ALREADY_PURCHASED; break;
                                case (int)73: msg.status = NetMessages.Status.PAYMENT_ORDER_NOT_FOUND; break;
                                case (int)74: msg.status = NetMessages.Status.CHANNEL_NOT_FOUND; break;
                                case (int)75: msg.status = NetMessages.Status.VERIFY_FAILED; break;
                                case (int)76: msg.status = NetMessages.Status.PAYMENT_RECEIPT_TIMEOUT; break;
                                case (int)77: msg.status = NetMessages.Status.MONITOR_AUTH_FAILED; break;
                                case (int)78: msg.status = NetMessages.Status.BINDING_NOT_FOUND; break;
                                case (int)79: msg.status = NetMessages.Status.EMAIL_IS_ALREADY_BINDING; break;
                                case (int)80: msg.status = NetMessages.Status.EMAIL_IS_ALREADY_VALIDATION; break;
                                case (int)81: msg.status = NetMessages.Status.NEED_RESEND_VERIFY_EMAIL; break;
                                case (int)82: msg.status = NetMessages.Status.OLD_EMAIL_NOT_BINDING; break;
                                case (int)83: msg.status = NetMessages.Status.ACCOUNT_NOT_BINDING_EMAIL; break;
                                case (int)84: msg.status = NetMessages.Status.FRIEND_RELATION_VERIFY; break;
                                case (int)85: msg.status = NetMessages.Status.FRIEND_EACH_OTHER_AND_VERIFIED; break;
                                case (int)86: msg.status = NetMessages.Status.BAD_VERSION_SNAPSHOT; break;
                                case (int)87: msg.status = NetMessages.Status.COIN_NOT_SALE; break;
                                case (int)88: msg.status = NetMessages.Status.ACHIEVE_ALREADY_FINISHED; break;
                                case (int)89: msg.status = NetMessages.Status.GRANT_ALREADY_AWARDED; break;
                                case (int)90: msg.status = NetMessages.Status.DOES_NOT_MEET_GRANT_AWARDED_CONDITIONS; break;
                                case (int)91: msg.status = NetMessages.Status.CHANNEL_ALREADY_EXIST; break;
                                case (int)92: msg.status = NetMessages.Status.INVALID_PASSSWORD; break;
                                case (int)93: msg.status = NetMessages.Status.INVALID_GM_ID; break;
                                case (int)94: msg.status = NetMessages.Status.FRIEND_WAIT_TO_AGREE; break;
                                case (int)95: msg.status = NetMessages.Status.GIVE_FRIEND_MAX_POINT; break;
                                case (int)96: msg.status = NetMessages.Status.RECEIVE_FRIEND_MAX_POINT; break;
                                case (int)97: msg.status = NetMessages.Status.TODAY_GAVE_FRIEND_POINT; break;
                                case (int)98: msg.status = NetMessages.Status.GAVED_FINENDS; break;
                                // The number jumps from 98 to 100 here. An incoming 99 reaches the
                                // default branch and throws.
                                case (int)100: msg.status = NetMessages.Status.INVALID_ORDER; break;
                                case (int)101: msg.status = NetMessages.Status.ACHIEVE_CANT_DELETE; break;
                                // An unknown status number aborts the whole read instead of
                                // falling through to extension data. A peer that sends a new
                                // status code makes this message undecodable until a case for it
                                // is added here and in Write.
                                default: reader.ThrowEnumException(typeof(NetMessages.Status), val); break;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // Setting the flag here is what makes Write send field 3 again.
                            // Without it, a received score would be dropped on re-serialization.
                            msg.quantitative = (float)reader.ReadSingle();
                            msg.quantitativeSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // A repeated field 4 keeps only the last value. The flag is set so
                            // Write emits the field again.
                            msg.play_times = (uint)(uint)reader.ReadUInt32();
                            msg.play_timesSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // AppendBytes appends to whatever msg.serialized already holds instead
                            // of replacing it. If field 5 arrives twice, or Read merges onto an
                            // existing object, the payloads are concatenated. For example, field-5
                            // entries of 3 bytes and then 2 bytes leave a single 5-byte array.
                            byte[] val = ProtoReader.AppendBytes(msg.serialized, reader);
                            if (val != null)
                                msg.serialized = val;
                            // The flag is set whenever field 5 appears on the wire, whatever its
                            // length, so a later Write emits the field again.
                            msg.serializedSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetMyRecordResponse obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                                msg = obj;
                            }
                            // Unrecognized field numbers are stored raw on the message instead of
                            // being discarded. AppendExtensionData in Write sends them back out.
                            reader.AppendExtensionData(msg);
                            break;
                        }
                }
            }
            // Empty input still yields a new default instance, so Read never returns null for this
            // type.
            if (msg == null)
            {
                NetMessages.TournamentGetMyRecordResponse obj;
                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetMyRecordResponse(), reader);
                msg = obj;
            }
            return msg;
        }

        /// <summary>
        /// This request defines no fields of its own. Its only output is preserved extension data,
        /// so a newly constructed instance serializes to zero bytes.
        /// </summary>
        private static void Write(NetMessages.TournamentGetPreviousRequest msg, ProtoWriter writer)
        {
            // The exact-type check works as in the response writer: derived types are rejected.
            if (msg.GetType() != typeof(NetMessages.TournamentGetPreviousRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetPreviousRequest), msg.GetType());
            }
            ProtoWriter.AppendExtensionData(msg, writer);
        }
        private static NetMessages.TournamentGetPreviousRequest Read(NetMessages.TournamentGetPreviousRequest msg, ProtoReader reader)
        {
            int field;
            // With no known field numbers, every field read goes to extension data. Nothing is
            // ever rejected or dropped, which keeps this message decodable whatever a peer adds to
            // it.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        {
                            if (msg == null)
                            {
                                NetMessages.TournamentGetPreviousRequest obj;
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetPreviousRequest(), reader);
                                msg = obj;
                            }
                            // Keeping the raw fields lets a request that is relayed or re-sent
                            // carry data this model does not define.
                            reader.AppendExtensionData(msg);
                            break;
                        }
                }
            }
            // An empty body is the normal encoding of this request and produces a fresh instance
            // instead of null.
            if (msg == null)
            {
                NetMessages.TournamentGetPreviousRequest obj;
                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetPreviousRequest(), reader);
                msg = obj;
            }
            return msg;
        }
    }
}
