/*
 * Reads and writes the protobuf wire form of a schedule-deletion request and response for a
 * TypeModel-based serializer. Each Read loops over field headers until the reader reports zero. It
 * creates its target object on the first field it meets and registers that object with the reader,
 * and it sends unrecognised fields to extension data. Write emits the status enum as field 1 and
 * each schedule id as its own field 2, then appends stored extension data so unknown fields
 * survive a round trip. Both Read methods accept the repeated uint field in packed or unpacked
 * encoding.
 */
namespace Merge.Blade
{
    using global::System;
    using global::System.Collections.Generic;
    using ProtoBuf.Meta;
    using NetMessages;
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// Field 1 holds the schedule ids; every other field number is kept as extension data
        /// rather than rejected.
        /// </summary>
        private static NetMessages.NotificationDeleteSchedulesRequest Read(NetMessages.NotificationDeleteSchedulesRequest obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
            // loop.
            while ((num = source.ReadFieldHeader()) > 0)
                if (num != 1)
                {
                    // Creation is deferred to the first field so that a caller-supplied instance
                    // is filled in place.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.NotificationDeleteSchedulesRequest(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.NotificationDeleteSchedulesRequest(), source);
                    // The ids are appended to whatever list is already present, so repeated
                    // occurrences of the field accumulate.
                    List<uint> schedule_ids = obj.schedule_ids;
                    if (schedule_ids == null)
                        schedule_ids = new List<uint>();
                    // A length-delimited wire type means packed encoding; any other wire type
                    // means each element carries its own header.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber;
                        fieldNumber = source.FieldNumber;
                        // The header for the first element has already been consumed, so read once
                        // before TryReadFieldHeader looks for further headers with the same field
                        // number.
                        do
                        {
                            schedule_ids.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token;
                        // The packed block is read as a sub-item; HasSubValue stays true until its
                        // length is used up, and EndSubItem checks that the length was consumed
                        // exactly.
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            schedule_ids.Add(source.ReadUInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
            // An empty message still yields a new instance, so the result is never null.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.NotificationDeleteSchedulesRequest(), source);
            return obj;
        }

        private static void Write(NetMessages.NotificationDeleteSchedulesResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a derived instance throws instead of being written
            // as its base.
            if (obj.GetType() != typeof(NetMessages.NotificationDeleteSchedulesResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.NotificationDeleteSchedulesResponse), obj.GetType());
            NetMessages.Status status;
            status = obj.status;
            // The status header is always written, even when the value is zero.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            int statusValue = (int)status;
            // Only 0–4, 9, 11–98, 100 and 101 are accepted; for example 50 is written, while 10 or
            // 99 reaches ThrowEnumException.
            if ((statusValue >= 0 && statusValue <= 4) || statusValue == 9 || (statusValue >= 11 && statusValue <= 98) || statusValue == 100 || statusValue == 101)
                global::ProtoBuf.ProtoWriter.WriteInt32(statusValue, dest);
            else
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)status);
            // A null list writes nothing, and an empty list also writes nothing.
            List<uint> schedule_ids = obj.schedule_ids;
            if (schedule_ids != null)
            {
                foreach (uint scheduleId in schedule_ids)
                {
                    // Each id is written unpacked, with its own field 2 header.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(scheduleId, dest);
                }
            }
            // Unknown fields captured during a read are written back here, after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }

        private static NetMessages.NotificationDeleteSchedulesResponse Read(NetMessages.NotificationDeleteSchedulesResponse obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                if (num == 1)
                {
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.NotificationDeleteSchedulesResponse(), source);
                    int statusValue = source.ReadInt32();
                    // The same accepted set as in Write; a value outside it throws rather than
                    // being stored as an undefined enum value.
                    if (!((statusValue >= 0 && statusValue <= 4) || statusValue == 9 || (statusValue >= 11 && statusValue <= 98) || statusValue == 100 || statusValue == 101))
                        source.ThrowEnumException(typeof(NetMessages.Status), statusValue);
                    obj.status = (NetMessages.Status)statusValue;
                    continue;
                }
                else if (num == 2)
                {
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.NotificationDeleteSchedulesResponse(), source);
                    List<uint> schedule_ids = obj.schedule_ids;
                    if (schedule_ids == null)
                        schedule_ids = new List<uint>();
                    // Packed and unpacked ids are handled as in the request reader.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber;
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            schedule_ids.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            schedule_ids.Add(source.ReadUInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                else
                {
                    // Any field number other than 1 or 2 is preserved as extension data.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.NotificationDeleteSchedulesResponse(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new NetMessages.NotificationDeleteSchedulesResponse(), source);
            return obj;
        }
    }
}
