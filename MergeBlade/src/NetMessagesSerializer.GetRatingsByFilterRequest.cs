/*
 * Encodes and decodes protobuf messages for a protobuf-net TypeModel by hand: it reads a
 * rating-count-sums response and both writes and reads a ratings-by-filter request and that
 * request's three nested enums. Each message reader loops over field headers, creates the target
 * instance on the first field it meets when none was supplied, and registers it with the reader
 * through NoteObject. Unknown fields are kept as extension data rather than dropped. The request
 * writer emits fields 1 to 4 only when their Specified flag is set, then appends extension data.
 * Every enum value is checked against a fixed set of accepted integers in both directions, and
 * anything else goes to ThrowEnumException.
 */
using System.Collections.Generic;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one GetRatingCountSumsResponse, merging into message when one is supplied; the
        /// RatingCount elements are decoded by the matching Read overload of this partial class.
        /// </summary>
        private static NetMessages.GetRatingCountSumsResponse Read(NetMessages.GetRatingCountSumsResponse message, ProtoBuf.ProtoReader reader)
        {
            // Holds the last accepted status so it can be copied onto the message after
            // validation; starts as the enum default.
            NetMessages.Status status = default;
            int fieldNumber;
            // ReadFieldHeader yields 0 at the end of the message or sub-item, which ends the loop;
            // each pass handles exactly one field.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int value;
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created lazily so a caller-supplied message is filled in
                        // place; NoteObject registers the new object with the reader before any of
                        // its fields are set.
                        if (message == null)
                        {
                            var created = new NetMessages.GetRatingCountSumsResponse();
                            message = created;
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }

                        value = reader.ReadInt32();
                        // Only these integers are accepted: 0 to 4, 9, 11 to 98, 100 and 101. For
                        // example 5, 10 or 99 fall to the default branch, as would any negative
                        // number.
                        switch (value)
                        {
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
                                status = (NetMessages.Status)value;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(NetMessages.Status), value);
                                break;
                        }

                        // Runs every time field 1 appears, so if the stream repeats it the last
                        // accepted value wins.
                        message.status = status;
                        break;
                    case 2:
                        if (message == null)
                        {
                            var created = new NetMessages.GetRatingCountSumsResponse();
                            message = created;
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }

                        // Starts from the list already on the message, so reading into an existing
                        // instance extends its rcounts rather than replacing them.
                        List<NetMessages.RatingCount> list = message.rcounts;
                        if (list == null)
                        {
                            list = new List<NetMessages.RatingCount>();
                        }

                        // The current field number is kept so TryReadFieldHeader can consume
                        // further headers with that same number in this pass; a header with any
                        // other number is left unread for the outer loop.
                        int listField = reader.FieldNumber;
                        do
                        {
                            // StartSubItem and EndSubItem bracket one length-prefixed element so
                            // the nested reader stops at its boundary; the token must go back to
                            // EndSubItem in the same pairing.
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing default makes each element a fresh RatingCount instead of
                            // merging into a previous one.
                            var item = Read(default(NetMessages.RatingCount), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(listField));
                        break;
                    default:
                        if (message == null)
                        {
                            var created = new NetMessages.GetRatingCountSumsResponse();
                            message = created;
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }

                        // Any field number other than 1 or 2 is stored on the message as extension
                        // data instead of being discarded.
                        reader.AppendExtensionData(message);
                        break;
                }
            }

            // With an empty stream and no message supplied, an empty instance is still created and
            // returned, so the result is never null.
            if (message == null)
            {
                var created = new NetMessages.GetRatingCountSumsResponse();
                message = created;
                ProtoBuf.ProtoReader.NoteObject(created, reader);
            }

            return message;
        }

        /// <summary>
        /// Writes a GetRatingsByFilterRequest; the exact-type check rejects subclasses, since only
        /// this type's four fields and extension data are emitted.
        /// </summary>
        private static void Write(NetMessages.GetRatingsByFilterRequest message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(NetMessages.GetRatingsByFilterRequest))
            {
                ThrowUnexpectedSubtype(typeof(NetMessages.GetRatingsByFilterRequest), message.GetType());
            }

            // A field is written only when its Specified flag is set, so unset fields produce no
            // bytes and a reader leaves their flags false.
            if (message.filterSpecified)
            {
                var filter = message.filter;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Each accepted enum value is written as its own integer; any other value, such as
                // 3 cast to the enum, reaches ThrowEnumException after the field header has
                // already been written.
                switch ((int)filter)
                {
                    case 0:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case 1:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case 2:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, filter);
                        break;
                }
            }

            if (message.limitSpecified)
            {
                // The limit is written as-is with no range check; for example limit 25 with
                // limitSpecified becomes the header for field 2 followed by the varint 25.
                int limit = message.limit;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(limit, writer);
            }

            if (message.orderSpecified)
            {
                var order = message.order;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                // Order accepts only 0 and 1.
                switch ((int)order)
                {
                    case 0:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case 1:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, order);
                        break;
                }
            }

            if (message.keySpecified)
            {
                var key = message.key;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                // Key accepts only 0; every other value is rejected.
                switch ((int)key)
                {
                    case 0:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, key);
                        break;
                }
            }

            // Extension data collected when the message was read goes out last, after all known
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a GetRatingsByFilterRequest as the mirror of its Write: each known field stores
        /// the decoded value and sets its Specified flag, so fields absent from the stream keep
        /// their existing flags.
        /// </summary>
        private static NetMessages.GetRatingsByFilterRequest Read(NetMessages.GetRatingsByFilterRequest message, ProtoBuf.ProtoReader reader)
        {
            // These locals receive validated enum values before they are copied onto the message.
            NetMessages.GetRatingsByFilterRequest.FilterType filter = default;
            var order = default(NetMessages.GetRatingsByFilterRequest.OrderType);
            var key = default(NetMessages.GetRatingsByFilterRequest.KeyType);
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int value;
                switch (fieldNumber)
                {
                    case 1:
                        if (message == null)
                        {
                            var created = new NetMessages.GetRatingsByFilterRequest();
                            message = created;
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }

                        value = reader.ReadInt32();
                        // Filter values 0, 1 and 2 are accepted, the same set the writer emits.
                        switch (value)
                        {
                            case 0:
                            case 1:
                            case 2:
                                filter = (NetMessages.GetRatingsByFilterRequest.FilterType)value;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(NetMessages.GetRatingsByFilterRequest.FilterType), value);
                                break;
                        }

                        message.filter = filter;
                        message.filterSpecified = true;
                        break;
                    case 2:
                        if (message == null)
                        {
                            var created = new NetMessages.GetRatingsByFilterRequest();
                            message = created;
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }

                        // Limit is taken as any int32 with no range check, matching the writer.
                        value = reader.ReadInt32();
                        message.limit = value;
                        message.limitSpecified = true;
                        break;
                    case 3:
                        if (message == null)
                        {
                            var created = new NetMessages.GetRatingsByFilterRequest();
                            message = created;
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }

                        value = reader.ReadInt32();
                        // Order values 0 and 1 are accepted.
                        switch (value)
                        {
                            case 0:
                            case 1:
                                order = (NetMessages.GetRatingsByFilterRequest.OrderType)value;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(NetMessages.GetRatingsByFilterRequest.OrderType), value);
                                break;
                        }

                        message.order = order;
                        message.orderSpecified = true;
                        break;
                    case 4:
                        if (message == null)
                        {
                            var created = new NetMessages.GetRatingsByFilterRequest();
                            message = created;
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }

                        value = reader.ReadInt32();
                        // Key accepts only 0.
                        switch (value)
                        {
                            case 0:
                                key = (NetMessages.GetRatingsByFilterRequest.KeyType)value;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(NetMessages.GetRatingsByFilterRequest.KeyType), value);
                                break;
                        }

                        message.key = key;
                        message.keySpecified = true;
                        break;
                    default:
                        if (message == null)
                        {
                            var created = new NetMessages.GetRatingsByFilterRequest();
                            message = created;
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }

                        // Field numbers outside 1 to 4 are kept as extension data, which the Write
                        // above appends back out.
                        reader.AppendExtensionData(message);
                        break;
                }
            }

            // An empty stream with no supplied message still yields a new, registered instance
            // with every Specified flag unset.
            if (message == null)
            {
                var created = new NetMessages.GetRatingsByFilterRequest();
                message = created;
                ProtoBuf.ProtoReader.NoteObject(created, reader);
            }

            return message;
        }

        /// <summary>
        /// Writes a FilterType as field 1 whatever context it is used in; the header is emitted
        /// before the value is checked.
        /// </summary>
        private static void Write(NetMessages.GetRatingsByFilterRequest.FilterType value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch ((int)value)
            {
                case 0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case 2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare FilterType varint whose header the caller has already consumed; the result
        /// comes only from the wire value, and values outside 0 to 2 are rejected.
        /// </summary>
        private static NetMessages.GetRatingsByFilterRequest.FilterType Read(NetMessages.GetRatingsByFilterRequest.FilterType value, ProtoBuf.ProtoReader reader)
        {
            NetMessages.GetRatingsByFilterRequest.FilterType result = default;
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 0:
                case 1:
                case 2:
                    result = (NetMessages.GetRatingsByFilterRequest.FilterType)wireValue;
                    break;
                default:
                    reader.ThrowEnumException(typeof(NetMessages.GetRatingsByFilterRequest.FilterType), wireValue);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Writes a KeyType as field 1; only 0 is written, and the header is emitted before the
        /// check.
        /// </summary>
        private static void Write(NetMessages.GetRatingsByFilterRequest.KeyType value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch ((int)value)
            {
                case 0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare KeyType varint; anything but 0 is rejected, so a valid result is always the
        /// enum's zero value.
        /// </summary>
        private static NetMessages.GetRatingsByFilterRequest.KeyType Read(NetMessages.GetRatingsByFilterRequest.KeyType value, ProtoBuf.ProtoReader reader)
        {
            NetMessages.GetRatingsByFilterRequest.KeyType result = default;
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 0:
                    result = (NetMessages.GetRatingsByFilterRequest.KeyType)wireValue;
                    break;
                default:
                    reader.ThrowEnumException(typeof(NetMessages.GetRatingsByFilterRequest.KeyType), wireValue);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Writes an OrderType as field 1; 0 and 1 are written as themselves, and the header is
        /// emitted before the check.
        /// </summary>
        private static void Write(NetMessages.GetRatingsByFilterRequest.OrderType value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch ((int)value)
            {
                case 0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare OrderType varint whose header the caller has already consumed; values other
        /// than 0 and 1 are rejected.
        /// </summary>
        private static NetMessages.GetRatingsByFilterRequest.OrderType Read(NetMessages.GetRatingsByFilterRequest.OrderType value, ProtoBuf.ProtoReader reader)
        {
            NetMessages.GetRatingsByFilterRequest.OrderType result = default;
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 0:
                case 1:
                    result = (NetMessages.GetRatingsByFilterRequest.OrderType)wireValue;
                    break;
                default:
                    reader.ThrowEnumException(typeof(NetMessages.GetRatingsByFilterRequest.OrderType), wireValue);
                    break;
            }

            return result;
        }
    }
}
