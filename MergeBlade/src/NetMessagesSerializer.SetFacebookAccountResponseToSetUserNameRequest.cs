/*
 * Converts three `NetMessages` types to and from the protobuf wire format with `ProtoBuf` readers
 * and writers: `SetFacebookAccountRequest` (read only), `SetFacebookAccountResponse` (write and
 * read) and `SetUserNameRequest` (write and read). Each Read method takes an optional existing
 * instance and a reader, walks field headers until the reader reports none, and creates the object
 * the first time it is needed. Each Write method first rejects subclasses, then writes the known
 * fields in field-number order. Field numbers the code does not recognise are kept as extension
 * data on the object, so a message read and then written again keeps its unknown fields. The
 * `Status` enum is checked against the same fixed list of allowed numbers when written and when
 * read.
 */
namespace Merge.Blade {
    
    
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Fills `instance` from `source`, or builds a new object when `instance` is null, so a
        /// caller can merge wire data into an existing object. Field 1 is an unsigned 64-bit value
        /// and field 2 a string. Any other field number goes to extension data. The result is never
        /// null, even for an empty message.
        /// </summary>
        private static global::NetMessages.SetFacebookAccountRequest Read(global::NetMessages.SetFacebookAccountRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // `ReadFieldHeader` yields the next field number and returns 0 at the end of the
            // message, which ends the loop. A field number seen twice is handled again each time,
            // so for scalar fields the last value on the wire wins.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The object is created lazily, inside whichever branch meets the first
                        // field. `NoteObject` registers the new object with the reader before any
                        // of its fields are stored. The same create-and-register step is repeated
                        // in every branch and after the loop, so no path can store a field on a
                        // null instance.
                        if ((instance == null)) {
                            instance = new global::NetMessages.SetFacebookAccountRequest();;
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Reads a varint as `ulong`, so the full unsigned 64-bit range survives.
                        // For example, a wire value of 18446744073709551615 is stored unchanged
                        // rather than as a negative number.
                        ulong fb_uid = source.ReadUInt64();
                        instance.fb_uid = fb_uid;
                        continue;
                    case 2:
                        if ((instance == null)) {
                            instance = new global::NetMessages.SetFacebookAccountRequest();;
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string fb_session_key = source.ReadString();
                        // Assigns only a non-null string. If `ReadString` yields null, a value
                        // already present on a passed-in instance is left as it was.
                        if ((fb_session_key != null)) {
                            instance.fb_session_key = fb_session_key;
                        }
                        continue;
                    // Any field number other than 1 or 2 ends up here. The instance must exist
                    // first because the raw field is attached to it for a later write.
                    default:
                        if ((instance == null)) {
                            instance = new global::NetMessages.SetFacebookAccountRequest();;
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Copies the unrecognised field into the object's extension store so a
                        // later Write can emit it again. No field number is rejected here.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Reached when the message had no fields at all and no instance was passed in. A fresh
            // default object is still created and registered, so callers never receive null.
            if ((instance == null)) {
                instance = new global::NetMessages.SetFacebookAccountRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Serialises a `SetFacebookAccountResponse` as a single enum field 1 followed by any
        /// stored extension data. A subclass is refused because this method only knows this exact
        /// type's fields. A `status` value outside the allowed list makes the write throw.
        /// </summary>
        private static void Write(global::NetMessages.SetFacebookAccountResponse instance, global::ProtoBuf.ProtoWriter dest) {
            // Compares exact runtime types, so even a derived class with no extra fields triggers
            // `ThrowUnexpectedSubtype` instead of being written as its base type.
            if ((instance.GetType() != typeof(global::NetMessages.SetFacebookAccountResponse))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.SetFacebookAccountResponse), instance.GetType());
            }
            // `status` is written every time, with no check for the default value. A zero status
            // therefore still produces a field header plus the value 0 on the wire.
            global::NetMessages.Status status = instance.status;
            // Enums travel as varints, so the header uses `WireType.Variant` before the numeric
            // value is written.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each allowed numeric value of `Status` is written as that same integer. The accepted
            // set is 0 to 4, 9, 11 to 98, 100 and 101. Example: a status of 42 reaches `case 42`
            // and writes 42. A status of 5, 10 or 99 has no case and goes to the default branch.
            switch (((int)(status))) {
                case 0:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case 1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case 2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case 3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case 4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case 9:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                case 11:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                    break;
                case 12:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                    break;
                case 13:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                    break;
                case 14:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                    break;
                case 15:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                    break;
                case 16:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                    break;
                case 17:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                    break;
                case 18:
                    global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                    break;
                case 19:
                    global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                    break;
                case 20:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                    break;
                case 21:
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                    break;
                case 22:
                    global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                    break;
                case 23:
                    global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                    break;
                case 24:
                    global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                    break;
                case 25:
                    global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                    break;
                case 26:
                    global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                    break;
                case 27:
                    global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                    break;
                case 28:
                    global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                    break;
                case 29:
                    global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                    break;
                case 30:
                    global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                    break;
                case 31:
                    global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                    break;
                case 32:
                    global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                    break;
                case 33:
                    global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                    break;
                case 34:
                    global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                    break;
                case 35:
                    global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                    break;
                case 36:
                    global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                    break;
                case 37:
                    global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                    break;
                case 38:
                    global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                    break;
                case 39:
                    global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                    break;
                case 40:
                    global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                    break;
                case 41:
                    global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                    break;
                case 42:
                    global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                    break;
                case 43:
                    global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                    break;
                case 44:
                    global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                    break;
                case 45:
                    global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                    break;
                case 46:
                    global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
                    break;
                case 47:
                    global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
                    break;
                case 48:
                    global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
                    break;
                case 49:
                    global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
                    break;
                case 50:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                    break;
                case 51:
                    global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                    break;
                case 52:
                    global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                    break;
                case 53:
                    global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                    break;
                case 54:
                    global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                    break;
                case 55:
                    global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                    break;
                case 56:
                    global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
                    break;
                case 57:
                    global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
                    break;
                case 58:
                    global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
                    break;
                case 59:
                    global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
                    break;
                case 60:
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
                    break;
                case 61:
                    global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
                    break;
                case 62:
                    global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
                    break;
                case 63:
                    global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
                    break;
                case 64:
                    global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
                    break;
                case 65:
                    global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
                    break;
                case 66:
                    global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
                    break;
                case 67:
                    global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
                    break;
                case 68:
                    global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
                    break;
                case 69:
                    global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
                    break;
                case 70:
                    global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
                    break;
                case 71:
                    global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
                    break;
                case 72:
                    global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
                    break;
                case 73:
                    global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
                    break;
                case 74:
                    global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
                    break;
                case 75:
                    global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
                    break;
                case 76:
                    global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
                    break;
                case 77:
                    global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
                    break;
                case 78:
                    global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
                    break;
                case 79:
                    global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
                    break;
                case 80:
                    global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
                    break;
                case 81:
                    global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
                    break;
                case 82:
                    global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
                    break;
                case 83:
                    global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
                    break;
                case 84:
                    global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
                    break;
                case 85:
                    global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
                    break;
                case 86:
                    global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
                    break;
                case 87:
                    global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
                    break;
                case 88:
                    global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
                    break;
                case 89:
                    global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
                    break;
                case 90:
                    global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
                    break;
                case 91:
                    global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
                    break;
                case 92:
                    global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
                    break;
                case 93:
                    global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
                    break;
                case 94:
                    global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
                    break;
                case 95:
                    global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
                    break;
                case 96:
                    global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
                    break;
                case 97:
                    global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
                    break;
                case 98:
                    global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
                    break;
                case 100:
                    global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                    break;
                case 101:
                    global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                    break;
                // Numbers outside the list above are reported through `ThrowEnumException` rather
                // than written. This keeps Write in step with Read, which rejects the same
                // numbers.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
                    break;
            }
            // Extension data is written after the known field. Any unknown fields captured by an
            // earlier Read are sent on unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a `SetFacebookAccountResponse`, creating the object on demand as in the other Read
        /// methods. Field 1 is decoded as an enum and checked against the allowed list. Every other
        /// field number is kept as extension data.
        /// </summary>
        private static global::NetMessages.SetFacebookAccountResponse Read(global::NetMessages.SetFacebookAccountResponse instance, global::ProtoBuf.ProtoReader source) {
            // Holds the most recently decoded enum. It starts at the type's default and is only
            // changed by a value that passes the check below.
            global::NetMessages.Status status = default(global::NetMessages.Status);
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((instance == null)) {
                            instance = new global::NetMessages.SetFacebookAccountResponse();;
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The enum arrives as a plain 32-bit integer and is validated before it is
                        // cast. This is so an arbitrary number is never stored as a `Status`.
                        int __enum = source.ReadInt32();
                        // This list must match the one in Write. If a value is added to one switch
                        // but not the other, a status could be written but not read back, or the
                        // reverse. Example: 100 is cast and kept, while 99 goes to the default
                        // branch.
                        switch (__enum) {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 9:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 25:
                            case 26:
                            case 27:
                            case 28:
                            case 29:
                            case 30:
                            case 31:
                            case 32:
                            case 33:
                            case 34:
                            case 35:
                            case 36:
                            case 37:
                            case 38:
                            case 39:
                            case 40:
                            case 41:
                            case 42:
                            case 43:
                            case 44:
                            case 45:
                            case 46:
                            case 47:
                            case 48:
                            case 49:
                            case 50:
                            case 51:
                            case 52:
                            case 53:
                            case 54:
                            case 55:
                            case 56:
                            case 57:
                            case 58:
                            case 59:
                            case 60:
                            case 61:
                            case 62:
                            case 63:
                            case 64:
                            case 65:
                            case 66:
                            case 67:
                            case 68:
                            case 69:
                            case 70:
                            case 71:
                            case 72:
                            case 73:
                            case 74:
                            case 75:
                            case 76:
                            case 77:
                            case 78:
                            case 79:
                            case 80:
                            case 81:
                            case 82:
                            case 83:
                            case 84:
                            case 85:
                            case 86:
                            case 87:
                            case 88:
                            case 89:
                            case 90:
                            case 91:
                            case 92:
                            case 93:
                            case 94:
                            case 95:
                            case 96:
                            case 97:
                            case 98:
                            case 100:
                            case 101:
                                status = ((global::NetMessages.Status)(__enum));
                                break;
                            default:
                                // An integer outside the allowed set is passed to
                                // `ThrowEnumException` together with the `Status` type instead of
                                // being cast to the enum.
                                source.ThrowEnumException(typeof(global::NetMessages.Status), __enum);
                                break;
                        }
                        // The validated value is copied to the instance only after the switch. A
                        // repeated field 1 overwrites any earlier status, so the last one on the
                        // wire wins.
                        global::NetMessages.Status status1 = status;
                        instance.status = status1;
                        continue;
                    // Every field number other than 1 is kept rather than dropped, so a response
                    // carrying extra fields can be read and written again without losing them.
                    default:
                        if ((instance == null)) {
                            instance = new global::NetMessages.SetFacebookAccountResponse();;
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // With an empty message and no instance passed in, the result is a new object whose
            // `status` is whatever its constructor leaves. No field value is read here.
            if ((instance == null)) {
                instance = new global::NetMessages.SetFacebookAccountResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Serialises `SetUserNameRequest` as one optional string field followed by extension data,
        /// after the same exact-type check as the other Write method.
        /// </summary>
        private static void Write(global::NetMessages.SetUserNameRequest instance, global::ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(global::NetMessages.SetUserNameRequest))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.SetUserNameRequest), instance.GetType());
            }
            string user_name = instance.user_name;
            // A null `user_name` produces no bytes at all, neither header nor value. Reading such
            // a message back leaves `user_name` at the new object's default.
            if ((user_name != null)) {
                // Strings are length-prefixed, hence `WireType.String`. An empty but non-null name
                // is still written, as a header with a zero length.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(user_name, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a `SetUserNameRequest`: field 1 is the user name and any other field number goes
        /// to extension data. Passing an existing instance merges into it instead of creating a new
        /// object.
        /// </summary>
        private static global::NetMessages.SetUserNameRequest Read(global::NetMessages.SetUserNameRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((instance == null)) {
                            instance = new global::NetMessages.SetUserNameRequest();;
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string user_name = source.ReadString();
                        // Only a non-null result replaces `user_name`. With a passed-in instance,
                        // a null read keeps the old name.
                        if ((user_name != null)) {
                            instance.user_name = user_name;
                        }
                        continue;
                    default:
                        if ((instance == null)) {
                            instance = new global::NetMessages.SetUserNameRequest();;
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unrecognised fields are stored on the instance so that Write can emit
                        // them again.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty message still yields a registered, non-null object, matching the other Read
            // methods.
            if ((instance == null)) {
                instance = new global::NetMessages.SetUserNameRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
