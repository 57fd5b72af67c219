/*
 * Reads a group-dissolve response and writes and reads a resource-download request (plus its
 * two-valued authorization enum) in protobuf wire format on top of protobuf-net's ProtoReader and
 * ProtoWriter. Each Read method loops over field headers until the reader reports the end of the
 * message. It creates the target object lazily, the first time any field or the end is reached,
 * and registers it with the reader through NoteObject. Each Write method emits field headers and
 * values in field-number order and finishes with any extension data kept from an earlier read.
 * Enum values are checked against an explicit list both ways, and anything outside it is rejected
 * through ThrowEnumException instead of being passed through.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


#pragma warning disable CS1591, CS0612, CS3021
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// Fills an existing response or creates one, using the single known field 1 as the status
        /// and keeping every other field as extension data so it can be written back unchanged.
        /// </summary>
        private static global::NetMessages.DissolveGroupResponse Read(global::NetMessages.DissolveGroupResponse value, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 once the message (or the enclosing length-limited section)
            // is exhausted, which ends the loop; any positive number is the field tag of the next
            // value.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created inside each case, not before the loop, so an
                            // existing value passed in by the caller is kept and merged into. The
                            // new object is registered with the reader right away, before any of
                            // its fields are set.
                            if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DissolveGroupResponse(), reader);
                            global::NetMessages.Status tmp = default;
                            // The status arrives as a plain varint int32; the switch below is the
                            // only gate between that raw number and the enum.
                            int raw = reader.ReadInt32();
                            switch (raw)
                            {
                                case 0: tmp = (global::NetMessages.Status)0; break;
                                case 1: tmp = (global::NetMessages.Status)1; break;
                                case 2: tmp = (global::NetMessages.Status)2; break;
                                case 3: tmp = (global::NetMessages.Status)3; break;
                                case 4: tmp = (global::NetMessages.Status)4; break;
                                case 9: tmp = (global::NetMessages.Status)9; break;
                                case 11: tmp = (global::NetMessages.Status)11; break;
                                case 12: tmp = (global::NetMessages.Status)12; break;
                                case 13: tmp = (global::NetMessages.Status)13; break;
                                case 14: tmp = (global::NetMessages.Status)14; break;
                                case 15: tmp = (global::NetMessages.Status)15; break;
                                case 16: tmp = (global::NetMessages.Status)16; break;
                                case 17: tmp = (global::NetMessages.Status)17; break;
                                case 18: tmp = (global::NetMessages.Status)18; break;
                                case 19: tmp = (global::NetMessages.Status)19; break;
                                case 20: tmp = (global::NetMessages.Status)20; break;
                                case 21: tmp = (global::NetMessages.Status)21; break;
                                case 22: tmp = (global::NetMessages.Status)22; break;
                                case 23: tmp = (global::NetMessages.Status)23; break;
                                case 24: tmp = (global::NetMessages.Status)24; break;
                                case 25: tmp = (global::NetMessages.Status)25; break;
                                case 26: tmp = (global::NetMessages.Status)26; break;
                                case 27: tmp = (global::NetMessages.Status)27; break;
                                case 28: tmp = (global::NetMessages.Status)28; break;
                                case 29: tmp = (global::NetMessages.Status)29; break;
                                case 30: tmp = (global::NetMessages.Status)30; break;
                                case 31: tmp = (global::NetMessages.Status)31; break;
                                case 32: tmp = (global::NetMessages.Status)32; break;
                                case 33: tmp = (global::NetMessages.Status)33; break;
                                case 34: tmp = (global::NetMessages.Status)34; break;
                                case 35: tmp = (global::NetMessages.Status)35; break;
                                case 36: tmp = (global::NetMessages.Status)36; break;
                                case 37: tmp = (global::NetMessages.Status)37; break;
                                case 38: tmp = (global::NetMessages.Status)38; break;
                                case 39: tmp = (global::NetMessages.Status)39; break;
                                case 40: tmp = (global::NetMessages.Status)40; break;
                                case 41: tmp = (global::NetMessages.Status)41; break;
                                case 42: tmp = (global::NetMessages.Status)42; break;
                                case 43: tmp = (global::NetMessages.Status)43; break;
                                case 44: tmp = (global::NetMessages.Status)44; break;
                                case 45: tmp = (global::NetMessages.Status)45; break;
                                case 46: tmp = (global::NetMessages.Status)46; break;
                                case 47: tmp = (global::NetMessages.Status)47; break;
                                case 48: tmp = (global::NetMessages.Status)48; break;
                                case 49: tmp = (global::NetMessages.Status)49; break;
                                case 50: tmp = (global::NetMessages.Status)50; break;
                                case 51: tmp = (global::NetMessages.Status)51; break;
                                case 52: tmp = (global::NetMessages.Status)52; break;
                                case 53: tmp = (global::NetMessages.Status)53; break;
                                case 54: tmp = (global::NetMessages.Status)54; break;
                                case 55: tmp = (global::NetMessages.Status)55; break;
                                case 56: tmp = (global::NetMessages.Status)56; break;
                                case 57: tmp = (global::NetMessages.Status)57; break;
                                case 58: tmp = (global::NetMessages.Status)58; break;
                                case 59: tmp = (global::NetMessages.Status)59; break;
                                case 60: tmp = (global::NetMessages.Status)60; break;
                                case 61: tmp = (global::NetMessages.Status)61; break;
                                case 62: tmp = (global::NetMessages.Status)62; break;
                                case 63: tmp = (global::NetMessages.Status)63; break;
                                case 64: tmp = (global::NetMessages.Status)64; break;
                                case 65: tmp = (global::NetMessages.Status)65; break;
                                case 66: tmp = (global::NetMessages.Status)66; break;
                                case 67: tmp = (global::NetMessages.Status)67; break;
                                case 68: tmp = (global::NetMessages.Status)68; break;
                                case 69: tmp = (global::NetMessages.Status)69; break;
                                case 70: tmp = (global::NetMessages.Status)70; break;
                                case 71: tmp = (global::NetMessages.Status)71; break;
                                case 72: tmp = (global::NetMessages.Status)72; break;
                                case 73: tmp = (global::NetMessages.Status)73; break;
                                case 74: tmp = (global::NetMessages.Status)74; break;
                                case 75: tmp = (global::NetMessages.Status)75; break;
                                case 76: tmp = (global::NetMessages.Status)76; break;
                                case 77: tmp = (global::NetMessages.Status)77; break;
                                case 78: tmp = (global::NetMessages.Status)78; break;
                                case 79: tmp = (global::NetMessages.Status)79; break;
                                case 80: tmp = (global::NetMessages.Status)80; break;
                                case 81: tmp = (global::NetMessages.Status)81; break;
                                case 82: tmp = (global::NetMessages.Status)82; break;
                                case 83: tmp = (global::NetMessages.Status)83; break;
                                case 84: tmp = (global::NetMessages.Status)84; break;
                                case 85: tmp = (global::NetMessages.Status)85; break;
                                case 86: tmp = (global::NetMessages.Status)86; break;
                                case 87: tmp = (global::NetMessages.Status)87; break;
                                case 88: tmp = (global::NetMessages.Status)88; break;
                                case 89: tmp = (global::NetMessages.Status)89; break;
                                case 90: tmp = (global::NetMessages.Status)90; break;
                                case 91: tmp = (global::NetMessages.Status)91; break;
                                case 92: tmp = (global::NetMessages.Status)92; break;
                                case 93: tmp = (global::NetMessages.Status)93; break;
                                case 94: tmp = (global::NetMessages.Status)94; break;
                                case 95: tmp = (global::NetMessages.Status)95; break;
                                case 96: tmp = (global::NetMessages.Status)96; break;
                                case 97: tmp = (global::NetMessages.Status)97; break;
                                case 98: tmp = (global::NetMessages.Status)98; break;
                                case 100: tmp = (global::NetMessages.Status)100; break;
                                case 101: tmp = (global::NetMessages.Status)101; break;
                                // Only the listed numbers are accepted (0 to 4, 9, 11 to 98, 100
                                // and 101); any other raw value, for example 5 or 99, is rejected
                                // here rather than being cast into the enum.
                                default: reader.ThrowEnumException(typeof(global::NetMessages.Status), raw); break;
                            }
                            // Repeated occurrences of field 1 overwrite each other, so the last
                            // status on the wire wins.
                            value.status = tmp;
                            break;
                        }
                    default:
                        if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DissolveGroupResponse(), reader);
                        // Unknown field numbers are not skipped and lost: their raw bytes are
                        // appended to the object's extension store, which is what lets a later
                        // Write reproduce them.
                        reader.AppendExtensionData(value);
                        break;
                }
            // Reached when the input had no fields at all; the caller still gets a non-null,
            // default-valued response rather than null.
            if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DissolveGroupResponse(), reader);
            return value;
        }
        /// <summary>
        /// Serialises a request field by field. A derived runtime type is refused outright, because
        /// only the exact declared type's fields would be written.
        /// </summary>
        private static void Write(global::NetMessages.DownloadResourceRequest value, ProtoWriter writer)
        {   if (value.GetType() != typeof(global::NetMessages.DownloadResourceRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.DownloadResourceRequest), value.GetType());
            string val1 = value.resource_id;
            // A null resource id omits field 1 entirely. Otherwise the header byte is (1 << 3) | 2
            // = 10, followed by a length-prefixed UTF-8 string.
            if (val1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(val1, writer);
            }
            global::NetMessages.DownloadResourceRequest.AuthorizationType val2 = value.authorization_type;
            // Fields 2 and 3 have no presence check and are written on every call, so a version of
            // 0 still costs a header byte (16) plus one zero byte on the wire.
            int val3 = value.resource_version;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val3, writer);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // The enum is written as its int32 number, but only 0 and 1 are known; any other value
            // stops serialisation with an enum exception after the field 3 header has already been
            // emitted.
            switch (val2)
            {
                case (global::NetMessages.DownloadResourceRequest.AuthorizationType)0: ProtoWriter.WriteInt32(0, writer); break;
                case (global::NetMessages.DownloadResourceRequest.AuthorizationType)1: ProtoWriter.WriteInt32(1, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, val2); break;
            }
            // Field 4 needs both the Specified flag and a non-null array. A flag set over a null
            // array, or an array whose flag is clear, writes nothing.
            if (value.authorization_dataSpecified)
            {
                byte[] val4 = value.authorization_data;
                if (val4 != null)
                { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteBytes(val4, writer); }
            }
            // Field 5 is gated by its Specified flag alone. For example, an index of 300 with the
            // flag set produces header byte (5 << 3) | 0 = 40 followed by the varint bytes 0xAC
            // 0x02.
            if (value.start_at_byte_indexSpecified)
            {
                uint val5 = value.start_at_byte_index;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val5, writer);
            }
            // Unknown fields captured by Read are written after all known fields, so a
            // read-then-write round trip keeps them.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a request in any field order, creating the object on first need exactly as the
        /// response reader does. Specified flags are set only for fields 4 and 5, which mirrors how
        /// Write decides whether to emit them.
        /// </summary>
        private static global::NetMessages.DownloadResourceRequest Read(global::NetMessages.DownloadResourceRequest value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DownloadResourceRequest(), reader);
                            string tmp = reader.ReadString();
                            // A null string from the reader leaves any existing resource id
                            // untouched rather than clearing it.
                            if (tmp != null) value.resource_id = tmp;
                            break;
                        }
                    case 2:
                        {
                            if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DownloadResourceRequest(), reader);
                            // Field 2 is read as a signed varint, matching the WriteInt32 call on
                            // the write side.
                            int tmp = reader.ReadInt32();
                            value.resource_version = tmp;
                            break;
                        }
                    case 3:
                        {
                            if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DownloadResourceRequest(), reader);
                            // Starts at the enum's default so the local has a value on every path;
                            // only raw values 0 and 1 get past the switch.
                            global::NetMessages.DownloadResourceRequest.AuthorizationType tmp = default(global::NetMessages.DownloadResourceRequest.AuthorizationType);
                            int raw = reader.ReadInt32();
                            switch (raw)
                            {
                                case 0: tmp = (global::NetMessages.DownloadResourceRequest.AuthorizationType)0; break;
                                case 1: tmp = (global::NetMessages.DownloadResourceRequest.AuthorizationType)1; break;
                                default: reader.ThrowEnumException(typeof(global::NetMessages.DownloadResourceRequest.AuthorizationType), raw); break;
                            }
                            value.authorization_type = tmp;
                            break;
                        }
                    case 4:
                        {
                            if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DownloadResourceRequest(), reader);
                            // The current array is handed to AppendBytes, so a second occurrence
                            // of field 4 is added to the bytes already read instead of replacing
                            // them.
                            byte[] tmp = ProtoReader.AppendBytes(value.authorization_data, reader);
                            if (tmp != null) value.authorization_data = tmp;
                            // The flag is set even when the reader returns null, so a later Write
                            // still checks the array itself before emitting field 4.
                            value.authorization_dataSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DownloadResourceRequest(), reader);
                            uint tmp = reader.ReadUInt32();
                            value.start_at_byte_index = tmp;
                            // Setting the flag is what makes Write emit field 5 again; without it
                            // a read value would be dropped on the next write.
                            value.start_at_byte_indexSpecified = true;
                            break;
                        }
                    default:
                        if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DownloadResourceRequest(), reader);
                        reader.AppendExtensionData(value);
                        break;
                }
            // An empty input produces a new request with default fields and both Specified flags
            // clear.
            if (value is null) ProtoReader.NoteObject(value = new global::NetMessages.DownloadResourceRequest(), reader);
            return value;
        }
        /// <summary>
        /// Writes the enum as a standalone value, wrapped in field 1 so it forms a valid one-field
        /// message; the same 0 and 1 check as inside the request applies.
        /// </summary>
        private static void Write(global::NetMessages.DownloadResourceRequest.AuthorizationType value, ProtoWriter writer)
        {   ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case (global::NetMessages.DownloadResourceRequest.AuthorizationType)0: ProtoWriter.WriteInt32(0, writer); break;
                case (global::NetMessages.DownloadResourceRequest.AuthorizationType)1: ProtoWriter.WriteInt32(1, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        /// <summary>
        /// The incoming value parameter is ignored: the result depends only on the next int32 on
        /// the wire, and no field header is consumed here.
        /// </summary>
        private static global::NetMessages.DownloadResourceRequest.AuthorizationType Read(global::NetMessages.DownloadResourceRequest.AuthorizationType value, ProtoReader reader)
        {   global::NetMessages.DownloadResourceRequest.AuthorizationType result = default;
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0: result = (global::NetMessages.DownloadResourceRequest.AuthorizationType)0; break;
                case 1: result = (global::NetMessages.DownloadResourceRequest.AuthorizationType)1; break;
                // Values other than 0 and 1 are rejected, so the default result is never returned
                // for an unknown number.
                default: reader.ThrowEnumException(typeof(global::NetMessages.DownloadResourceRequest.AuthorizationType), raw); break;
            }
            return result;
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
