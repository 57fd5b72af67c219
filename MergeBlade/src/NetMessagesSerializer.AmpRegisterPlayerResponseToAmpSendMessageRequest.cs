/*
 * Encodes and decodes two protobuf messages, a player-registration response and a send-message
 * request, through protobuf-net's ProtoWriter and ProtoReader, as static members of the partial
 * TypeModel NetMessagesSerializer. Each Write emits its known fields in ascending field number,
 * then writes back any unknown fields kept from an earlier read. Each Read loops over field
 * headers until ReadFieldHeader returns zero, creates its target object on the first field and
 * registers it with the reader, and merges into an instance passed in rather than replacing it.
 * Status values pass through the same explicit list of codes in both directions, so a number not
 * listed fails on both sides. The Write and Read for each message must agree on field numbers and
 * wire types, or a round trip misreads or drops data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes one AmpRegisterPlayerResponse into the writer's current message. Field 1,
        /// status, is always written; field 2, player_id, is written only when flagged as set;
        /// retained unknown fields follow. The caller owns the writer and any length prefix around
        /// the message, and this method writes only the field bodies. value must not be null,
        /// because GetType is called on it first.
        /// </summary>
        private static void Write(NetMessages.AmpRegisterPlayerResponse value, ProtoWriter writer)
        {
            // This is an exact type match, not an assignability test. An instance of a derived
            // class is rejected with an exception rather than written as if it were the base,
            // because this method writes only the base's fields.
            if((object)value.GetType() != (object)typeof(NetMessages.AmpRegisterPlayerResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpRegisterPlayerResponse), value.GetType());
            NetMessages.Status status = value.status;
            // Field 1 is emitted even when status is zero, so a reader always sees it. The header
            // is a single varint tag, (1 << 3) | 0 = 0x08. For example, status 3 encodes as the
            // two bytes 0x08 0x03.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // This is the list of accepted numeric status codes. Each listed case writes the same
            // number it matched, so the wire value equals the enum's underlying int. A code added
            // to the enum needs a matching case here and in Read, or writing it throws.
            switch((int)status)
            { 
                // Codes 0 through 4 are consecutive. Codes 5 to 8 are not listed and reach the
                // default branch.
                case (int)(NetMessages.Status)0:
                ProtoWriter.WriteInt32((int)0, writer);
                break;
                case (int)(NetMessages.Status)1:
                ProtoWriter.WriteInt32((int)1, writer);
                break;
                case (int)(NetMessages.Status)2:
                ProtoWriter.WriteInt32((int)2, writer);
                break;
                case (int)(NetMessages.Status)3:
                ProtoWriter.WriteInt32((int)3, writer);
                break;
                case (int)(NetMessages.Status)4:
                ProtoWriter.WriteInt32((int)4, writer);
                break;
                // 9 is followed by 11, so 10 is not listed and reaches the default branch.
                case (int)(NetMessages.Status)9:
                ProtoWriter.WriteInt32((int)9, writer);
                break;
                case (int)(NetMessages.Status)11:
                ProtoWriter.WriteInt32((int)11, writer);
                break;
                case (int)(NetMessages.Status)12:
                ProtoWriter.WriteInt32((int)12, writer);
                break;
                case (int)(NetMessages.Status)13:
                ProtoWriter.WriteInt32((int)13, writer);
                break;
                case (int)(NetMessages.Status)14:
                ProtoWriter.WriteInt32((int)14, writer);
                break;
                case (int)(NetMessages.Status)15:
                ProtoWriter.WriteInt32((int)15, writer);
                break;
                case (int)(NetMessages.Status)16:
                ProtoWriter.WriteInt32((int)16, writer);
                break;
                case (int)(NetMessages.Status)17:
                ProtoWriter.WriteInt32((int)17, writer);
                break;
                case (int)(NetMessages.Status)18:
                ProtoWriter.WriteInt32((int)18, writer);
                break;
                case (int)(NetMessages.Status)19:
                ProtoWriter.WriteInt32((int)19, writer);
                break;
                case (int)(NetMessages.Status)20:
                ProtoWriter.WriteInt32((int)20, writer);
                break;
                case (int)(NetMessages.Status)21:
                ProtoWriter.WriteInt32((int)21, writer);
                break;
                case (int)(NetMessages.Status)22:
                ProtoWriter.WriteInt32((int)22, writer);
                break;
                case (int)(NetMessages.Status)23:
                ProtoWriter.WriteInt32((int)23, writer);
                break;
                case (int)(NetMessages.Status)24:
                ProtoWriter.WriteInt32((int)24, writer);
                break;
                case (int)(NetMessages.Status)25:
                ProtoWriter.WriteInt32((int)25, writer);
                break;
                case (int)(NetMessages.Status)26:
                ProtoWriter.WriteInt32((int)26, writer);
                break;
                case (int)(NetMessages.Status)27:
                ProtoWriter.WriteInt32((int)27, writer);
                break;
                case (int)(NetMessages.Status)28:
                ProtoWriter.WriteInt32((int)28, writer);
                break;
                case (int)(NetMessages.Status)29:
                ProtoWriter.WriteInt32((int)29, writer);
                break;
                case (int)(NetMessages.Status)30:
                ProtoWriter.WriteInt32((int)30, writer);
                break;
                case (int)(NetMessages.Status)31:
                ProtoWriter.WriteInt32((int)31, writer);
                break;
                case (int)(NetMessages.Status)32:
                ProtoWriter.WriteInt32((int)32, writer);
                break;
                case (int)(NetMessages.Status)33:
                ProtoWriter.WriteInt32((int)33, writer);
                break;
                case (int)(NetMessages.Status)34:
                ProtoWriter.WriteInt32((int)34, writer);
                break;
                case (int)(NetMessages.Status)35:
                ProtoWriter.WriteInt32((int)35, writer);
                break;
                case (int)(NetMessages.Status)36:
                ProtoWriter.WriteInt32((int)36, writer);
                break;
                case (int)(NetMessages.Status)37:
                ProtoWriter.WriteInt32((int)37, writer);
                break;
                case (int)(NetMessages.Status)38:
                ProtoWriter.WriteInt32((int)38, writer);
                break;
                case (int)(NetMessages.Status)39:
                ProtoWriter.WriteInt32((int)39, writer);
                break;
                case (int)(NetMessages.Status)40:
                ProtoWriter.WriteInt32((int)40, writer);
                break;
                case (int)(NetMessages.Status)41:
                ProtoWriter.WriteInt32((int)41, writer);
                break;
                case (int)(NetMessages.Status)42:
                ProtoWriter.WriteInt32((int)42, writer);
                break;
                case (int)(NetMessages.Status)43:
                ProtoWriter.WriteInt32((int)43, writer);
                break;
                case (int)(NetMessages.Status)44:
                ProtoWriter.WriteInt32((int)44, writer);
                break;
                case (int)(NetMessages.Status)45:
                ProtoWriter.WriteInt32((int)45, writer);
                break;
                case (int)(NetMessages.Status)46:
                ProtoWriter.WriteInt32((int)46, writer);
                break;
                case (int)(NetMessages.Status)47:
                ProtoWriter.WriteInt32((int)47, writer);
                break;
                case (int)(NetMessages.Status)48:
                ProtoWriter.WriteInt32((int)48, writer);
                break;
                case (int)(NetMessages.Status)49:
                ProtoWriter.WriteInt32((int)49, writer);
                break;
                case (int)(NetMessages.Status)50:
                ProtoWriter.WriteInt32((int)50, writer);
                break;
                case (int)(NetMessages.Status)51:
                ProtoWriter.WriteInt32((int)51, writer);
                break;
                case (int)(NetMessages.Status)52:
                ProtoWriter.WriteInt32((int)52, writer);
                break;
                case (int)(NetMessages.Status)53:
                ProtoWriter.WriteInt32((int)53, writer);
                break;
                case (int)(NetMessages.Status)54:
                ProtoWriter.WriteInt32((int)54, writer);
                break;
                case (int)(NetMessages.Status)55:
                ProtoWriter.WriteInt32((int)55, writer);
                break;
                case (int)(NetMessages.Status)56:
                ProtoWriter.WriteInt32((int)56, writer);
                break;
                case (int)(NetMessages.Status)57:
                ProtoWriter.WriteInt32((int)57, writer);
                break;
                case (int)(NetMessages.Status)58:
                ProtoWriter.WriteInt32((int)58, writer);
                break;
                case (int)(NetMessages.Status)59:
                ProtoWriter.WriteInt32((int)59, writer);
                break;
                case (int)(NetMessages.Status)60:
                ProtoWriter.WriteInt32((int)60, writer);
                break;
                case (int)(NetMessages.Status)61:
                ProtoWriter.WriteInt32((int)61, writer);
                break;
                case (int)(NetMessages.Status)62:
                ProtoWriter.WriteInt32((int)62, writer);
                break;
                case (int)(NetMessages.Status)63:
                ProtoWriter.WriteInt32((int)63, writer);
                break;
                case (int)(NetMessages.Status)64:
                ProtoWriter.WriteInt32((int)64, writer);
                break;
                case (int)(NetMessages.Status)65:
                ProtoWriter.WriteInt32((int)65, writer);
                break;
                case (int)(NetMessages.Status)66:
                ProtoWriter.WriteInt32((int)66, writer);
                break;
                case (int)(NetMessages.Status)67:
                ProtoWriter.WriteInt32((int)67, writer);
                break;
                case (int)(NetMessages.Status)68:
                ProtoWriter.WriteInt32((int)68, writer);
                break;
                case (int)(NetMessages.Status)69:
                ProtoWriter.WriteInt32((int)69, writer);
                break;
                case (int)(NetMessages.Status)70:
                ProtoWriter.WriteInt32((int)70, writer);
                break;
                case (int)(NetMessages.Status)71:
                ProtoWriter.WriteInt32((int)71, writer);
                break;
                case (int)(NetMessages.Status)72:
                ProtoWriter.WriteInt32((int)72, writer);
                break;
                case (int)(NetMessages.Status)73:
                ProtoWriter.WriteInt32((int)73, writer);
                break;
                case (int)(NetMessages.Status)74:
                ProtoWriter.WriteInt32((int)74, writer);
                break;
                case (int)(NetMessages.Status)75:
                ProtoWriter.WriteInt32((int)75, writer);
                break;
                case (int)(NetMessages.Status)76:
                ProtoWriter.WriteInt32((int)76, writer);
                break;
                case (int)(NetMessages.Status)77:
                ProtoWriter.WriteInt32((int)77, writer);
                break;
                case (int)(NetMessages.Status)78:
                ProtoWriter.WriteInt32((int)78, writer);
                break;
                case (int)(NetMessages.Status)79:
                ProtoWriter.WriteInt32((int)79, writer);
                break;
                case (int)(NetMessages.Status)80:
                ProtoWriter.WriteInt32((int)80, writer);
                break;
                case (int)(NetMessages.Status)81:
                ProtoWriter.WriteInt32((int)81, writer);
                break;
                case (int)(NetMessages.Status)82:
                ProtoWriter.WriteInt32((int)82, writer);
                break;
                case (int)(NetMessages.Status)83:
                ProtoWriter.WriteInt32((int)83, writer);
                break;
                case (int)(NetMessages.Status)84:
                ProtoWriter.WriteInt32((int)84, writer);
                break;
                case (int)(NetMessages.Status)85:
                ProtoWriter.WriteInt32((int)85, writer);
                break;
                case (int)(NetMessages.Status)86:
                ProtoWriter.WriteInt32((int)86, writer);
                break;
                case (int)(NetMessages.Status)87:
                ProtoWriter.WriteInt32((int)87, writer);
                break;
                case (int)(NetMessages.Status)88:
                ProtoWriter.WriteInt32((int)88, writer);
                break;
                case (int)(NetMessages.Status)89:
                ProtoWriter.WriteInt32((int)89, writer);
                break;
                case (int)(NetMessages.Status)90:
                ProtoWriter.WriteInt32((int)90, writer);
                break;
                case (int)(NetMessages.Status)91:
                ProtoWriter.WriteInt32((int)91, writer);
                break;
                case (int)(NetMessages.Status)92:
                ProtoWriter.WriteInt32((int)92, writer);
                break;
                case (int)(NetMessages.Status)93:
                ProtoWriter.WriteInt32((int)93, writer);
                break;
                case (int)(NetMessages.Status)94:
                ProtoWriter.WriteInt32((int)94, writer);
                break;
                case (int)(NetMessages.Status)95:
                ProtoWriter.WriteInt32((int)95, writer);
                break;
                case (int)(NetMessages.Status)96:
                ProtoWriter.WriteInt32((int)96, writer);
                break;
                case (int)(NetMessages.Status)97:
                ProtoWriter.WriteInt32((int)97, writer);
                break;
                // 98 is followed by 100, so 99 is not listed and reaches the default branch.
                case (int)(NetMessages.Status)98:
                ProtoWriter.WriteInt32((int)98, writer);
                break;
                case (int)(NetMessages.Status)100:
                ProtoWriter.WriteInt32((int)100, writer);
                break;
                case (int)(NetMessages.Status)101:
                ProtoWriter.WriteInt32((int)101, writer);
                break;
                // A status number outside the cases above, including any negative value, throws
                // through protobuf-net instead of being written as an arbitrary integer.
                default:
                ProtoWriter.ThrowEnumException(writer, status);
                break;
            }
            // player_id is optional, and the Specified flag, not the value, decides presence. An
            // id of 0 with the flag set is still written, while a nonzero id with the flag clear
            // is left out.
            if(value.player_idSpecified)
            {
                uint playerId = value.player_id;
                // The tag is (2 << 3) | 0 = 0x10. For example, player_id 300 writes 0x10 0xAC
                // 0x02: 300 needs two seven-bit varint groups, the low group 0x2C with the
                // continuation bit giving 0xAC, then 0x02.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(playerId, writer);
            }
            // Fields this code had no case for when the object was read are written back here,
            // after the known ones, so an object read and written again keeps them. When no
            // extension data is stored, this writes nothing.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads fields until the end of the current message and returns the populated object. If
        /// value is non-null, its members are overwritten only where the stream carries them, so
        /// this also merges. If value is null, a new instance is created the first time a field is
        /// seen, or at the end for an empty message, so the result is never null.
        /// </summary>
        private static NetMessages.AmpRegisterPlayerResponse Read(NetMessages.AmpRegisterPlayerResponse value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns the next tag's field number, and 0 at the end of the message
            // or stream; field numbers are positive, so the loop stops there. Fields may arrive in
            // any order and may repeat, and a later occurrence overwrites an earlier one.
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    // Field 1 carries status.
                    case 1:
                    // The instance is created on demand, and this check is repeated in every
                    // branch so that an object exists before any member is set. NoteObject
                    // registers the new object with the reader.
                    if((object)value == null)
                    {
                        value = new NetMessages.AmpRegisterPlayerResponse();
                        ProtoReader.NoteObject(value, reader);
                    }
                    // This initial value only satisfies definite assignment. Every listed case
                    // assigns status, and the default branch throws.
                    NetMessages.Status status = default(NetMessages.Status);
                    // The value is read as a signed 32-bit varint. A negative number matches no
                    // case and is rejected.
                    int raw = reader.ReadInt32();
                    // This mirrors the list in Write: the same codes are accepted, so anything
                    // Write can emit, Read can parse. Codes 5 to 8, 10 and 99 are refused on input
                    // just as they are on output.
                    switch(raw)
                    {
                        case 0:
                        status = (NetMessages.Status)0;
                        break;
                        case 1:
                        status = (NetMessages.Status)1;
                        break;
                        case 2:
                        status = (NetMessages.Status)2;
                        break;
                        case 3:
                        status = (NetMessages.Status)3;
                        break;
                        case 4:
                        status = (NetMessages.Status)4;
                        break;
                        case 9:
                        status = (NetMessages.Status)9;
                        break;
                        case 11:
                        status = (NetMessages.Status)11;
                        break;
                        case 12:
                        status = (NetMessages.Status)12;
                        break;
                        case 13:
                        status = (NetMessages.Status)13;
                        break;
                        case 14:
                        status = (NetMessages.Status)14;
                        break;
                        case 15:
                        status = (NetMessages.Status)15;
                        break;
                        case 16:
                        status = (NetMessages.Status)16;
                        break;
                        case 17:
                        status = (NetMessages.Status)17;
                        break;
                        case 18:
                        status = (NetMessages.Status)18;
                        break;
                        case 19:
                        status = (NetMessages.Status)19;
                        break;
                        case 20:
                        status = (NetMessages.Status)20;
                        break;
                        case 21:
                        status = (NetMessages.Status)21;
                        break;
                        case 22:
                        status = (NetMessages.Status)22;
                        break;
                        case 23:
                        status = (NetMessages.Status)23;
                        break;
                        case 24:
                        status = (NetMessages.Status)24;
                        break;
                        case 25:
                        status = (NetMessages.Status)25;
                        break;
                        case 26:
                        status = (NetMessages.Status)26;
                        break;
                        case 27:
                        status = (NetMessages.Status)27;
                        break;
                        case 28:
                        status = (NetMessages.Status)28;
                        break;
                        case 29:
                        status = (NetMessages.Status)29;
                        break;
                        case 30:
                        status = (NetMessages.Status)30;
                        break;
                        case 31:
                        status = (NetMessages.Status)31;
                        break;
                        case 32:
                        status = (NetMessages.Status)32;
                        break;
                        case 33:
                        status = (NetMessages.Status)33;
                        break;
                        case 34:
                        status = (NetMessages.Status)34;
                        break;
                        case 35:
                        status = (NetMessages.Status)35;
                        break;
                        case 36:
                        status = (NetMessages.Status)36;
                        break;
                        case 37:
                        status = (NetMessages.Status)37;
                        break;
                        case 38:
                        status = (NetMessages.Status)38;
                        break;
                        case 39:
                        status = (NetMessages.Status)39;
                        break;
                        case 40:
                        status = (NetMessages.Status)40;
                        break;
                        case 41:
                        status = (NetMessages.Status)41;
                        break;
                        case 42:
                        status = (NetMessages.Status)42;
                        break;
                        case 43:
                        status = (NetMessages.Status)43;
                        break;
                        case 44:
                        status = (NetMessages.Status)44;
                        break;
                        case 45:
                        status = (NetMessages.Status)45;
                        break;
                        case 46:
                        status = (NetMessages.Status)46;
                        break;
                        case 47:
                        status = (NetMessages.Status)47;
                        break;
                        case 48:
                        status = (NetMessages.Status)48;
                        break;
                        case 49:
                        status = (NetMessages.Status)49;
                        break;
                        case 50:
                        status = (NetMessages.Status)50;
                        break;
                        case 51:
                        status = (NetMessages.Status)51;
                        break;
                        case 52:
                        status = (NetMessages.Status)52;
                        break;
                        case 53:
                        status = (NetMessages.Status)53;
                        break;
                        case 54:
                        status = (NetMessages.Status)54;
                        break;
                        case 55:
                        status = (NetMessages.Status)55;
                        break;
                        case 56:
                        status = (NetMessages.Status)56;
                        break;
                        case 57:
                        status = (NetMessages.Status)57;
                        break;
                        case 58:
                        status = (NetMessages.Status)58;
                        break;
                        case 59:
                        status = (NetMessages.Status)59;
                        break;
                        case 60:
                        status = (NetMessages.Status)60;
                        break;
                        case 61:
                        status = (NetMessages.Status)61;
                        break;
                        case 62:
                        status = (NetMessages.Status)62;
                        break;
                        case 63:
                        status = (NetMessages.Status)63;
                        break;
                        case 64:
                        status = (NetMessages.Status)64;
                        break;
                        case 65:
                        status = (NetMessages.Status)65;
                        break;
                        case 66:
                        status = (NetMessages.Status)66;
                        break;
                        case 67:
                        status = (NetMessages.Status)67;
                        break;
                        case 68:
                        status = (NetMessages.Status)68;
                        break;
                        case 69:
                        status = (NetMessages.Status)69;
                        break;
                        case 70:
                        status = (NetMessages.Status)70;
                        break;
                        case 71:
                        status = (NetMessages.Status)71;
                        break;
                        case 72:
                        status = (NetMessages.Status)72;
                        break;
                        case 73:
                        status = (NetMessages.Status)73;
                        break;
                        case 74:
                        status = (NetMessages.Status)74;
                        break;
                        case 75:
                        status = (NetMessages.Status)75;
                        break;
                        case 76:
                        status = (NetMessages.Status)76;
                        break;
                        case 77:
                        status = (NetMessages.Status)77;
                        break;
                        case 78:
                        status = (NetMessages.Status)78;
                        break;
                        case 79:
                        status = (NetMessages.Status)79;
                        break;
                        case 80:
                        status = (NetMessages.Status)80;
                        break;
                        case 81:
                        status = (NetMessages.Status)81;
                        break;
                        case 82:
                        status = (NetMessages.Status)82;
                        break;
                        case 83:
                        status = (NetMessages.Status)83;
                        break;
                        case 84:
                        status = (NetMessages.Status)84;
                        break;
                        case 85:
                        status = (NetMessages.Status)85;
                        break;
                        case 86:
                        status = (NetMessages.Status)86;
                        break;
                        case 87:
                        status = (NetMessages.Status)87;
                        break;
                        case 88:
                        status = (NetMessages.Status)88;
                        break;
                        case 89:
                        status = (NetMessages.Status)89;
                        break;
                        case 90:
                        status = (NetMessages.Status)90;
                        break;
                        case 91:
                        status = (NetMessages.Status)91;
                        break;
                        case 92:
                        status = (NetMessages.Status)92;
                        break;
                        case 93:
                        status = (NetMessages.Status)93;
                        break;
                        case 94:
                        status = (NetMessages.Status)94;
                        break;
                        case 95:
                        status = (NetMessages.Status)95;
                        break;
                        case 96:
                        status = (NetMessages.Status)96;
                        break;
                        case 97:
                        status = (NetMessages.Status)97;
                        break;
                        case 98:
                        status = (NetMessages.Status)98;
                        break;
                        case 100:
                        status = (NetMessages.Status)100;
                        break;
                        case 101:
                        status = (NetMessages.Status)101;
                        break;
                        // An unlisted code throws instead of being stored, so the whole Read
                        // fails. There is no fallback to a default status.
                        default:
                        reader.ThrowEnumException(typeof(NetMessages.Status), raw);
                        break;
                    }
                    // status is assigned only after the code has matched one of the listed cases.
                    value.status = status;
                    // continue skips the unknown-field handling below, so only field numbers
                    // without a case fall through to it.
                    continue;
                    // Field 2 carries player_id as an unsigned varint.
                    case 2:
                    if((object)value == null)
                    {
                        value = new NetMessages.AmpRegisterPlayerResponse();
                        ProtoReader.NoteObject(value, reader);
                    }
                    uint playerId = reader.ReadUInt32();
                    value.player_id = playerId;
                    // Setting the flag on read means Write emits the id again on a round trip,
                    // even when the id is 0. Without it, Write would drop the id.
                    value.player_idSpecified = true;
                    continue;
                }
                // This is reached only for field numbers other than 1 and 2. The object is created
                // first so the unknown field has somewhere to be stored.
                if((object)value == null)
                {
                    value = new NetMessages.AmpRegisterPlayerResponse();
                    ProtoReader.NoteObject(value, reader);
                }
                // The unknown field is kept on the object instead of being discarded, and Write
                // appends it back through AppendExtensionData. The loop then reads the next
                // header, which relies on this call having consumed the field.
                reader.AppendExtensionData(value);
            }
            // An empty message has no fields, so the loop body never ran. Creating the object here
            // still returns an instance, with whatever its constructor sets.
            if((object)value == null)
            {
                value = new NetMessages.AmpRegisterPlayerResponse();
                ProtoReader.NoteObject(value, reader);
            }
            // The result is either the caller's instance updated in place or the one created
            // above.
            return value;
        }
        /// <summary>
        /// Serializes an AmpSendMessageRequest: match_id as field 1, always written; message as
        /// field 2, only when non-null; then retained unknown fields. As with the other Write,
        /// value must not be null and must be exactly this type.
        /// </summary>
        private static void Write(NetMessages.AmpSendMessageRequest value, ProtoWriter writer)
        {
            if((object)value.GetType() != (object)typeof(NetMessages.AmpSendMessageRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpSendMessageRequest), value.GetType());
            // There is no presence flag for match_id, so a value of 0 is still written. For
            // example, match_id 5 gives 0x08 0x05.
            uint matchId = value.match_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(matchId, writer);
            string message = value.message;
            // A null message writes nothing, so a reader leaves its own value for message
            // untouched. An empty string is still written, as 0x12 0x00.
            if(message != null)
            {
                // WireType.String is length-delimited: the tag (2 << 3) | 2 = 0x12, then the UTF-8
                // byte length as a varint, then the bytes. For example, "hi" writes 0x12 0x02 0x68
                // 0x69.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(message, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Uses the same loop as the other Read. It merges into value if one is given, otherwise
        /// creates it on the first field, keeps unknown fields, and never returns null.
        /// </summary>
        private static NetMessages.AmpSendMessageRequest Read(NetMessages.AmpSendMessageRequest value, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    case 1:
                    if((object)value == null)
                    {
                        value = new NetMessages.AmpSendMessageRequest();
                        ProtoReader.NoteObject(value, reader);
                    }
                    // match_id is read as an unsigned varint. If field 1 repeats, the last value
                    // is kept.
                    uint matchId = reader.ReadUInt32();
                    value.match_id = matchId;
                    continue;
                    case 2:
                    if((object)value == null)
                    {
                        value = new NetMessages.AmpSendMessageRequest();
                        ProtoReader.NoteObject(value, reader);
                    }
                    // Because of the null check, message is replaced only by a non-null string. An
                    // absent field 2 leaves whatever the instance already held.
                    string message = reader.ReadString();
                    if(message != null) value.message = message;
                    continue;
                }
                // Field numbers other than 1 and 2 are kept as extension data, so the Write above
                // can append them.
                if((object)value == null)
                {
                    value = new NetMessages.AmpSendMessageRequest();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            // Empty input still yields a fresh instance rather than null.
            if((object)value == null)
            {
                value = new NetMessages.AmpSendMessageRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
    }
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
