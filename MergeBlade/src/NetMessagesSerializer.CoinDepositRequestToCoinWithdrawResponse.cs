/*
 * Serialises the coin deposit, set and withdraw request and response messages into protocol buffer
 * wire format, and parses the request types and the deposit and set responses back, as static
 * overloads on this partial TypeModel. Each Write checks the exact runtime type, emits its known
 * fields in ascending field-number order, then appends any unknown fields kept from an earlier
 * parse. Each Read loops over field headers until the reader reports 0. It creates the target
 * object lazily on the first field, or at the end for empty input, and copies values in.
 * Unrecognised fields are stored as extension data so a later Write can emit them again. The
 * withdraw response also maps each Status member to an explicit wire integer.
 */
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
        /// <summary>
        /// Writes a CoinDepositRequest as field 1 (transaction_id, a length-delimited string) and
        /// then field 2 (amount, an unsigned varint). The caller must pass a non-null obj, because
        /// obj.GetType() is called before anything else and a null reference throws
        /// NullReferenceException there.
        /// </summary>
        static void Write(NetMessages.CoinDepositRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of any subclass makes
            // ThrowUnexpectedSubtype raise before a single byte is written.
            if (obj.GetType() != typeof (NetMessages.CoinDepositRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinDepositRequest), obj.GetType());
            {
                string val = obj.transaction_id;
                // A null transaction_id is left out entirely, header included, so a reader keeps
                // its own default. An empty string is still written, as tag 0x0A ((1 << 3) | 2)
                // followed by length 0.
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                uint val = obj.amount;
                // amount is written even when it is 0, since there is no default check. Example:
                // amount 300 gives tag 0x10 ((2 << 3) | 0) and then the varint bytes 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
            // Unknown fields captured by Read are emitted after the known ones, so a message
            // passes through this code without losing fields it does not model. The cast requires
            // the message type to implement IExtensible; otherwise it throws InvalidCastException.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Merges fields from source into obj, or into a new instance when obj is null, and returns
        /// the object it filled. Fields may arrive in any order and any number of times. Each later
        /// occurrence overwrites the earlier one, so the last value wins.
        /// </summary>
        static NetMessages.CoinDepositRequest Read(NetMessages.CoinDepositRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the number of the next field, or 0 when the message or
            // stream ends, and 0 stops the loop. The order of fields in the input is not assumed.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created only when the first field is seen and is handed
                        // to NoteObject right after construction. The same guard repeats in every
                        // case because whichever field arrives first must create the object.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositRequest(), source);
                        {
                            string tmp = source.ReadString();
                            // A null string from the reader leaves the existing value untouched
                            // rather than clearing it.
                            if (tmp != null) obj.transaction_id = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositRequest(), source);
                        {
                            uint tmp = source.ReadUInt32();
                            // ReadUInt32 decodes the varint, so the bytes 0xAC 0x02 written for
                            // 300 come back as 300.
                            obj.amount = tmp;
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositRequest(), source);
                        // Any field number other than 1 or 2, such as 7, is not dropped. It is
                        // kept in the object's extension data, so Write can append it again
                        // unchanged.
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // For empty input the loop never runs, and obj is still null if none was passed in, so
            // a default-constructed instance is returned. The method never returns null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositRequest(), source);
            return obj;
        }
        /// <summary>
        /// Writes CoinDepositResponse with the field order reversed relative to the request.
        /// balance is field 1 as a signed varint and transaction_id is field 2.
        /// </summary>
        static void Write(NetMessages.CoinDepositResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof (NetMessages.CoinDepositResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinDepositResponse), obj.GetType());
            {
                int val = obj.balance;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // WriteInt32 writes a negative balance as a sign-extended ten-byte varint, so -1
                // takes ten bytes after the tag. A balance of 0 still takes one byte, because it
                // is always written.
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                string val = obj.transaction_id;
                // The same null rule applies as in the request: a null transaction_id writes
                // nothing, so the tag 0x12 for field 2 is absent.
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Mirrors the Write above: field 1 goes to balance through ReadInt32 and field 2 to
        /// transaction_id. It uses the same lazy creation, last-wins overwriting and extension-data
        /// fallback as the deposit request reader.
        /// </summary>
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
                            // ReadInt32 reverses the sign-extended encoding, so a balance of -1
                            // written as ten bytes comes back as -1.
                            int tmp = source.ReadInt32();
                            obj.balance = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositResponse(), source);
                        {
                            string tmp = source.ReadString();
                            // Only a non-null string replaces transaction_id, as in the request
                            // reader.
                            if (tmp != null) obj.transaction_id = tmp;
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositResponse(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // An empty message yields a new CoinDepositResponse whose balance and transaction_id
            // are whatever its constructor leaves.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinDepositResponse(), source);
            return obj;
        }
        /// <summary>
        /// CoinSetRequest carries only balance, as field 1 in signed varint form. A balance of 5
        /// becomes the bytes 0x08 0x05.
        /// </summary>
        static void Write(NetMessages.CoinSetRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // As in every writer here, an instance of a subclass is rejected before any output.
            if (obj.GetType() != typeof (NetMessages.CoinSetRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinSetRequest), obj.GetType());
            {
                int val = obj.balance;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Only field 1 is recognised here. Any other field number, including a 2 that a deposit
        /// message would carry, lands in extension data instead of being read as a value.
        /// </summary>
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
            // With no input the new CoinSetRequest keeps its constructor's balance, so an
            // all-default request parses from zero bytes.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinSetRequest(), source);
            return obj;
        }
        /// <summary>
        /// CoinSetResponse has the same single-field layout as CoinSetRequest, so the two encode
        /// identically. A balance of 5 gives 0x08 0x05 for either type, and only the type the
        /// caller picks tells them apart.
        /// </summary>
        static void Write(NetMessages.CoinSetResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof (NetMessages.CoinSetResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinSetResponse), obj.GetType());
            {
                int val = obj.balance;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Reads field 1 into balance and stores every other field as extension data. The result is
        /// never null, as in the other readers.
        /// </summary>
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
        /// <summary>
        /// Writes CoinWithdrawRequest with the same layout as CoinDepositRequest: field 1
        /// transaction_id when not null, and field 2 amount always. Bytes from one can therefore be
        /// parsed as the other without error.
        /// </summary>
        static void Write(NetMessages.CoinWithdrawRequest obj, ProtoBuf.ProtoWriter dest)
        {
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
                // amount is unsigned, so a value above int.MaxValue such as 3000000000 is written
                // as a five-byte varint, not the ten bytes a negative int would take.
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Parses CoinWithdrawRequest field 1 as transaction_id and field 2 as amount. Repeated
        /// fields overwrite earlier ones, and unknown fields are kept for the next Write.
        /// </summary>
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
                            // ReadUInt32 returns values up to uint.MaxValue unchanged, matching
                            // the unsigned write.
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
            // Makes sure empty input still gives a non-null result, as in each reader here.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.CoinWithdrawRequest(), source);
            return obj;
        }
        /// <summary>
        /// Writes CoinWithdrawResponse as field 1 status, field 2 balance and field 3
        /// transaction_id, in that order. status is always written, so even SUCCESS produces a
        /// header and a zero byte (0x08 0x00).
        /// </summary>
        static void Write(NetMessages.CoinWithdrawResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof (NetMessages.CoinWithdrawResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (NetMessages.CoinWithdrawResponse), obj.GetType());
            {
                var val = obj.status;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // The status is not cast to an integer. Each Status member is mapped by name to a
                // fixed wire integer, so the bytes depend on this table and not on the enum's
                // underlying values.
                switch(val)
                {
                    case NetMessages.Status.SUCCESS:
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case NetMessages.Status.USER_NAME_IS_TOO_SHORT:
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case NetMessages.Status.USER_NAME_IS_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
                        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    // The wire numbers are not contiguous. After 4 comes 9 for
                    // ACCOUNT_ID_IS_INVALID and then 11, so 5 to 8 and 10 are never written by
                    // this table.
                    case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
                        ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                        break;
                    case NetMessages.Status.OS_VERSION_IS_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                        break;
                    case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
                        ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                        break;
                    case NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
                        ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                        break;
                    case NetMessages.Status.HW_VERSION_IS_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                        break;
                    case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
                        ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                        break;
                    case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
                        ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                        break;
                    case NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                        break;
                    case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
                        ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                        break;
                    case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
                        ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                        break;
                    case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                        break;
                    case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
                        ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                        break;
                    case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
                        ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                        break;
                    case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                        break;
                    case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
                        ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                        break;
                    case NetMessages.Status.FACEBOOK_UID_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                        break;
                    case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                        break;
                    case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
                        ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                        break;
                    case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
                        ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                        break;
                    case NetMessages.Status.FACEBOOK_API_IS_BORKEN:
                        ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                        break;
                    case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
                        ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                        break;
                    case NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
                        ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                        break;
                    case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
                        ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                        break;
                    case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
                        ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                        break;
                    case NetMessages.Status.GROUP_ID_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                        break;
                    case NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
                        ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                        break;
                    case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
                        ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                        break;
                    case NetMessages.Status.INVITATION_DOES_NOT_EXIST:
                        ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                        break;
                    case NetMessages.Status.INVITATION_GUEST_IS_HOST:
                        ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                        break;
                    case NetMessages.Status.RESOURCE_ID_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                        break;
                    case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                        break;
                    case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                        break;
                    case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                        break;
                    case NetMessages.Status.RATING_ID_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                        break;
                    case NetMessages.Status.RATING_FILTER_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                        break;
                    case NetMessages.Status.RATING_LIMIT_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(46, dest);
                        break;
                    case NetMessages.Status.RATING_ORDER_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(47, dest);
                        break;
                    case NetMessages.Status.RATING_KEY_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(48, dest);
                        break;
                    case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
                        ProtoBuf.ProtoWriter.WriteInt32(49, dest);
                        break;
                    case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
                        ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                        break;
                    case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
                        ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                        break;
                    case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
                        ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                        break;
                    case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
                        ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                        break;
                    case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
                        ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                        break;
                    case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
                        ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                        break;
                    case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
                        ProtoBuf.ProtoWriter.WriteInt32(56, dest);
                        break;
                    case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
                        ProtoBuf.ProtoWriter.WriteInt32(57, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(58, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(59, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(60, dest);
                        break;
                    case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
                        ProtoBuf.ProtoWriter.WriteInt32(61, dest);
                        break;
                    case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
                        ProtoBuf.ProtoWriter.WriteInt32(62, dest);
                        break;
                    case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
                        ProtoBuf.ProtoWriter.WriteInt32(63, dest);
                        break;
                    case NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
                        ProtoBuf.ProtoWriter.WriteInt32(64, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(65, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                        ProtoBuf.ProtoWriter.WriteInt32(66, dest);
                        break;
                    case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
                        ProtoBuf.ProtoWriter.WriteInt32(67, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
                        ProtoBuf.ProtoWriter.WriteInt32(68, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_NOT_ENTER:
                        ProtoBuf.ProtoWriter.WriteInt32(69, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
                        ProtoBuf.ProtoWriter.WriteInt32(70, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
                        ProtoBuf.ProtoWriter.WriteInt32(71, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
                        ProtoBuf.ProtoWriter.WriteInt32(72, dest);
                        break;
                    case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
                        ProtoBuf.ProtoWriter.WriteInt32(73, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
                        ProtoBuf.ProtoWriter.WriteInt32(74, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
                        ProtoBuf.ProtoWriter.WriteInt32(75, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
                        ProtoBuf.ProtoWriter.WriteInt32(76, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
                        ProtoBuf.ProtoWriter.WriteInt32(77, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
                        ProtoBuf.ProtoWriter.WriteInt32(78, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
                        ProtoBuf.ProtoWriter.WriteInt32(79, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
                        ProtoBuf.ProtoWriter.WriteInt32(80, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
                        ProtoBuf.ProtoWriter.WriteInt32(81, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
                        ProtoBuf.ProtoWriter.WriteInt32(82, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
                        ProtoBuf.ProtoWriter.WriteInt32(83, dest);
                        break;
                    case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
                        ProtoBuf.ProtoWriter.WriteInt32(84, dest);
                        break;
                    case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
                        ProtoBuf.ProtoWriter.WriteInt32(85, dest);
                        break;
                    case NetMessages.Status.FOREIGN_LOGIN_FAILURE:
                        ProtoBuf.ProtoWriter.WriteInt32(86, dest);
                        break;
                    case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
                        ProtoBuf.ProtoWriter.WriteInt32(87, dest);
                        break;
                    case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
                        ProtoBuf.ProtoWriter.WriteInt32(88, dest);
                        break;
                    case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
                        ProtoBuf.ProtoWriter.WriteInt32(89, dest);
                        break;
                    case NetMessages.Status.AMP_INVALID_MATCH_ID:
                        ProtoBuf.ProtoWriter.WriteInt32(90, dest);
                        break;
                    case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
                        ProtoBuf.ProtoWriter.WriteInt32(91, dest);
                        break;
                    case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
                        ProtoBuf.ProtoWriter.WriteInt32(92, dest);
                        break;
                    case NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
                        ProtoBuf.ProtoWriter.WriteInt32(93, dest);
                        break;
                    case NetMessages.Status.AMP_USER_NAME_MISSING:
                        ProtoBuf.ProtoWriter.WriteInt32(94, dest);
                        break;
                    case NetMessages.Status.AMP_HAS_NOT_REGISTERED:
                        ProtoBuf.ProtoWriter.WriteInt32(95, dest);
                        break;
                    case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
                        ProtoBuf.ProtoWriter.WriteInt32(96, dest);
                        break;
                    case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
                        ProtoBuf.ProtoWriter.WriteInt32(97, dest);
                        break;
                    case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
                        ProtoBuf.ProtoWriter.WriteInt32(98, dest);
                        break;
                    // After 98 the table jumps to 100, so 99 is never written;
                    // SUCCESS_NUM_DAYS_TO_EXPIRE follows as 101.
                    case NetMessages.Status.INVALID_CLIENT_VERSION:
                        ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                        break;
                    case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
                        ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                        break;
                    default:
                        // A Status value with no case here, such as an integer cast to Status
                        // outside the named members, is not written as a number.
                        // ThrowEnumException raises instead, after the field 1 header has already
                        // gone to dest.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
            {
                // balance follows the status as field 2, a signed varint that is always written. A
                // balance of 100 gives 0x10 0x64.
                int val = obj.balance;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // transaction_id is field 3 here, tag 0x1A, and is skipped when null. In the
                // deposit and withdraw requests it is field 1.
                string val = obj.transaction_id;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Extension data kept from an earlier parse is appended last, after field 3. The
            // IExtensible cast applies here as in every writer.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
    }
}
