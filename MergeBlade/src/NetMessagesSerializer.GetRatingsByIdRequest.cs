/*
 * Converts GetRatingsByIdRequest, whose only known field is a repeated 32-bit id list at field 1,
 * to and from protobuf. Write emits the ids unpacked, one varint per id, followed by any retained
 * unknown fields. Read accepts ids in either unpacked or packed form and keeps unknown fields as
 * extension data.
 */
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::NetMessages.GetRatingsByIdRequest writeValue, global::ProtoBuf.ProtoWriter protoWriter)
        {
            if (writeValue.GetType() != typeof(global::NetMessages.GetRatingsByIdRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRatingsByIdRequest), writeValue.GetType());
            }
            if (writeValue.ids != null)
            {
                foreach (var wireIds in writeValue.ids)
                {
                    // Each id gets its own header byte 0x08, so ids [3, 5] encode as 08 03 08 05.
                    // A null or empty list writes nothing.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
                    global::ProtoBuf.ProtoWriter.WriteInt32(wireIds, protoWriter);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(writeValue , protoWriter);
        }
        private static global::NetMessages.GetRatingsByIdRequest Read(global::NetMessages.GetRatingsByIdRequest instance, global::ProtoBuf.ProtoReader protoReader)
        {
            int nextNumber;
            while ((nextNumber = protoReader.ReadFieldHeader()) > 0)
            {
                switch (nextNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::NetMessages.GetRatingsByIdRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
                        }
                        // When instance.ids is already a list, new ids are appended after its
                        // existing entries.
                        var readIds = (instance.ids ?? new global::System.Collections.Generic.List<System.Int32>());
                        // A non-String wire type means the unpacked form. Consecutive field-1
                        // headers are consumed in one pass through TryReadFieldHeader.
                        if (protoReader.WireType != global::ProtoBuf.WireType.String)
                        {
                            var num = protoReader.FieldNumber;
                            do
                            {
                                readIds.Add(protoReader.ReadInt32()); 
                            }
                            while (protoReader.TryReadFieldHeader(num));
                        }
                        else
                        {
                            // A String wire type means a packed block: one length prefix followed
                            // by bare varints, such as 0A 02 03 05 for [3, 5]. HasSubValue keeps
                            // the loop going until that length is used up.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
                            {
                                readIds.Add(protoReader.ReadInt32()); 
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::NetMessages.GetRatingsByIdRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
                        }
                        protoReader.AppendExtensionData(instance);
                        break;
                }
            }
            // Input with no fields still returns a new request.
            if (instance == null)
            {
                instance = new global::NetMessages.GetRatingsByIdRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }
    }
}
