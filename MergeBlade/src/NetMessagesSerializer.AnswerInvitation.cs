/*
 * Converts three network message types to and from the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter directly instead of reflection. The two Read methods walk field
 * headers in a loop, create the target message lazily on first need, copy known fields into it and
 * keep unknown fields as extension data. The Write methods reject subclasses, emit each known
 * field as a tag followed by its value, then append any stored extension data. The status enum is
 * read and written through matching switches that accept one fixed set of integers, so values
 * outside that set fail in both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes an AmpUpdateGameProgressResponse from the reader, filling the passed-in instance
        /// when one is given or creating a new one otherwise. Field 1 holds the status; every other
        /// field number is kept as extension data. The result is never null, because an instance is
        /// created even when the input holds no fields at all.
        /// </summary>
        private static NetMessages.AmpUpdateGameProgressResponse Read(NetMessages.AmpUpdateGameProgressResponse message,
            ProtoBuf.ProtoReader reader)
        {
            // Declared outside the loop and starting at the enum's zero value, this local is
            // copied into the message only when field 1 arrives. If field 1 never appears,
            // message.status keeps whatever value the instance already held.
            NetMessages.Status status = default(NetMessages.Status);
            int fieldNumber;
            // ReadFieldHeader yields the next field number and returns zero once the message's
            // data is used up. That ends the loop, so each field is handled once, in the order it
            // appears on the wire.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    // The instance is created only when a field actually needs it. NoteObject
                    // registers the new object with the reader before any of its members are
                    // filled.
                    if (message == null)
                        ProtoBuf.ProtoReader.NoteObject(message = new NetMessages.AmpUpdateGameProgressResponse(), reader);
                    // The enum arrives as a plain varint integer and is checked against the
                    // accepted values below before it is cast. A negative or very large number
                    // never reaches the message because it has no matching case.
                    int enumInt32 = reader.ReadInt32();
                    switch (enumInt32)
                    {
                        // Any integer without a case, for example 5, 10 or 99, is passed to
                        // ThrowEnumException, which raises an exception naming the Status type and
                        // the bad value. The read stops there and message.status is not changed.
                        default:
                            reader.ThrowEnumException(typeof(NetMessages.Status), enumInt32);
                            break;
                        // Each case casts the integer unchanged. The list of accepted values is 0
                        // to 4, 9, 11 to 98, 100 and 101. The switch in the
                        // AnswerInvitationResponse writer below accepts exactly the same set, so a
                        // value this method reads can be written again.
                        case 0:
                            status = (NetMessages.Status) 0;
                            break;
                        case 1:
                            status = (NetMessages.Status) 1;
                            break;
                        case 2:
                            status = (NetMessages.Status) 2;
                            break;
                        case 3:
                            status = (NetMessages.Status) 3;
                            break;
                        case 4:
                            status = (NetMessages.Status) 4;
                            break;
                        // The accepted values jump from 4 straight to 9, so 5 through 8 fall into
                        // the default branch.
                        case 9:
                            status = (NetMessages.Status) 9;
                            break;
                        // 10 has no case, and from 11 the accepted values run without a gap up to
                        // 98.
                        case 11:
                            status = (NetMessages.Status) 11;
                            break;
                        case 12:
                            status = (NetMessages.Status) 12;
                            break;
                        case 13:
                            status = (NetMessages.Status) 13;
                            break;
                        case 14:
                            status = (NetMessages.Status) 14;
                            break;
                        case 15:
                            status = (NetMessages.Status) 15;
                            break;
                        case 16:
                            status = (NetMessages.Status) 16;
                            break;
                        case 17:
                            status = (NetMessages.Status) 17;
                            break;
                        case 18:
                            status = (NetMessages.Status) 18;
                            break;
                        case 19:
                            status = (NetMessages.Status) 19;
                            break;
                        case 20:
                            status = (NetMessages.Status) 20;
                            break;
                        case 21:
                            status = (NetMessages.Status) 21;
                            break;
                        case 22:
                            status = (NetMessages.Status) 22;
                            break;
                        case 23:
                            status = (NetMessages.Status) 23;
                            break;
                        case 24:
                            status = (NetMessages.Status) 24;
                            break;
                        case 25:
                            status = (NetMessages.Status) 25;
                            break;
                        case 26:
                            status = (NetMessages.Status) 26;
                            break;
                        case 27:
                            status = (NetMessages.Status) 27;
                            break;
                        case 28:
                            status = (NetMessages.Status) 28;
                            break;
                        case 29:
                            status = (NetMessages.Status) 29;
                            break;
                        case 30:
                            status = (NetMessages.Status) 30;
                            break;
                        case 31:
                            status = (NetMessages.Status) 31;
                            break;
                        case 32:
                            status = (NetMessages.Status) 32;
                            break;
                        case 33:
                            status = (NetMessages.Status) 33;
                            break;
                        case 34:
                            status = (NetMessages.Status) 34;
                            break;
                        case 35:
                            status = (NetMessages.Status) 35;
                            break;
                        case 36:
                            status = (NetMessages.Status) 36;
                            break;
                        case 37:
                            status = (NetMessages.Status) 37;
                            break;
                        case 38:
                            status = (NetMessages.Status) 38;
                            break;
                        case 39:
                            status = (NetMessages.Status) 39;
                            break;
                        case 40:
                            status = (NetMessages.Status) 40;
                            break;
                        case 41:
                            status = (NetMessages.Status) 41;
                            break;
                        case 42:
                            status = (NetMessages.Status) 42;
                            break;
                        case 43:
                            status = (NetMessages.Status) 43;
                            break;
                        case 44:
                            status = (NetMessages.Status) 44;
                            break;
                        case 45:
                            status = (NetMessages.Status) 45;
                            break;
                        case 46:
                            status = (NetMessages.Status) 46;
                            break;
                        case 47:
                            status = (NetMessages.Status) 47;
                            break;
                        case 48:
                            status = (NetMessages.Status) 48;
                            break;
                        case 49:
                            status = (NetMessages.Status) 49;
                            break;
                        case 50:
                            status = (NetMessages.Status) 50;
                            break;
                        case 51:
                            status = (NetMessages.Status) 51;
                            break;
                        case 52:
                            status = (NetMessages.Status) 52;
                            break;
                        case 53:
                            status = (NetMessages.Status) 53;
                            break;
                        case 54:
                            status = (NetMessages.Status) 54;
                            break;
                        case 55:
                            status = (NetMessages.Status) 55;
                            break;
                        case 56:
                            status = (NetMessages.Status) 56;
                            break;
                        case 57:
                            status = (NetMessages.Status) 57;
                            break;
                        case 58:
                            status = (NetMessages.Status) 58;
                            break;
                        case 59:
                            status = (NetMessages.Status) 59;
                            break;
                        case 60:
                            status = (NetMessages.Status) 60;
                            break;
                        case 61:
                            status = (NetMessages.Status) 61;
                            break;
                        case 62:
                            status = (NetMessages.Status) 62;
                            break;
                        case 63:
                            status = (NetMessages.Status) 63;
                            break;
                        case 64:
                            status = (NetMessages.Status) 64;
                            break;
                        case 65:
                            status = (NetMessages.Status) 65;
                            break;
                        case 66:
                            status = (NetMessages.Status) 66;
                            break;
                        case 67:
                            status = (NetMessages.Status) 67;
                            break;
                        case 68:
                            status = (NetMessages.Status) 68;
                            break;
                        case 69:
                            status = (NetMessages.Status) 69;
                            break;
                        case 70:
                            status = (NetMessages.Status) 70;
                            break;
                        case 71:
                            status = (NetMessages.Status) 71;
                            break;
                        case 72:
                            status = (NetMessages.Status) 72;
                            break;
                        case 73:
                            status = (NetMessages.Status) 73;
                            break;
                        case 74:
                            status = (NetMessages.Status) 74;
                            break;
                        case 75:
                            status = (NetMessages.Status) 75;
                            break;
                        case 76:
                            status = (NetMessages.Status) 76;
                            break;
                        case 77:
                            status = (NetMessages.Status) 77;
                            break;
                        case 78:
                            status = (NetMessages.Status) 78;
                            break;
                        case 79:
                            status = (NetMessages.Status) 79;
                            break;
                        case 80:
                            status = (NetMessages.Status) 80;
                            break;
                        case 81:
                            status = (NetMessages.Status) 81;
                            break;
                        case 82:
                            status = (NetMessages.Status) 82;
                            break;
                        case 83:
                            status = (NetMessages.Status) 83;
                            break;
                        case 84:
                            status = (NetMessages.Status) 84;
                            break;
                        case 85:
                            status = (NetMessages.Status) 85;
                            break;
                        case 86:
                            status = (NetMessages.Status) 86;
                            break;
                        case 87:
                            status = (NetMessages.Status) 87;
                            break;
                        case 88:
                            status = (NetMessages.Status) 88;
                            break;
                        case 89:
                            status = (NetMessages.Status) 89;
                            break;
                        case 90:
                            status = (NetMessages.Status) 90;
                            break;
                        case 91:
                            status = (NetMessages.Status) 91;
                            break;
                        case 92:
                            status = (NetMessages.Status) 92;
                            break;
                        case 93:
                            status = (NetMessages.Status) 93;
                            break;
                        case 94:
                            status = (NetMessages.Status) 94;
                            break;
                        case 95:
                            status = (NetMessages.Status) 95;
                            break;
                        case 96:
                            status = (NetMessages.Status) 96;
                            break;
                        case 97:
                            status = (NetMessages.Status) 97;
                            break;
                        case 98:
                            status = (NetMessages.Status) 98;
                            break;
                        // 99 is absent here, so the last accepted values are 100 and 101.
                        case 100:
                            status = (NetMessages.Status) 100;
                            break;
                        case 101:
                            status = (NetMessages.Status) 101;
                            break;
                    }
                    // Assigned on every occurrence of field 1, so if the field is repeated in the
                    // input, the last value read is the one kept. For example, the bytes 08 02 08
                    // 0B leave the status at 11.
                    message.status = status;
                }
                else
                {
                    // Unknown field numbers still force the instance into existence, because the
                    // data has to be stored on it.
                    if (message == null)
                        ProtoBuf.ProtoReader.NoteObject(message = new NetMessages.AmpUpdateGameProgressResponse(), reader);
                    // The cast requires the message type to implement IExtensible. The unread
                    // field is copied into the message's extension store, so the Write methods can
                    // emit it again through AppendExtensionData.
                    reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                }
            }

            // Covers an empty payload. With no field headers, the caller still receives a
            // registered, default-valued instance instead of null.
            if (message == null)
                ProtoBuf.ProtoReader.NoteObject(message = new NetMessages.AmpUpdateGameProgressResponse(), reader);
            return message;
        }

        /// <summary>
        /// Encodes an AnswerInvitationRequest as field 1, the invitation code as a length-prefixed
        /// string, and field 2, the accept flag as a varint, followed by any extension data. It is
        /// paired with the Read overload below, which decodes the same two field numbers.
        /// </summary>
        private static void Write(NetMessages.AnswerInvitationRequest message, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance is rejected through
            // ThrowUnexpectedSubtype before any bytes are written, because fields that only the
            // subclass has could not be encoded here.
            if (message.GetType() != typeof(NetMessages.AnswerInvitationRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AnswerInvitationRequest), message.GetType());
            string invitationCode = message.invitation_code;
            // A null code is left out entirely, so a reader sees the field as absent. An empty
            // string is not null and is written as a zero-length string, for example the tag 0A
            // followed by the length 00.
            if (invitationCode != null)
            {
                // The tag combines the field number with wire type 2 for length-delimited data: (1
                // << 3) | 2 = 0x0A. WriteString then adds the UTF-8 byte length and the bytes, so
                // the code "AB" becomes 0A 02 41 42.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(invitationCode, writer);
            }

            // There is no default check, so the flag is written even when it is false. The field
            // is therefore always present on the wire.
            bool acceptInvitation = message.accept_invitation;
            {
                // Field 2 with wire type 0 gives the tag (2 << 3) | 0 = 0x10, and the boolean
                // becomes the varint 1 or 0. A request with code "AB" that accepts therefore ends
                // its known fields with 10 01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(acceptInvitation, writer);
            }
            // Extension data collected by a previous Read is appended after the known fields. This
            // keeps fields this code does not know about when a message is read and written back.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
        }

        /// <summary>
        /// Decodes an AnswerInvitationRequest field by field. When the caller passes an existing
        /// instance, fields found in the input overwrite its members and all other members are left
        /// unchanged. When no instance is passed, one is created as soon as any field appears.
        /// </summary>
        private static NetMessages.AnswerInvitationRequest Read(NetMessages.AnswerInvitationRequest message,
            ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (message == null)
                        ProtoBuf.ProtoReader.NoteObject(message = new NetMessages.AnswerInvitationRequest(), reader);
                    // ReadString consumes the length prefix and the UTF-8 bytes of field 1.
                    string invitationCode = reader.ReadString();
                    // The null guard keeps the current value if the reader yields null. An empty
                    // string on the wire is still assigned.
                    if (invitationCode != null)
                        message.invitation_code = invitationCode;
                }
                else if (fieldNumber == 2)
                {
                    if (message == null)
                        ProtoBuf.ProtoReader.NoteObject(message = new NetMessages.AnswerInvitationRequest(), reader);
                    // The varint is turned into a boolean and assigned directly, so a repeated
                    // field 2 leaves the last value read.
                    bool acceptInvitation = reader.ReadBoolean();
                    message.accept_invitation = acceptInvitation;
                }
                else
                {
                    // Any field number other than 1 or 2 is stored rather than skipped, which
                    // again requires the message type to implement IExtensible.
                    if (message == null)
                        ProtoBuf.ProtoReader.NoteObject(message = new NetMessages.AnswerInvitationRequest(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                }
            }

            // With no fields in the input, a new instance is returned holding its default code and
            // flag, so callers never receive null.
            if (message == null)
                ProtoBuf.ProtoReader.NoteObject(message = new NetMessages.AnswerInvitationRequest(), reader);
            return message;
        }

        /// <summary>
        /// Encodes an AnswerInvitationResponse, whose only known field is the status enum at field
        /// number 1, followed by any extension data.
        /// </summary>
        private static void Write(NetMessages.AnswerInvitationResponse message, ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check works as in the request writer: a subclass is rejected before
            // any bytes are written.
            if (message.GetType() != typeof(NetMessages.AnswerInvitationResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AnswerInvitationResponse),
                    message.GetType());
            // The status is written unconditionally, including the zero value, so a decoder always
            // finds field 1.
            NetMessages.Status status = message.status;
            {
                // The tag (1 << 3) | 0 = 0x08 is emitted before the switch checks the value. An
                // unlisted status therefore raises an exception only after this header is already
                // in the writer.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Each accepted status is written as its own integer. For example, status 9
                // produces the bytes 08 09, and 101 produces 08 65 because it still fits in one
                // varint byte.
                switch (status)
                {
                    // A status outside the accepted set, such as 5, 10 or 99, goes to
                    // ThrowEnumException, which raises an exception naming the value instead of
                    // writing an integer the reader would reject.
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
                        break;
                    // Zero is listed explicitly, so a default-valued status passes the check and
                    // is written as 08 00.
                    case (NetMessages.Status) 0:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case (NetMessages.Status) 1:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case (NetMessages.Status) 2:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case (NetMessages.Status) 3:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case (NetMessages.Status) 4:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    // As in the reader, 5 through 8 have no case here, so those values reach the
                    // default branch.
                    case (NetMessages.Status) 9:
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    // 10 is skipped, and every value from 11 through 98 is then accepted.
                    case (NetMessages.Status) 11:
                        ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                        break;
                    case (NetMessages.Status) 12:
                        ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                        break;
                    case (NetMessages.Status) 13:
                        ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                        break;
                    case (NetMessages.Status) 14:
                        ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                        break;
                    case (NetMessages.Status) 15:
                        ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                        break;
                    case (NetMessages.Status) 16:
                        ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                        break;
                    case (NetMessages.Status) 17:
                        ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                        break;
                    case (NetMessages.Status) 18:
                        ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                        break;
                    case (NetMessages.Status) 19:
                        ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                        break;
                    case (NetMessages.Status) 20:
                        ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                        break;
                    case (NetMessages.Status) 21:
                        ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                        break;
                    case (NetMessages.Status) 22:
                        ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                        break;
                    case (NetMessages.Status) 23:
                        ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                        break;
                    case (NetMessages.Status) 24:
                        ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                        break;
                    case (NetMessages.Status) 25:
                        ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                        break;
                    case (NetMessages.Status) 26:
                        ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                        break;
                    case (NetMessages.Status) 27:
                        ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                        break;
                    case (NetMessages.Status) 28:
                        ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                        break;
                    case (NetMessages.Status) 29:
                        ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                        break;
                    case (NetMessages.Status) 30:
                        ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                        break;
                    case (NetMessages.Status) 31:
                        ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                        break;
                    case (NetMessages.Status) 32:
                        ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                        break;
                    case (NetMessages.Status) 33:
                        ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                        break;
                    case (NetMessages.Status) 34:
                        ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                        break;
                    case (NetMessages.Status) 35:
                        ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                        break;
                    case (NetMessages.Status) 36:
                        ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                        break;
                    case (NetMessages.Status) 37:
                        ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                        break;
                    case (NetMessages.Status) 38:
                        ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                        break;
                    case (NetMessages.Status) 39:
                        ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                        break;
                    case (NetMessages.Status) 40:
                        ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                        break;
                    case (NetMessages.Status) 41:
                        ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                        break;
                    case (NetMessages.Status) 42:
                        ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                        break;
                    case (NetMessages.Status) 43:
                        ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                        break;
                    case (NetMessages.Status) 44:
                        ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                        break;
                    case (NetMessages.Status) 45:
                        ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                        break;
                    case (NetMessages.Status) 46:
                        ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                        break;
                    case (NetMessages.Status) 47:
                        ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                        break;
                    case (NetMessages.Status) 48:
                        ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                        break;
                    case (NetMessages.Status) 49:
                        ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                        break;
                    case (NetMessages.Status) 50:
                        ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                        break;
                    case (NetMessages.Status) 51:
                        ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                        break;
                    case (NetMessages.Status) 52:
                        ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                        break;
                    case (NetMessages.Status) 53:
                        ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                        break;
                    case (NetMessages.Status) 54:
                        ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                        break;
                    case (NetMessages.Status) 55:
                        ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                        break;
                    case (NetMessages.Status) 56:
                        ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                        break;
                    case (NetMessages.Status) 57:
                        ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                        break;
                    case (NetMessages.Status) 58:
                        ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                        break;
                    case (NetMessages.Status) 59:
                        ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                        break;
                    case (NetMessages.Status) 60:
                        ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                        break;
                    case (NetMessages.Status) 61:
                        ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                        break;
                    case (NetMessages.Status) 62:
                        ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                        break;
                    case (NetMessages.Status) 63:
                        ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                        break;
                    case (NetMessages.Status) 64:
                        ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                        break;
                    case (NetMessages.Status) 65:
                        ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                        break;
                    case (NetMessages.Status) 66:
                        ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                        break;
                    case (NetMessages.Status) 67:
                        ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                        break;
                    case (NetMessages.Status) 68:
                        ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                        break;
                    case (NetMessages.Status) 69:
                        ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                        break;
                    case (NetMessages.Status) 70:
                        ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                        break;
                    case (NetMessages.Status) 71:
                        ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                        break;
                    case (NetMessages.Status) 72:
                        ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                        break;
                    case (NetMessages.Status) 73:
                        ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                        break;
                    case (NetMessages.Status) 74:
                        ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                        break;
                    case (NetMessages.Status) 75:
                        ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                        break;
                    case (NetMessages.Status) 76:
                        ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                        break;
                    case (NetMessages.Status) 77:
                        ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                        break;
                    case (NetMessages.Status) 78:
                        ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                        break;
                    case (NetMessages.Status) 79:
                        ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                        break;
                    case (NetMessages.Status) 80:
                        ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                        break;
                    case (NetMessages.Status) 81:
                        ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                        break;
                    case (NetMessages.Status) 82:
                        ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                        break;
                    case (NetMessages.Status) 83:
                        ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                        break;
                    case (NetMessages.Status) 84:
                        ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                        break;
                    case (NetMessages.Status) 85:
                        ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                        break;
                    case (NetMessages.Status) 86:
                        ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                        break;
                    case (NetMessages.Status) 87:
                        ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                        break;
                    case (NetMessages.Status) 88:
                        ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                        break;
                    case (NetMessages.Status) 89:
                        ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                        break;
                    case (NetMessages.Status) 90:
                        ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                        break;
                    case (NetMessages.Status) 91:
                        ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                        break;
                    case (NetMessages.Status) 92:
                        ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                        break;
                    case (NetMessages.Status) 93:
                        ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                        break;
                    case (NetMessages.Status) 94:
                        ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                        break;
                    case (NetMessages.Status) 95:
                        ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                        break;
                    case (NetMessages.Status) 96:
                        ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                        break;
                    case (NetMessages.Status) 97:
                        ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                        break;
                    case (NetMessages.Status) 98:
                        ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                        break;
                    // 99 is absent, so after 98 the only accepted values are 100 and 101.
                    case (NetMessages.Status) 100:
                        ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                        break;
                    case (NetMessages.Status) 101:
                        ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                        break;
                }
            }
            // Stored unknown fields follow the status, mirroring the request writer. The cast
            // requires the response type to implement IExtensible.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
        }
    }
}
