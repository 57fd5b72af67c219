/*
 * Hand-written protobuf-net encoding and decoding for three wire shapes: a response with an enum
 * status and an optional unsigned count, a ping with an unsigned tag, and a bare two-value
 * platform enum. Each Write emits its fields in field-number order through ProtoWriter and checks
 * enum values against a fixed set of accepted numbers, throwing for any other. Each Read loops
 * over field headers, creates the target lazily and passes it to NoteObject. Unknown fields go
 * into extension data, which Write appends back after the known fields.
 */
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::NetMessages.NotificationSetCategorySwitchResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass instance goes to ThrowUnexpectedSubtype
            // instead of being written with just these fields.
            if(obj.GetType() != typeof(global::NetMessages.NotificationSetCategorySwitchResponse)) ThrowUnexpectedSubtype(typeof(global::NetMessages.NotificationSetCategorySwitchResponse), obj.GetType());
            global::NetMessages.Status status = obj.status;
            // Status is always written as field 1, even when it holds the default value, because
            // it has no Specified flag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            int statusValue = (int)status;
            // The accepted numbers are 0–4, 9, 11–98, 100 and 101. For example, 10 or 99 reaches
            // ThrowEnumException after the field-1 header has already gone to the writer.
            if((statusValue >= 0 && statusValue <= 4) || statusValue == 9 || (statusValue >= 11 && statusValue <= 98) || statusValue == 100 || statusValue == 101)
            {
                ProtoBuf.ProtoWriter.WriteInt32(statusValue, dest);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
            }

            // The count is emitted only when its flag is set. A count of 0 with the flag set is
            // written, while a count of 7 with the flag clear is dropped.
            if(obj.switch_countSpecified)
            {
                uint switchCount = obj.switch_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(switchCount, dest);
            }

            // Unknown fields that Read kept in the default branch are written back here, after the
            // known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// If obj is passed in, it is filled in place and fields missing from the input keep their
        /// current values. If obj is null, an instance is created when the first field arrives.
        /// </summary>
        private static global::NetMessages.NotificationSetCategorySwitchResponse Read(global::NetMessages.NotificationSetCategorySwitchResponse obj, ProtoBuf.ProtoReader source)
        {
            global::NetMessages.Status status = default(global::NetMessages.Status);
            int fieldNumber;
            // The loop runs until ReadFieldHeader returns zero or less, which ends the message.
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1:
                        if(obj == null)
                        {
                            obj = new global::NetMessages.NotificationSetCategorySwitchResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }

                        int statusValue = source.ReadInt32();
                        // This is the same accepted set as in Write, so any status that Write can
                        // emit reads back unchanged.
                        if((statusValue >= 0 && statusValue <= 4) || statusValue == 9 || (statusValue >= 11 && statusValue <= 98) || statusValue == 100 || statusValue == 101)
                        {
                            status = (global::NetMessages.Status)statusValue;
                        }
                        else
                        {
                            source.ThrowEnumException(typeof(global::NetMessages.Status), statusValue);
                        }

                        obj.status = status;
                        break;
                    case 2:
                        if(obj == null)
                        {
                            obj = new global::NetMessages.NotificationSetCategorySwitchResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }

                        uint switchCount = source.ReadUInt32();
                        obj.switch_count = switchCount;
                        // Setting the flag makes a later Write emit field 2, even when the count
                        // read was 0.
                        obj.switch_countSpecified = true;
                        break;
                    default:
                        if(obj == null)
                        {
                            obj = new global::NetMessages.NotificationSetCategorySwitchResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }

                        // A field number other than 1 or 2 is not discarded; it is stored on obj
                        // as extension data.
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            // An empty input yields a fresh default instance rather than null.
            if(obj == null)
            {
                obj = new global::NetMessages.NotificationSetCategorySwitchResponse();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }

            return obj;
        }

        private static void Write(global::NetMessages.Ping obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(global::NetMessages.Ping)) ThrowUnexpectedSubtype(typeof(global::NetMessages.Ping), obj.GetType());
            // The tag has no Specified flag, so field 1 is written every time, including when the
            // tag is 0.
            uint tag = obj.tag;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tag, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        private static global::NetMessages.Ping Read(global::NetMessages.Ping obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1:
                        if(obj == null)
                        {
                            obj = new global::NetMessages.Ping();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }

                        uint tag = source.ReadUInt32();
                        obj.tag = tag;
                        break;
                    default:
                        if(obj == null)
                        {
                            obj = new global::NetMessages.Ping();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }

                        source.AppendExtensionData(obj);
                        break;
                }
            }

            if(obj == null)
            {
                obj = new global::NetMessages.Ping();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }

            return obj;
        }

        /// <summary>
        /// The enum is written as a field-1 varint, and only the values 0 and 1 pass the check.
        /// </summary>
        private static void Write(global::NetMessages.PlatformType obj, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            int platformValue = (int)obj;
            if(platformValue == 0 || platformValue == 1)
            {
                ProtoBuf.ProtoWriter.WriteInt32(platformValue, dest);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            }
        }

        /// <summary>
        /// The incoming obj is ignored. A single int32 is read with no field-header loop, so the
        /// reader must already be on the value.
        /// </summary>
        private static global::NetMessages.PlatformType Read(global::NetMessages.PlatformType obj, ProtoBuf.ProtoReader source)
        {
            global::NetMessages.PlatformType platform = default(global::NetMessages.PlatformType);
            int platformValue = source.ReadInt32();
            if(platformValue == 0 || platformValue == 1)
            {
                platform = (global::NetMessages.PlatformType)platformValue;
            }
            else
            {
                // For values outside 0 and 1 the reader throws; otherwise the default-initialised
                // platform is replaced by the cast value.
                source.ThrowEnumException(typeof(global::NetMessages.PlatformType), platformValue);
            }

            return platform;
        }
    }
}
