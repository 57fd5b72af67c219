using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System;
using NetMessages;
using CoinDepositRequest = NetMessages.CoinDepositRequest;
using CoinDepositResponse = NetMessages.CoinDepositResponse;
using CoinSetRequest = NetMessages.CoinSetRequest;
using CoinSetResponse = NetMessages.CoinSetResponse;
using CoinWithdrawRequest = NetMessages.CoinWithdrawRequest;
using CoinWithdrawResponse = NetMessages.CoinWithdrawResponse;
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        static void Write(NetMessages.CoinDepositRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass could carry members this method never
            // writes, so it throws instead of emitting a partial message. Every Write here has the
            // same guard.
            if (obj.GetType() != typeof (NetMessages.CoinDepositRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinDepositRequest), obj.GetType());
            {
                string val = obj.transaction_id;
                // A null transaction_id writes nothing for field 1. A reader then treats the field
                // as absent and keeps whatever its object already holds.
                if (val != null)
                {
                    // Header byte is (1 << 3) | 2 = 0x0A, followed by the UTF-8 length and bytes.
                    // For example, "ab" becomes 0x0A 0x02 0x61 0x62.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                uint val = obj.amount;
                // Written even when amount is 0, because nothing here skips default values. The
                // header is (2 << 3) | 0 = 0x10, and an amount of 300 follows as 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
            // Unknown fields captured by Read are written back here, after the known fields, so a
            // message passed through keeps fields this model does not define. The type must
            // implement IExtensible or the cast throws.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        static NetMessages.CoinDepositRequest Read(NetMessages.CoinDepositRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields are
            // matched by number, so they may arrive in any order.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // With a null obj the instance is created lazily on the first field, and
                        // NoteObject registers it with the reader's reference tracking. A non-null
                        // obj is merged into, so fields missing from the input keep their current
                        // values.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositRequest(), source);
                        {
                            string tmp = source.ReadString();
                            // A field that appears twice overwrites the earlier value, so the last
                            // occurrence wins.
                            if (tmp != null) obj.transaction_id = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositRequest(), source);
                        {
                            // Read as unsigned to match WriteUInt32, so amounts above
                            // int.MaxValue, up to 4294967295, round-trip.
                            uint tmp = source.ReadUInt32();
                            obj.amount = tmp;
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositRequest(), source);
                        // Unrecognised field numbers are stored as extension data rather than
                        // dropped, so Write can emit them again.
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // Input with no fields at all still returns a new instance, so this method never
            // returns null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositRequest(), source);
            return obj;
        }
        static void Write(NetMessages.CoinDepositResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof (NetMessages.CoinDepositResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinDepositResponse), obj.GetType());
            {
                // Field numbers differ from the request: here balance is 1 and transaction_id is
                // 2. The numbers define the wire format, not the order of these blocks, so
                // renumbering breaks readers of existing data.
                int val = obj.balance;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // balance is signed. As a varint, WriteInt32 sign-extends a negative value to 64
                // bits, so -1 takes ten bytes while 0 to 127 take one.
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                string val = obj.transaction_id;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        static NetMessages.CoinDepositResponse Read(NetMessages.CoinDepositResponse obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositResponse(), source);
                        {
                            // ReadInt32 undoes the sign-extended encoding, so negative balances
                            // round-trip.
                            int tmp = source.ReadInt32();
                            obj.balance = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositResponse(), source);
                        {
                            string tmp = source.ReadString();
                            if (tmp != null) obj.transaction_id = tmp;
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositResponse(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositResponse(), source);
            return obj;
        }
        static void Write(NetMessages.CoinSetRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // CoinSetRequest has only balance in field 1 and no transaction_id.
            if (obj.GetType() != typeof (NetMessages.CoinSetRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinSetRequest), obj.GetType());
            {
                int val = obj.balance;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Written even for a balance of 0, giving the two bytes 0x08 0x00.
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        static NetMessages.CoinSetRequest Read(NetMessages.CoinSetRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinSetRequest(), source);
                        {
                            int tmp = source.ReadInt32();
                            obj.balance = tmp;
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinSetRequest(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinSetRequest(), source);
            return obj;
        }
        static void Write(NetMessages.CoinSetResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // Same layout as CoinSetRequest: field 1 holds a signed balance. Bytes written for one
            // decode as the other.
            if (obj.GetType() != typeof (NetMessages.CoinSetResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinSetResponse), obj.GetType());
            {
                int val = obj.balance;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        static NetMessages.CoinSetResponse Read(NetMessages.CoinSetResponse obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinSetResponse(), source);
                        {
                            int tmp = source.ReadInt32();
                            obj.balance = tmp;
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinSetResponse(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinSetResponse(), source);
            return obj;
        }
        static void Write(NetMessages.CoinWithdrawRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Same field layout as CoinDepositRequest, so equal values produce identical bytes.
            // The message type must be known from outside the payload.
            if (obj.GetType() != typeof (NetMessages.CoinWithdrawRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinWithdrawRequest), obj.GetType());
            {
                string val = obj.transaction_id;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                uint val = obj.amount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        static NetMessages.CoinWithdrawRequest Read(NetMessages.CoinWithdrawRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinWithdrawRequest(), source);
                        {
                            string tmp = source.ReadString();
                            if (tmp != null) obj.transaction_id = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinWithdrawRequest(), source);
                        {
                            uint tmp = source.ReadUInt32();
                            obj.amount = tmp;
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinWithdrawRequest(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinWithdrawRequest(), source);
            return obj;
        }
        static void Write(NetMessages.CoinWithdrawResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof (NetMessages.CoinWithdrawResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinWithdrawResponse), obj.GetType());
            {
                // status is always written, including RESULT_OK as 0. Its header 0x08 goes out
                // before the switch decides the value.
                var val = obj.status;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Each wire number comes from this table, not from casting the enum. The table is
                // the wire contract, so reordering the enum members leaves the bytes unchanged. No
                // member maps to 99.
                switch(val)
                {
                    case NetMessages.Status.RESULT_OK:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_PARAMS:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case NetMessages.Status.RESULT_DELETED:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case NetMessages.Status.RESULT_REPLACED:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case NetMessages.Status.RESULT_UNREGISTERED:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case NetMessages.Status.RESULT_CLOSED:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case NetMessages.Status.RESULT_AUTHENICATION_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                        break;
                    case NetMessages.Status.RESULT_OPERATION_UNAVAILABLE:
                        ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                        break;
                    case NetMessages.Status.RESULT_PROCESSING:
                        ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                        break;
                    case NetMessages.Status.RESULT_NO_CHANGES:
                        ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                        break;
                    case NetMessages.Status.RESULT_VERSION_MISMATCH:
                        ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                        break;
                    case NetMessages.Status.RESULT_CONFIG_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                        break;
                    case NetMessages.Status.RESULT_FILE_NOT_FOUND:
                        ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                        break;
                    case NetMessages.Status.RESULT_CONFIG_NOT_FOUND:
                        ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                        break;
                    case NetMessages.Status.RESULT_INSUFFICIENT_AUTHORITY:
                        ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                        break;
                    case NetMessages.Status.RESULT_CLIENT_INST_NOT_FOUND:
                        ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                        break;
                    case NetMessages.Status.RESULT_NOT_CONFIRMED:
                        ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                        break;
                    case NetMessages.Status.RESULT_NO_PARAMETER_INFO:
                        ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                        break;
                    case NetMessages.Status.RESULT_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                        break;
                    case NetMessages.Status.RESULT_RESOURCE_EXHAUSTED:
                        ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_ACK_NO:
                        ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_MESSAGE_ID:
                        ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_MESSAGE_TYPE:
                        ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_USER_ID:
                        ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                        break;
                    case NetMessages.Status.RESULT_ID_NOT_UNIQUE:
                        ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                        break;
                    case NetMessages.Status.RESULT_ID_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_VALUE:
                        ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                        break;
                    case NetMessages.Status.RESULT_VALUE_OUT_OF_RANGE:
                        ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_TYPE:
                        ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_HEADER:
                        ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_NETWORK_ID:
                        ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                        break;
                    case NetMessages.Status.RESULT_NETWORK_ID_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                        break;
                    case NetMessages.Status.RESULT_ALREADY_REGISTERED:
                        ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                        break;
                    case NetMessages.Status.RESULT_NOT_CONNECTED:
                        ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                        break;
                    case NetMessages.Status.RESULT_NOT_OPENED:
                        ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                        break;
                    case NetMessages.Status.RESULT_REQUEST_MISCONFIGURE:
                        ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                        break;
                    case NetMessages.Status.RESULT_MAX:
                        ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_APP:
                        ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_TIME:
                        ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_UUID:
                        ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_CLIENT_BINARY:
                        ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                        break;
                    case NetMessages.Status.RESULT_UUID_COLLISION:
                        ProtoBuf.ProtoWriter.WriteInt32(46, dest);
                        break;
                    case NetMessages.Status.RESULT_ID_ALREADY_BOUND:
                        ProtoBuf.ProtoWriter.WriteInt32(47, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_BLOB:
                        ProtoBuf.ProtoWriter.WriteInt32(48, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_BLOB_SIZE:
                        ProtoBuf.ProtoWriter.WriteInt32(49, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_ACK_BLOB:
                        ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                        break;
                    case NetMessages.Status.RESULT_HEADER_TOO_SMALL:
                        ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                        break;
                    case NetMessages.Status.RESULT_HEADER_TOO_LARGE:
                        ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                        break;
                    case NetMessages.Status.RESULT_TRANSFER_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_ALIVE_TIME:
                        ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_URI:
                        ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                        break;
                    case NetMessages.Status.RESULT_DISCONNECTED:
                        ProtoBuf.ProtoWriter.WriteInt32(56, dest);
                        break;
                    case NetMessages.Status.RESULT_EXPIRED:
                        ProtoBuf.ProtoWriter.WriteInt32(57, dest);
                        break;
                    case NetMessages.Status.RESULT_TIMEOUT:
                        ProtoBuf.ProtoWriter.WriteInt32(58, dest);
                        break;
                    case NetMessages.Status.RESULT_TOO_BUSY:
                        ProtoBuf.ProtoWriter.WriteInt32(59, dest);
                        break;
                    case NetMessages.Status.RESULT_INSUFFICIENT_AVAILABLE:
                        ProtoBuf.ProtoWriter.WriteInt32(60, dest);
                        break;
                    case NetMessages.Status.RESULT_REACHED_LIMIT:
                        ProtoBuf.ProtoWriter.WriteInt32(61, dest);
                        break;
                    case NetMessages.Status.RESULT_AUTHENTICATION_ALLOWED:
                        ProtoBuf.ProtoWriter.WriteInt32(62, dest);
                        break;
                    case NetMessages.Status.RESULT_DUPLICATE_BINDING:
                        ProtoBuf.ProtoWriter.WriteInt32(63, dest);
                        break;
                    case NetMessages.Status.RESULT_NOT_DEFINED:
                        ProtoBuf.ProtoWriter.WriteInt32(64, dest);
                        break;
                    case NetMessages.Status.RESULT_UNIMPLEMENTED:
                        ProtoBuf.ProtoWriter.WriteInt32(65, dest);
                        break;
                    case NetMessages.Status.RESULT_BANNED:
                        ProtoBuf.ProtoWriter.WriteInt32(66, dest);
                        break;
                    case NetMessages.Status.RESULT_CONTESTED:
                        ProtoBuf.ProtoWriter.WriteInt32(67, dest);
                        break;
                    case NetMessages.Status.RESULT_KEPT:
                        ProtoBuf.ProtoWriter.WriteInt32(68, dest);
                        break;
                    case NetMessages.Status.RESULT_CONFLICTED:
                        ProtoBuf.ProtoWriter.WriteInt32(69, dest);
                        break;
                    case NetMessages.Status.RESULT_DUPLICATE_NAME:
                        ProtoBuf.ProtoWriter.WriteInt32(70, dest);
                        break;
                    case NetMessages.Status.RESULT_KICKED:
                        ProtoBuf.ProtoWriter.WriteInt32(71, dest);
                        break;
                    case NetMessages.Status.RESULT_CANCEL:
                        ProtoBuf.ProtoWriter.WriteInt32(72, dest);
                        break;
                    case NetMessages.Status.RESULT_OPEN_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(73, dest);
                        break;
                    case NetMessages.Status.RESULT_SEND_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(74, dest);
                        break;
                    case NetMessages.Status.RESULT_REQUIRED_REAUTH:
                        ProtoBuf.ProtoWriter.WriteInt32(75, dest);
                        break;
                    case NetMessages.Status.RESULT_IGNORED:
                        ProtoBuf.ProtoWriter.WriteInt32(76, dest);
                        break;
                    case NetMessages.Status.RESULT_JUST_BEFORE:
                        ProtoBuf.ProtoWriter.WriteInt32(77, dest);
                        break;
                    case NetMessages.Status.RESULT_JUST_AFTER:
                        ProtoBuf.ProtoWriter.WriteInt32(78, dest);
                        break;
                    case NetMessages.Status.RESULT_BETTER:
                        ProtoBuf.ProtoWriter.WriteInt32(79, dest);
                        break;
                    case NetMessages.Status.RESULT_WORSE:
                        ProtoBuf.ProtoWriter.WriteInt32(80, dest);
                        break;
                    case NetMessages.Status.RESULT_RECOVER_INSERTED:
                        ProtoBuf.ProtoWriter.WriteInt32(81, dest);
                        break;
                    case NetMessages.Status.RESULT_RECOVER_UPDATED:
                        ProtoBuf.ProtoWriter.WriteInt32(82, dest);
                        break;
                    case NetMessages.Status.RESULT_RECOVER_LOST:
                        ProtoBuf.ProtoWriter.WriteInt32(83, dest);
                        break;
                    case NetMessages.Status.RESULT_RECOVER_DELETED:
                        ProtoBuf.ProtoWriter.WriteInt32(84, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_LOG_ID:
                        ProtoBuf.ProtoWriter.WriteInt32(85, dest);
                        break;
                    case NetMessages.Status.RESULT_SERVER_MODULE_EXCEPTION:
                        ProtoBuf.ProtoWriter.WriteInt32(86, dest);
                        break;
                    case NetMessages.Status.RESULT_RESERVE_ACK:
                        ProtoBuf.ProtoWriter.WriteInt32(87, dest);
                        break;
                    case NetMessages.Status.RESULT_INVALID_VIEW_ID:
                        ProtoBuf.ProtoWriter.WriteInt32(88, dest);
                        break;
                    case NetMessages.Status.RESULT_SYSTEM_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(89, dest);
                        break;
                    case NetMessages.Status.RESULT_INTERNAL_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(90, dest);
                        break;
                    case NetMessages.Status.RESULT_DB_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(91, dest);
                        break;
                    case NetMessages.Status.RESULT_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(92, dest);
                        break;
                    case NetMessages.Status.RESULT_JA_DB_INSERT_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(93, dest);
                        break;
                    case NetMessages.Status.RESULT_JA_DB_UPDATE_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(94, dest);
                        break;
                    case NetMessages.Status.RESULT_JA_DB_DELETE_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(95, dest);
                        break;
                    case NetMessages.Status.RESULT_JH_DB_INSERT_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(96, dest);
                        break;
                    case NetMessages.Status.RESULT_JH_DB_UPDATE_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(97, dest);
                        break;
                    case NetMessages.Status.RESULT_JH_DB_DELETE_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(98, dest);
                        break;
                    case NetMessages.Status.RESULT_EXPIRED_PW:
                        ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                        break;
                    case NetMessages.Status.RESULT_FORCE_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                        break;
                    default:
                        // A Status value not listed above, such as a newly added member or an
                        // integer cast to Status, throws here. A new member can only be sent once
                        // it has a case. The field 1 header is already written at this point.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
            {
                int val = obj.balance;
                // balance is field 2 in this message, header 0x10. Negative values take ten bytes,
                // as in the deposit response.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                string val = obj.transaction_id;
                if (val != null)
                {
                    // transaction_id is field 3 in this message, header (3 << 3) | 2 = 0x1A. It is
                    // omitted entirely when null.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Extension data captured on read is appended last, after status, balance and
            // transaction_id.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
    }
}
