/*
 * Serializes and deserializes the tournament request and response messages of NetMessages with
 * protobuf-net's ProtoWriter and ProtoReader, as one piece of the partial NetMessagesSerializer
 * type model. Each message type has a static Write overload that emits its known fields in
 * field-number order and then any stored unknown fields, and a Read overload that loops over field
 * headers until the reader reports the end of the message. Nested messages are framed with
 * StartSubItem and EndSubItem and handed to the overload for their own type, so the response
 * overloads call into those of TournamentSchedule, TournamentResult and TournamentRecord. Read
 * creates its target lazily on the first header or at the end, so an empty input still yields a
 * new instance.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// Writes the schedules as repeated field 1 and the percentiles as repeated field 2, then
        /// the extension data; the caller owns framing of this message itself.
        /// </summary>
        private static void Write(NetMessages.TournamentGetPreviousResponse obj, ProtoWriter dest)
        {
            // Only the exact type is accepted: a subclass instance goes to ThrowUnexpectedSubtype
            // because its extra members would have no place in this layout.
            if (obj.GetType() != typeof(NetMessages.TournamentGetPreviousResponse))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetPreviousResponse), obj.GetType());
            }

            {
                List<NetMessages.TournamentSchedule> list = obj.schedules;
                // A null list and an empty list both produce no bytes for field 1, so a reader
                // cannot tell the two apart.
                if (list != null)
                {
                    foreach (NetMessages.TournamentSchedule item in list)
                    {
                        // One header per element, so the list is emitted unpacked; for field 1
                        // with the length-delimited wire type the header encodes as the single
                        // byte 0x0A ((1 << 3) | 2).
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        // StartSubItem reserves a length prefix that EndSubItem fills in once the
                        // nested schedule has been written, so the calls must stay paired around
                        // the inner Write.
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                List<float> list = obj.percentiles;
                if (list != null)
                {
                    foreach (float item in list)
                    {
                        // Floats are also written one header per element; each takes the header
                        // byte 0x15 ((2 << 3) | 5) plus four bytes, so a list of two percentiles
                        // costs ten bytes.
                        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                        ProtoWriter.WriteSingle(item, dest);
                    }
                }
            }
            // Re-emits unknown fields captured by an earlier Read after the known fields, so data
            // from a newer schema survives a read-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads fields into obj, or into a new instance when obj is null; the returned object is
        /// the one the caller must use, since it may differ from the argument.
        /// </summary>
        private static NetMessages.TournamentGetPreviousResponse Read(NetMessages.TournamentGetPreviousResponse obj, ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends
            // the loop; field numbers are always positive.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The target is created only when a field actually arrives and is
                        // registered with NoteObject so the reader can track it as the object
                        // under construction.
                        if (obj == null)
                        {
                            NetMessages.TournamentGetPreviousResponse val = new NetMessages.TournamentGetPreviousResponse();
                            ProtoReader.NoteObject(val, source);
                            obj = val;
                        }
                        // The list comes from the target if it already exists, so reading into an
                        // existing response adds the decoded schedules after the ones already
                        // present.
                        List<NetMessages.TournamentSchedule> val2 = obj.schedules;
                        if (val2 == null)
                        {
                            val2 = new List<NetMessages.TournamentSchedule>();
                        }
                        // Captures the field number so the do-while can keep consuming
                        // back-to-back entries of the same repeated field without going through
                        // the outer switch again.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<NetMessages.TournamentSchedule> list = val2;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the schedule overload build a fresh object for
                            // every element instead of merging into one.
                            NetMessages.TournamentSchedule val3 = Read((NetMessages.TournamentSchedule)null, source);
                            // EndSubItem checks that the nested read stopped exactly at the length
                            // the prefix announced, and moves the reader back to the outer
                            // message.
                            ProtoReader.EndSubItem(token, source);
                            list.Add(val3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetPreviousResponse val4 = new NetMessages.TournamentGetPreviousResponse();
                            ProtoReader.NoteObject(val4, source);
                            obj = val4;
                        }
                        List<float> val5 = obj.percentiles;
                        if (val5 == null)
                        {
                            val5 = new List<float>();
                        }
                        // Accepts both encodings of a repeated float: separate Fixed32 entries, as
                        // this serializer's Write emits them, or one length-delimited packed
                        // block.
                        if (source.WireType != WireType.String)
                        {
                            // Unpacked form: the header for the first element has already been
                            // read, so the do-while reads a value first and then looks for another
                            // header with field number 2.
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                val5.Add(source.ReadSingle());
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        else
                        {
                            // Packed form: the block is opened as a sub-item and HasSubValue keeps
                            // returning true while four-byte values remain inside its length; e.g.
                            // a length of 8 yields two floats.
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                            {
                                val5.Add(source.ReadSingle());
                            }
                            ProtoReader.EndSubItem(token2, source);
                        }
                        break;
                    }
                    // Any field number other than 1 or 2 is stored as extension data on the
                    // target, which Write later re-emits unchanged.
                    default:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetPreviousResponse val6 = new NetMessages.TournamentGetPreviousResponse();
                            ProtoReader.NoteObject(val6, source);
                            obj = val6;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // Reached with obj still null only when the input held no fields at all, so an empty
            // message decodes to a default instance rather than null.
            if (obj == null)
            {
                NetMessages.TournamentGetPreviousResponse val7 = new NetMessages.TournamentGetPreviousResponse();
                ProtoReader.NoteObject(val7, source);
                obj = val7;
            }
            return obj;
        }
        /// <summary>
        /// This message has no known fields; Write only checks the exact type and re-emits stored
        /// extension data, so a fresh instance writes zero bytes.
        /// </summary>
        private static void Write(NetMessages.TournamentGetResultsRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentGetResultsRequest))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetResultsRequest), obj.GetType());
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static NetMessages.TournamentGetResultsRequest Read(NetMessages.TournamentGetResultsRequest obj, ProtoReader source)
        {
            int num;
            // Since no field number is known here, every header that arrives is kept as extension
            // data on the target.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    NetMessages.TournamentGetResultsRequest val = new NetMessages.TournamentGetResultsRequest();
                    ProtoReader.NoteObject(val, source);
                    obj = val;
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                NetMessages.TournamentGetResultsRequest val2 = new NetMessages.TournamentGetResultsRequest();
                ProtoReader.NoteObject(val2, source);
                obj = val2;
            }
            return obj;
        }
        /// <summary>
        /// Writes each result as a length-prefixed nested message under repeated field 1, followed
        /// by any stored unknown fields.
        /// </summary>
        private static void Write(NetMessages.TournamentGetResultsResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentGetResultsResponse))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetResultsResponse), obj.GetType());
            }

            {
                List<NetMessages.TournamentResult> list = obj.results;
                if (list != null)
                {
                    foreach (NetMessages.TournamentResult item in list)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        // Resolves to the TournamentResult overload, which in turn writes its
                        // nested schedule, so a response nests up to two levels of sub-items.
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes repeated field 1 into TournamentResult objects and keeps every other field as
        /// extension data, creating the target on first use.
        /// </summary>
        private static NetMessages.TournamentGetResultsResponse Read(NetMessages.TournamentGetResultsResponse obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetResultsResponse val = new NetMessages.TournamentGetResultsResponse();
                            ProtoReader.NoteObject(val, source);
                            obj = val;
                        }
                        List<NetMessages.TournamentResult> val2 = obj.results;
                        if (val2 == null)
                        {
                            val2 = new List<NetMessages.TournamentResult>();
                        }
                        // Consecutive field-1 entries are read in one pass; entries separated by
                        // another field are still collected, because the outer loop returns to
                        // this case.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<NetMessages.TournamentResult> list = val2;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each result starts from null, so one decoded entry never merges into
                            // the previous one.
                            NetMessages.TournamentResult val3 = Read((NetMessages.TournamentResult)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(val3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetResultsResponse val4 = new NetMessages.TournamentGetResultsResponse();
                            ProtoReader.NoteObject(val4, source);
                            obj = val4;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty input yields a new, empty response instead of null.
            if (obj == null)
            {
                NetMessages.TournamentGetResultsResponse val5 = new NetMessages.TournamentGetResultsResponse();
                ProtoReader.NoteObject(val5, source);
                obj = val5;
            }
            return obj;
        }
        /// <summary>
        /// Writes the four query fields of a schedules request; all four are scalars and are
        /// written even when zero.
        /// </summary>
        private static void Write(NetMessages.TournamentGetSchedulesRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentGetSchedulesRequest))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetSchedulesRequest), obj.GetType());
            }

            {
                // Unlike the list and string fields, scalars have no null check, so a genre of 0
                // still costs the two bytes 0x08 0x00.
                int num = obj.genre;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            {
                // status is a plain int here, not the TournamentStatus enum, so it is written
                // without any range check.
                int num2 = obj.status;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            {
                // Times are unsigned 64-bit varints, seven value bits per byte; e.g. 300 encodes
                // as 0xAC 0x02 after the header 0x18.
                ulong num3 = obj.start_time;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num3, dest);
            }
            {
                ulong num4 = obj.end_time;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num4, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes the four scalar fields of a schedules request; when a field repeats, the last
        /// value read wins.
        /// </summary>
        private static NetMessages.TournamentGetSchedulesRequest Read(NetMessages.TournamentGetSchedulesRequest obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // The default case comes first in this switch, but C# matches cases by value,
                    // so the position changes nothing.
                    default:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetSchedulesRequest val = new NetMessages.TournamentGetSchedulesRequest();
                            ProtoReader.NoteObject(val, source);
                            obj = val;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetSchedulesRequest val2 = new NetMessages.TournamentGetSchedulesRequest();
                            ProtoReader.NoteObject(val2, source);
                            obj = val2;
                        }
                        // Each read simply assigns, so a later occurrence of field 1 overwrites an
                        // earlier one; the local copy of the value is not used afterwards.
                        int num2 = (obj.genre = source.ReadInt32());
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetSchedulesRequest val3 = new NetMessages.TournamentGetSchedulesRequest();
                            ProtoReader.NoteObject(val3, source);
                            obj = val3;
                        }
                        int num3 = (obj.status = source.ReadInt32());
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetSchedulesRequest val4 = new NetMessages.TournamentGetSchedulesRequest();
                            ProtoReader.NoteObject(val4, source);
                            obj = val4;
                        }
                        // Reads the varint as unsigned 64-bit, matching WriteUInt64 on the write
                        // side.
                        ulong num4 = (obj.start_time = source.ReadUInt64());
                        break;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetSchedulesRequest val5 = new NetMessages.TournamentGetSchedulesRequest();
                            ProtoReader.NoteObject(val5, source);
                            obj = val5;
                        }
                        ulong num5 = (obj.end_time = source.ReadUInt64());
                        break;
                    }
                }
            }
            // A request with no fields decodes to a new instance whose four fields keep their
            // default values.
            if (obj == null)
            {
                NetMessages.TournamentGetSchedulesRequest val6 = new NetMessages.TournamentGetSchedulesRequest();
                ProtoReader.NoteObject(val6, source);
                obj = val6;
            }
            return obj;
        }
        /// <summary>
        /// Same layout as the previous-tournaments response but without percentiles: repeated
        /// schedules under field 1, then extension data.
        /// </summary>
        private static void Write(NetMessages.TournamentGetSchedulesResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentGetSchedulesResponse))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetSchedulesResponse), obj.GetType());
            }

            {
                List<NetMessages.TournamentSchedule> list = obj.schedules;
                if (list != null)
                {
                    foreach (NetMessages.TournamentSchedule item in list)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes repeated field 1 into TournamentSchedule objects and stores any other field as
        /// extension data.
        /// </summary>
        private static NetMessages.TournamentGetSchedulesResponse Read(NetMessages.TournamentGetSchedulesResponse obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetSchedulesResponse val = new NetMessages.TournamentGetSchedulesResponse();
                            ProtoReader.NoteObject(val, source);
                            obj = val;
                        }
                        List<NetMessages.TournamentSchedule> val2 = obj.schedules;
                        if (val2 == null)
                        {
                            val2 = new List<NetMessages.TournamentSchedule>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<NetMessages.TournamentSchedule> list = val2;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Hands each length-limited block to the schedule overload with a null
                            // target, so every entry becomes a separate schedule.
                            NetMessages.TournamentSchedule val3 = Read((NetMessages.TournamentSchedule)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(val3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetSchedulesResponse val4 = new NetMessages.TournamentGetSchedulesResponse();
                            ProtoReader.NoteObject(val4, source);
                            obj = val4;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // Guarantees a non-null result even when the input held no fields.
            if (obj == null)
            {
                NetMessages.TournamentGetSchedulesResponse val5 = new NetMessages.TournamentGetSchedulesResponse();
                ProtoReader.NoteObject(val5, source);
                obj = val5;
            }
            return obj;
        }
        /// <summary>
        /// Writes the requested tournament ids as repeated unsigned varints under field 1,
        /// unpacked, with header byte 0x08 before every id.
        /// </summary>
        private static void Write(NetMessages.TournamentGetWinnersRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentGetWinnersRequest))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetWinnersRequest), obj.GetType());
            }

            {
                List<uint> list = obj.tournament_ids;
                // A null id list writes nothing, the same bytes as an empty list.
                if (list != null)
                {
                    foreach (uint item in list)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(item, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes the tournament ids from either the unpacked or the packed encoding, adding them
        /// after any ids already held by the target.
        /// </summary>
        private static NetMessages.TournamentGetWinnersRequest Read(NetMessages.TournamentGetWinnersRequest obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetWinnersRequest val = new NetMessages.TournamentGetWinnersRequest();
                            ProtoReader.NoteObject(val, source);
                            obj = val;
                        }
                        List<uint> val2 = obj.tournament_ids;
                        if (val2 == null)
                        {
                            val2 = new List<uint>();
                        }
                        // A length-delimited wire type on field 1 marks a packed block; e.g. ids 1
                        // and 2 packed arrive as 0x0A 0x02 0x01 0x02, one header for both values.
                        if (source.WireType != WireType.String)
                        {
                            // Unpacked ids each carry their own header, so the loop keeps reading
                            // while the next header is still field 1.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                val2.Add(source.ReadUInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Inside a packed block each varint carries no header, so HasSubValue
                            // checks against the block's length instead of reading headers.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                val2.Add(source.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetWinnersRequest val3 = new NetMessages.TournamentGetWinnersRequest();
                            ProtoReader.NoteObject(val3, source);
                            obj = val3;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // With no fields in the input, the result is a new request with whatever id list the
            // type's constructor provides.
            if (obj == null)
            {
                NetMessages.TournamentGetWinnersRequest val4 = new NetMessages.TournamentGetWinnersRequest();
                ProtoReader.NoteObject(val4, source);
                obj = val4;
            }
            return obj;
        }
        /// <summary>
        /// Writes each player record as a length-prefixed nested message under repeated field 1,
        /// then any stored unknown fields.
        /// </summary>
        private static void Write(NetMessages.TournamentGetWinnersResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentGetWinnersResponse))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetWinnersResponse), obj.GetType());
            }

            {
                List<NetMessages.TournamentRecord> list = obj.player_records;
                if (list != null)
                {
                    foreach (NetMessages.TournamentRecord item in list)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes repeated field 1 into TournamentRecord objects, creating the response on the
        /// first field read.
        /// </summary>
        private static NetMessages.TournamentGetWinnersResponse Read(NetMessages.TournamentGetWinnersResponse obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetWinnersResponse val = new NetMessages.TournamentGetWinnersResponse();
                            ProtoReader.NoteObject(val, source);
                            obj = val;
                        }
                        List<NetMessages.TournamentRecord> val2 = obj.player_records;
                        if (val2 == null)
                        {
                            val2 = new List<NetMessages.TournamentRecord>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<NetMessages.TournamentRecord> list = val2;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each record block is read by the record overload into a new object,
                            // since null is passed as the target.
                            NetMessages.TournamentRecord val3 = Read((NetMessages.TournamentRecord)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(val3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentGetWinnersResponse val4 = new NetMessages.TournamentGetWinnersResponse();
                            ProtoReader.NoteObject(val4, source);
                            obj = val4;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty input still yields a non-null response.
            if (obj == null)
            {
                NetMessages.TournamentGetWinnersResponse val5 = new NetMessages.TournamentGetWinnersResponse();
                ProtoReader.NoteObject(val5, source);
                obj = val5;
            }
            return obj;
        }
        /// <summary>
        /// Writes one record: the tournament id as varint field 1, quantitative as a four-byte
        /// float in field 2 and the serialized bytes in field 3 when present.
        /// </summary>
        private static void Write(NetMessages.TournamentRecord obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentRecord))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentRecord), obj.GetType());
            }

            {
                uint num = obj.tournament_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            {
                // The float is written even when it is 0, costing five bytes: the header 0x15 and
                // four zero bytes.
                float num2 = obj.quantitative;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(num2, dest);
            }
            {
                byte[] array = obj.serialized;
                // A null byte array is skipped, but an empty array is still written, as header
                // 0x1A plus a zero length byte.
                if (array != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteBytes(array, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes one record; repeated scalar fields overwrite, while a repeated bytes field is
        /// joined onto the existing value.
        /// </summary>
        private static NetMessages.TournamentRecord Read(NetMessages.TournamentRecord obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentRecord val = new NetMessages.TournamentRecord();
                            ProtoReader.NoteObject(val, source);
                            obj = val;
                        }
                        // Reads the id as an unsigned varint; the local copy is not used
                        // afterwards.
                        uint num2 = (obj.tournament_id = source.ReadUInt32());
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentRecord val2 = new NetMessages.TournamentRecord();
                            ProtoReader.NoteObject(val2, source);
                            obj = val2;
                        }
                        // ReadSingle expects the four-byte Fixed32 form that Write emits for field
                        // 2.
                        float num3 = (obj.quantitative = source.ReadSingle());
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentRecord val3 = new NetMessages.TournamentRecord();
                            ProtoReader.NoteObject(val3, source);
                            obj = val3;
                        }
                        // AppendBytes concatenates the incoming bytes onto the current array, so
                        // two field-3 entries of 3 and 2 bytes leave a 5-byte array.
                        byte[] array = ProtoReader.AppendBytes(obj.serialized, source);
                        // Only a non-null result replaces the field, so the existing array stays
                        // when nothing new is produced.
                        if (array != null)
                        {
                            obj.serialized = array;
                        }
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentRecord val4 = new NetMessages.TournamentRecord();
                            ProtoReader.NoteObject(val4, source);
                            obj = val4;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // A record read from empty input is a new instance with default field values.
            if (obj == null)
            {
                NetMessages.TournamentRecord val5 = new NetMessages.TournamentRecord();
                ProtoReader.NoteObject(val5, source);
                obj = val5;
            }
            return obj;
        }
        /// <summary>
        /// Writes one result: the nested schedule under field 1 when present, result_id under field
        /// 2 when not null and grade as varint field 3.
        /// </summary>
        private static void Write(NetMessages.TournamentResult obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentResult))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentResult), obj.GetType());
            }

            {
                NetMessages.TournamentSchedule val = obj.tournament;
                // The schedule is optional on the wire; a null tournament writes no field-1 header
                // at all.
                if (val != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                    // The schedule's own fields go inside the sub-item whose length EndSubItem
                    // fills in afterwards.
                    Write(val, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // A null result_id is skipped, while an empty string is still written as header
                // 0x12 and length 0.
                string text = obj.result_id;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            {
                // grade is written even when zero, as the header 0x18 and a one-byte varint.
                uint num = obj.grade;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes one result, merging a repeated nested schedule into the same object and letting
        /// later scalar or string fields replace earlier ones.
        /// </summary>
        private static NetMessages.TournamentResult Read(NetMessages.TournamentResult obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentResult val = new NetMessages.TournamentResult();
                            ProtoReader.NoteObject(val, source);
                            obj = val;
                        }
                        // The current schedule is passed in, so a second field-1 block fills in
                        // the same schedule instead of replacing it.
                        NetMessages.TournamentSchedule val2 = obj.tournament;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        NetMessages.TournamentSchedule val3 = Read(val2, source);
                        ProtoReader.EndSubItem(token, source);
                        NetMessages.TournamentSchedule val4 = val3;
                        // The schedule overload returns a non-null object in each shown path, and
                        // this assignment keeps the field in step with that object when the field
                        // was null before.
                        if (val4 != null)
                        {
                            obj.tournament = val4;
                        }
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentResult val5 = new NetMessages.TournamentResult();
                            ProtoReader.NoteObject(val5, source);
                            obj = val5;
                        }
                        // A string read from the wire replaces any earlier result_id, so the last
                        // occurrence wins.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.result_id = text;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentResult val6 = new NetMessages.TournamentResult();
                            ProtoReader.NoteObject(val6, source);
                            obj = val6;
                        }
                        // grade is read as an unsigned varint, matching WriteUInt32 on the write
                        // side.
                        uint num2 = (obj.grade = source.ReadUInt32());
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            NetMessages.TournamentResult val7 = new NetMessages.TournamentResult();
                            ProtoReader.NoteObject(val7, source);
                            obj = val7;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty input decodes to a new result whose tournament and result_id keep their
            // default values.
            if (obj == null)
            {
                NetMessages.TournamentResult val8 = new NetMessages.TournamentResult();
                ProtoReader.NoteObject(val8, source);
                obj = val8;
            }
            return obj;
        }
        /// <summary>
        /// Writes a schedule's seven fields in number order: id, genre, name, status, the two times
        /// and the serialized bytes, then extension data.
        /// </summary>
        private static void Write(NetMessages.TournamentSchedule obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentSchedule))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentSchedule), obj.GetType());
            }

            {
                uint num = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            {
                int num2 = obj.genre;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            {
                // A null name is left out entirely, so a reader keeps whatever default the type
                // gives it.
                string text = obj.name;
                if (text != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(text, dest);
                }
            }
            {
                // The status enum is mapped case by case to fixed wire values 0 to 3 rather than
                // cast, so reordering or renumbering the enum members does not change the bytes.
                NetMessages.TournamentStatus num3 = obj.status;
                // The header is written before the value is chosen, so for an unmapped status the
                // header is already in the output when ThrowEnumException is reached.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                switch (num3)
                {
                    case NetMessages.TournamentStatus.UNKNOWN:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case NetMessages.TournamentStatus.EXPIRED:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case NetMessages.TournamentStatus.ACTIVATED:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case NetMessages.TournamentStatus.SCHEDULED:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    default:
                        // Any status outside the four listed members is passed to
                        // ThrowEnumException instead of being written as a number.
                        ProtoWriter.ThrowEnumException(dest, num3);
                        break;
                }
            }
            {
                // Both times are written as unsigned 64-bit varints even when zero, under fields 5
                // and 6.
                ulong num4 = obj.start_time;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num4, dest);
            }
            {
                ulong num5 = obj.end_time;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num5, dest);
            }
            {
                byte[] array = obj.serialized;
                // Field 7 follows the same rule as the record's bytes: skipped when null, written
                // with length 0 when empty.
                if (array != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    ProtoWriter.WriteBytes(array, dest);
                }
            }
            // Unknown fields picked up on an earlier read of this schedule are written last, after
            // field 7.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
