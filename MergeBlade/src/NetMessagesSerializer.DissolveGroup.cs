/*
 * Converts three NetMessages types to and from the Protocol Buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as static Read and Write overloads on the
 * NetMessagesSerializer type model. Each Read walks field headers until the reader returns 0. It
 * creates its target object the first time a field or the end of input is reached and registers it
 * with the reader before storing values, so it never returns null. Fields a Read does not know are
 * stored in the object's extension data, and each Write emits its known field and then appends
 * that extension data. Status values are checked against one fixed set in both directions: 0 to 4,
 * 9, 11 to 98, 100 and 101, and anything else raises an enum exception.
 */
namespace Merge.Blade
{
  public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills obj, or a new CreateInvitationResponse when obj is null, from the reader's current
    /// message: field 1 is status, field 2 is invitation_code, and every other field number goes to
    /// extension data. A field that is absent from the input leaves the matching member as it
    /// already was on obj, so passing an existing object merges the input into it.
    /// </summary>
    private static global::NetMessages.CreateInvitationResponse Read(global::NetMessages.CreateInvitationResponse obj, global::ProtoBuf.ProtoReader source)
    {
      // Holds the last decoded status. It is declared outside the loop and copied to obj.status
      // only when field 1 is read, so a message without field 1 never touches obj.status, and a
      // repeated field 1 keeps the last value.
      global::NetMessages.Status status = default(global::NetMessages.Status);
      int fieldNumber;
      // ReadFieldHeader returns the next field number, or 0 once the message ends, and that 0 is
      // the only way out of this loop. Every case ends with continue, so control always returns
      // here for the next header.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          // Field 1 carries the status as a varint-encoded integer.
          case 1:
            // The object is created at the first field, not before the loop, so a caller-supplied
            // obj is reused. NoteObject registers the new instance with the reader before any
            // value is stored, and the same block repeats in every branch and after the loop.
            if (obj == null)
            {
              global::NetMessages.CreateInvitationResponse created = new global::NetMessages.CreateInvitationResponse();
              global::ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            int statusValue;
            // Reads the varint as a signed 32-bit value and keeps it in statusValue, so the
            // default branch can report the exact number that was rejected.
            switch (statusValue = source.ReadInt32())
            {
              // Each accepted number maps to the Status value with the same number. The list skips
              // 5 to 8, 10 and 99, so a wire value of 12 becomes (Status)12 while a wire value of
              // 7 falls through to the default branch.
              case 0:
                status = (global::NetMessages.Status)0;
                break;
              case 1:
                status = (global::NetMessages.Status)1;
                break;
              case 2:
                status = (global::NetMessages.Status)2;
                break;
              case 3:
                status = (global::NetMessages.Status)3;
                break;
              case 4:
                status = (global::NetMessages.Status)4;
                break;
              // After 4 the next accepted value is 9, so an incoming 5, 6, 7 or 8 reaches the
              // default branch and throws.
              case 9:
                status = (global::NetMessages.Status)9;
                break;
              // 10 is absent between 9 and 11, so an incoming 10 throws. From 11 the accepted
              // numbers run without a gap up to 98.
              case 11:
                status = (global::NetMessages.Status)11;
                break;
              case 12:
                status = (global::NetMessages.Status)12;
                break;
              case 13:
                status = (global::NetMessages.Status)13;
                break;
              case 14:
                status = (global::NetMessages.Status)14;
                break;
              case 15:
                status = (global::NetMessages.Status)15;
                break;
              case 16:
                status = (global::NetMessages.Status)16;
                break;
              case 17:
                status = (global::NetMessages.Status)17;
                break;
              case 18:
                status = (global::NetMessages.Status)18;
                break;
              case 19:
                status = (global::NetMessages.Status)19;
                break;
              case 20:
                status = (global::NetMessages.Status)20;
                break;
              case 21:
                status = (global::NetMessages.Status)21;
                break;
              case 22:
                status = (global::NetMessages.Status)22;
                break;
              case 23:
                status = (global::NetMessages.Status)23;
                break;
              case 24:
                status = (global::NetMessages.Status)24;
                break;
              case 25:
                status = (global::NetMessages.Status)25;
                break;
              case 26:
                status = (global::NetMessages.Status)26;
                break;
              case 27:
                status = (global::NetMessages.Status)27;
                break;
              case 28:
                status = (global::NetMessages.Status)28;
                break;
              case 29:
                status = (global::NetMessages.Status)29;
                break;
              case 30:
                status = (global::NetMessages.Status)30;
                break;
              case 31:
                status = (global::NetMessages.Status)31;
                break;
              case 32:
                status = (global::NetMessages.Status)32;
                break;
              case 33:
                status = (global::NetMessages.Status)33;
                break;
              case 34:
                status = (global::NetMessages.Status)34;
                break;
              case 35:
                status = (global::NetMessages.Status)35;
                break;
              case 36:
                status = (global::NetMessages.Status)36;
                break;
              case 37:
                status = (global::NetMessages.Status)37;
                break;
              case 38:
                status = (global::NetMessages.Status)38;
                break;
              case 39:
                status = (global::NetMessages.Status)39;
                break;
              case 40:
                status = (global::NetMessages.Status)40;
                break;
              case 41:
                status = (global::NetMessages.Status)41;
                break;
              case 42:
                status = (global::NetMessages.Status)42;
                break;
              case 43:
                status = (global::NetMessages.Status)43;
                break;
              case 44:
                status = (global::NetMessages.Status)44;
                break;
              case 45:
                status = (global::NetMessages.Status)45;
                break;
              case 46:
                status = (global::NetMessages.Status)46;
                break;
              case 47:
                status = (global::NetMessages.Status)47;
                break;
              case 48:
                status = (global::NetMessages.Status)48;
                break;
              case 49:
                status = (global::NetMessages.Status)49;
                break;
              case 50:
                status = (global::NetMessages.Status)50;
                break;
              case 51:
                status = (global::NetMessages.Status)51;
                break;
              case 52:
                status = (global::NetMessages.Status)52;
                break;
              case 53:
                status = (global::NetMessages.Status)53;
                break;
              case 54:
                status = (global::NetMessages.Status)54;
                break;
              case 55:
                status = (global::NetMessages.Status)55;
                break;
              case 56:
                status = (global::NetMessages.Status)56;
                break;
              case 57:
                status = (global::NetMessages.Status)57;
                break;
              case 58:
                status = (global::NetMessages.Status)58;
                break;
              case 59:
                status = (global::NetMessages.Status)59;
                break;
              case 60:
                status = (global::NetMessages.Status)60;
                break;
              case 61:
                status = (global::NetMessages.Status)61;
                break;
              case 62:
                status = (global::NetMessages.Status)62;
                break;
              case 63:
                status = (global::NetMessages.Status)63;
                break;
              case 64:
                status = (global::NetMessages.Status)64;
                break;
              case 65:
                status = (global::NetMessages.Status)65;
                break;
              case 66:
                status = (global::NetMessages.Status)66;
                break;
              case 67:
                status = (global::NetMessages.Status)67;
                break;
              case 68:
                status = (global::NetMessages.Status)68;
                break;
              case 69:
                status = (global::NetMessages.Status)69;
                break;
              case 70:
                status = (global::NetMessages.Status)70;
                break;
              case 71:
                status = (global::NetMessages.Status)71;
                break;
              case 72:
                status = (global::NetMessages.Status)72;
                break;
              case 73:
                status = (global::NetMessages.Status)73;
                break;
              case 74:
                status = (global::NetMessages.Status)74;
                break;
              case 75:
                status = (global::NetMessages.Status)75;
                break;
              case 76:
                status = (global::NetMessages.Status)76;
                break;
              case 77:
                status = (global::NetMessages.Status)77;
                break;
              case 78:
                status = (global::NetMessages.Status)78;
                break;
              case 79:
                status = (global::NetMessages.Status)79;
                break;
              case 80:
                status = (global::NetMessages.Status)80;
                break;
              case 81:
                status = (global::NetMessages.Status)81;
                break;
              case 82:
                status = (global::NetMessages.Status)82;
                break;
              case 83:
                status = (global::NetMessages.Status)83;
                break;
              case 84:
                status = (global::NetMessages.Status)84;
                break;
              case 85:
                status = (global::NetMessages.Status)85;
                break;
              case 86:
                status = (global::NetMessages.Status)86;
                break;
              case 87:
                status = (global::NetMessages.Status)87;
                break;
              case 88:
                status = (global::NetMessages.Status)88;
                break;
              case 89:
                status = (global::NetMessages.Status)89;
                break;
              case 90:
                status = (global::NetMessages.Status)90;
                break;
              case 91:
                status = (global::NetMessages.Status)91;
                break;
              case 92:
                status = (global::NetMessages.Status)92;
                break;
              case 93:
                status = (global::NetMessages.Status)93;
                break;
              case 94:
                status = (global::NetMessages.Status)94;
                break;
              case 95:
                status = (global::NetMessages.Status)95;
                break;
              case 96:
                status = (global::NetMessages.Status)96;
                break;
              case 97:
                status = (global::NetMessages.Status)97;
                break;
              case 98:
                status = (global::NetMessages.Status)98;
                break;
              // 99 is absent, so the accepted values jump from 98 to 100 and 101, the highest
              // numbers accepted. An incoming 99, 102 or any negative number throws.
              case 100:
                status = (global::NetMessages.Status)100;
                break;
              case 101:
                status = (global::NetMessages.Status)101;
                break;
              // Any number outside the listed set is passed to ThrowEnumException together with
              // the Status type and the raw value. This set matches the one in the
              // DissolveGroupResponse writer below, so every status that writer accepts is also
              // accepted here.
              default:
                source.ThrowEnumException(typeof(global::NetMessages.Status), statusValue);
                break;
            }
            // The assignment comes only after the switch, so obj.status is written only on a
            // successful mapping and never holds a number from the default branch.
            obj.status = status;
            continue;
          // Field 2 carries invitation_code as a length-delimited string.
          case 2:
            if (obj == null)
            {
              global::NetMessages.CreateInvitationResponse created = new global::NetMessages.CreateInvitationResponse();
              global::ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            // If the reader returns null, the existing invitation_code is kept, but
            // invitation_codeSpecified is still set to true. The flag therefore records that field
            // 2 appeared on the wire, not that a non-null value was stored.
            string s = source.ReadString();
            if (s != null) obj.invitation_code = s;
            obj.invitation_codeSpecified = true;
            continue;
          // Unknown field numbers are handed to the reader's AppendExtensionData, which stores
          // them in obj's extension data. The loop then continues with the next header.
          default:
            if (obj == null)
            {
              global::NetMessages.CreateInvitationResponse created = new global::NetMessages.CreateInvitationResponse();
              global::ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            source.AppendExtensionData(obj);
            continue;
        }
      // Reached with obj still null only when the input held no fields at all. An empty message
      // then yields a fresh, registered CreateInvitationResponse with default members instead of
      // null.
      if (obj == null)
      {
        global::NetMessages.CreateInvitationResponse created = new global::NetMessages.CreateInvitationResponse();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Serializes a DissolveGroupRequest as field 1 holding group_id, followed by any extension
    /// data stored on obj.
    /// </summary>
    private static void Write(global::NetMessages.DissolveGroupRequest obj, global::ProtoBuf.ProtoWriter dest)
    {
      // Compares the runtime type with DissolveGroupRequest by reference, so an instance of a
      // derived type is refused through ThrowUnexpectedSubtype instead of being written with this
      // layout. obj must not be null, because GetType is called on it before anything else.
      if ((object)obj.GetType() != (object)typeof(global::NetMessages.DissolveGroupRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.DissolveGroupRequest), obj.GetType());
      // group_id is an unsigned 32-bit value and is copied into a local before the header goes
      // out.
      uint groupId = obj.group_id;
      // Field 1 is written every time, with no check for zero and no specified flag. A group_id of
      // 0 therefore still produces key byte 8 and value byte 0, while 300 produces key byte 8
      // followed by the varint bytes 0xAC 0x02.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(groupId, dest);
      // Extension data captured by an earlier Read is appended after field 1, so stored unknown
      // fields are emitted after the known one.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Works like the CreateInvitationResponse reader but with a single known field: field 1
    /// becomes group_id and every other field goes to extension data. obj may be null or an
    /// existing request to merge into.
    /// </summary>
    private static global::NetMessages.DissolveGroupRequest Read(global::NetMessages.DissolveGroupRequest obj, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        // Only field 1 is recognised, so any other number, including 2, takes the default branch.
        switch (fieldNumber)
        {
          case 1:
            // The request is created lazily and registered with NoteObject before group_id is
            // stored, as in the other reader.
            if (obj == null)
            {
              global::NetMessages.DissolveGroupRequest created = new global::NetMessages.DissolveGroupRequest();
              global::ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            // ReadUInt32 reads the varint as an unsigned 32-bit value, which matches the
            // WriteUInt32 call in the writer above. A later field 1 in the same message overwrites
            // an earlier one.
            uint groupId = source.ReadUInt32();
            obj.group_id = groupId;
            continue;
          // Unknown fields are kept in obj's extension data. The writer appends them again after
          // group_id.
          default:
            if (obj == null)
            {
              global::NetMessages.DissolveGroupRequest created = new global::NetMessages.DissolveGroupRequest();
              global::ProtoBuf.ProtoReader.NoteObject(created, source);
              obj = created;
            }
            source.AppendExtensionData(obj);
            continue;
        }
      }
      // With an empty input the loop never runs, so a new registered request with the default
      // group_id is returned instead of null.
      if (obj == null)
      {
        global::NetMessages.DissolveGroupRequest created = new global::NetMessages.DissolveGroupRequest();
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Serializes a DissolveGroupResponse as field 1 carrying status, followed by its extension
    /// data. status is written every time, including when it is 0.
    /// </summary>
    private static void Write(global::NetMessages.DissolveGroupResponse obj, global::ProtoBuf.ProtoWriter dest)
    {
      // The same exact-type check as the request writer: a derived type is refused, and obj must
      // not be null.
      if ((object)obj.GetType() != (object)typeof(global::NetMessages.DissolveGroupResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.DissolveGroupResponse), obj.GetType());
      global::NetMessages.Status status = obj.status;
      // The header is written before the value is validated, so a rejected status raises its
      // exception after field 1's key byte has already gone to dest.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Each case writes the enum's numeric value with WriteInt32, and the accepted set is the
      // same as in the reader above. For example, Status 42 produces key byte 8 and then value
      // byte 0x2A.
      switch (status)
      {
        case (global::NetMessages.Status)0:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        case (global::NetMessages.Status)1:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case (global::NetMessages.Status)2:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case (global::NetMessages.Status)3:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case (global::NetMessages.Status)4:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        // After 4 the next accepted value is 9, so a Status of 5 to 8 falls through to the default
        // branch.
        case (global::NetMessages.Status)9:
          global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
          break;
        // 10 is absent, so a Status of 10 reaches the default branch. From 11 the accepted values
        // run without a gap to 98.
        case (global::NetMessages.Status)11:
          global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
          break;
        case (global::NetMessages.Status)12:
          global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
          break;
        case (global::NetMessages.Status)13:
          global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
          break;
        case (global::NetMessages.Status)14:
          global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
          break;
        case (global::NetMessages.Status)15:
          global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
          break;
        case (global::NetMessages.Status)16:
          global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
          break;
        case (global::NetMessages.Status)17:
          global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
          break;
        case (global::NetMessages.Status)18:
          global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
          break;
        case (global::NetMessages.Status)19:
          global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
          break;
        case (global::NetMessages.Status)20:
          global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
          break;
        case (global::NetMessages.Status)21:
          global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
          break;
        case (global::NetMessages.Status)22:
          global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
          break;
        case (global::NetMessages.Status)23:
          global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
          break;
        case (global::NetMessages.Status)24:
          global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
          break;
        case (global::NetMessages.Status)25:
          global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
          break;
        case (global::NetMessages.Status)26:
          global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
          break;
        case (global::NetMessages.Status)27:
          global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
          break;
        case (global::NetMessages.Status)28:
          global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
          break;
        case (global::NetMessages.Status)29:
          global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
          break;
        case (global::NetMessages.Status)30:
          global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
          break;
        case (global::NetMessages.Status)31:
          global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
          break;
        case (global::NetMessages.Status)32:
          global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
          break;
        case (global::NetMessages.Status)33:
          global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
          break;
        case (global::NetMessages.Status)34:
          global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
          break;
        case (global::NetMessages.Status)35:
          global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
          break;
        case (global::NetMessages.Status)36:
          global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
          break;
        case (global::NetMessages.Status)37:
          global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
          break;
        case (global::NetMessages.Status)38:
          global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
          break;
        case (global::NetMessages.Status)39:
          global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
          break;
        case (global::NetMessages.Status)40:
          global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
          break;
        case (global::NetMessages.Status)41:
          global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
          break;
        case (global::NetMessages.Status)42:
          global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
          break;
        case (global::NetMessages.Status)43:
          global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
          break;
        case (global::NetMessages.Status)44:
          global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
          break;
        case (global::NetMessages.Status)45:
          global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
          break;
        case (global::NetMessages.Status)46:
          global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
          break;
        case (global::NetMessages.Status)47:
          global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
          break;
        case (global::NetMessages.Status)48:
          global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
          break;
        case (global::NetMessages.Status)49:
          global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
          break;
        case (global::NetMessages.Status)50:
          global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
          break;
        case (global::NetMessages.Status)51:
          global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
          break;
        case (global::NetMessages.Status)52:
          global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
          break;
        case (global::NetMessages.Status)53:
          global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
          break;
        case (global::NetMessages.Status)54:
          global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
          break;
        case (global::NetMessages.Status)55:
          global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
          break;
        case (global::NetMessages.Status)56:
          global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
          break;
        case (global::NetMessages.Status)57:
          global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
          break;
        case (global::NetMessages.Status)58:
          global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
          break;
        case (global::NetMessages.Status)59:
          global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
          break;
        case (global::NetMessages.Status)60:
          global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
          break;
        case (global::NetMessages.Status)61:
          global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
          break;
        case (global::NetMessages.Status)62:
          global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
          break;
        case (global::NetMessages.Status)63:
          global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
          break;
        case (global::NetMessages.Status)64:
          global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
          break;
        case (global::NetMessages.Status)65:
          global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
          break;
        case (global::NetMessages.Status)66:
          global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
          break;
        case (global::NetMessages.Status)67:
          global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
          break;
        case (global::NetMessages.Status)68:
          global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
          break;
        case (global::NetMessages.Status)69:
          global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
          break;
        case (global::NetMessages.Status)70:
          global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
          break;
        case (global::NetMessages.Status)71:
          global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
          break;
        case (global::NetMessages.Status)72:
          global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
          break;
        case (global::NetMessages.Status)73:
          global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
          break;
        case (global::NetMessages.Status)74:
          global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
          break;
        case (global::NetMessages.Status)75:
          global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
          break;
        case (global::NetMessages.Status)76:
          global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
          break;
        case (global::NetMessages.Status)77:
          global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
          break;
        case (global::NetMessages.Status)78:
          global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
          break;
        case (global::NetMessages.Status)79:
          global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
          break;
        case (global::NetMessages.Status)80:
          global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
          break;
        case (global::NetMessages.Status)81:
          global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
          break;
        case (global::NetMessages.Status)82:
          global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
          break;
        case (global::NetMessages.Status)83:
          global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
          break;
        case (global::NetMessages.Status)84:
          global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
          break;
        case (global::NetMessages.Status)85:
          global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
          break;
        case (global::NetMessages.Status)86:
          global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
          break;
        case (global::NetMessages.Status)87:
          global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
          break;
        case (global::NetMessages.Status)88:
          global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
          break;
        case (global::NetMessages.Status)89:
          global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
          break;
        case (global::NetMessages.Status)90:
          global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
          break;
        case (global::NetMessages.Status)91:
          global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
          break;
        case (global::NetMessages.Status)92:
          global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
          break;
        case (global::NetMessages.Status)93:
          global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
          break;
        case (global::NetMessages.Status)94:
          global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
          break;
        case (global::NetMessages.Status)95:
          global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
          break;
        case (global::NetMessages.Status)96:
          global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
          break;
        case (global::NetMessages.Status)97:
          global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
          break;
        case (global::NetMessages.Status)98:
          global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
          break;
        // 99 is absent, so the last accepted values are 98, 100 and 101.
        case (global::NetMessages.Status)100:
          global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
          break;
        case (global::NetMessages.Status)101:
          global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
          break;
        // Any other Status number, such as an integer cast to Status that is not in the listed
        // set, is passed to ThrowEnumException together with dest and the value.
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
          break;
      }
      // Stored extension data is appended after the status field, just as in the request writer.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
}
