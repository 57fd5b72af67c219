/*
 * Encodes and decodes a group of network message types as binary protobuf: score post requests and
 * responses, status event requests, the product enum, ratings with their counts and labels, and
 * repository data requests. Each Write method emits a message's known fields as tagged wire
 * entries through a ProtoWriter, then appends any extension data kept from an earlier read. Each
 * Read method loops over field headers from a ProtoReader, fills the matching member, and keeps
 * unknown fields as extension data. Nested RatingLabel entries reuse the same Write/Read pair
 * inside length-prefixed sub-items, and enum values map to and from fixed wire numbers through
 * explicit switches. Readers create the target object lazily and register it with the reader, so a
 * null input yields a new instance and a supplied one has fields merged into it.
 */
using System;
using ProtoBuf; using ProtoBuf.Serializers; using ProtoBuf.Meta; using System.Collections.Generic; using System.ComponentModel;
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        #pragma warning disable CS0612, CS0618, CS1570, CS1584, CS1591, CS1573, SA1403, SA1107, SA1129, SA1127, SA1502, SA1512
        /// <summary>
        /// Decodes a PostScoreRequest until ReadFieldHeader returns 0, which marks the end of the
        /// current message or sub-item. Fields 1 and 2 are unsigned varints for location and score.
        /// A repeated field number overwrites the earlier value, so the last one on the wire wins.
        /// </summary>
        private static global::NetMessages.PostScoreRequest Read(global::NetMessages.PostScoreRequest value, ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {

                switch (source.FieldNumber)
                {
                    case 1:
                        // The instance is created only when the first field arrives and is passed
                        // to NoteObject straight away, so the reader knows about it before any
                        // further field is processed. The same guard repeats in every case because
                        // any field may come first.
                        if(value==null){value=new global::NetMessages.PostScoreRequest();ProtoReader.NoteObject(value, source);}
                        value.location = source.ReadUInt32();
                        continue;
                    case 2:
                        if(value==null){value=new global::NetMessages.PostScoreRequest();ProtoReader.NoteObject(value, source);}
                        value.score = source.ReadUInt32();
                        continue;
                    default:
                        if(value==null){value=new global::NetMessages.PostScoreRequest();ProtoReader.NoteObject(value, source);}
                        // Unrecognised field numbers are stored on the object as extension data
                        // rather than dropped. The matching Write emits them again, so fields from
                        // a newer schema survive a read-then-write round trip.
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            // Reached with value still null only when the input had no fields at all, for example
            // a zero-length message. The caller then gets a fresh object with default members
            // instead of null.
            if(value==null){value=new global::NetMessages.PostScoreRequest();ProtoReader.NoteObject(value, source);}
            return value;
        }
        /// <summary>
        /// Encodes PostScoreResponse as a single field 1 boolean varint. It is written even when
        /// false, so an encoded false costs two bytes (tag 8, then 0) rather than being omitted.
        /// </summary>
        private static void Write(global::NetMessages.PostScoreResponse value, ProtoWriter dest)
        {
            // Rejects any derived runtime type, because only the members of this exact class are
            // encoded here and a subclass's extra members would not reach the wire.
            if(value.GetType()!=typeof(global::NetMessages.PostScoreResponse))ThrowUnexpectedSubtype(typeof(global::NetMessages.PostScoreResponse), value.GetType());
            bool num1 = value.success;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(num1, dest);
            // Writes back the fields that AppendExtensionData captured during an earlier read. It
            // runs after all known fields.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Mirror of the writer above: field 1 becomes success, any other field is kept as
        /// extension data, and empty input still returns a new instance.
        /// </summary>
        private static global::NetMessages.PostScoreResponse Read(global::NetMessages.PostScoreResponse value, ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {

                switch (source.FieldNumber)
                {
                    case 1:
                        if(value==null){value=new global::NetMessages.PostScoreResponse();ProtoReader.NoteObject(value, source);}
                        value.success = source.ReadBoolean();
                        continue;
                    default:
                        if(value==null){value=new global::NetMessages.PostScoreResponse();ProtoReader.NoteObject(value, source);}
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value==null){value=new global::NetMessages.PostScoreResponse();ProtoReader.NoteObject(value, source);}
            return value;
        }
        /// <summary>
        /// Writes statuses as repeated field 1 strings, handlers as repeated field 2 enum varints,
        /// and the optional locale as field 3. A null or empty list contributes no bytes.
        /// </summary>
        private static void Write(global::NetMessages.PostStatusEventRequest value, ProtoWriter dest)
        {
            if(value.GetType()!=typeof(global::NetMessages.PostStatusEventRequest))ThrowUnexpectedSubtype(typeof(global::NetMessages.PostStatusEventRequest), value.GetType());
            List<string> list1 = value.statuses;
            if(list1!=null)
            {
                // Enumerates by hand inside try/finally so the enumerator is disposed even if a
                // write throws, as a foreach loop would do.
                List<string>.Enumerator e = list1.GetEnumerator();
                try
                {
                    while (e.MoveNext())
                    {
                        string item = e.Current;
                        string str = item;
                        // Each element gets its own header, tag 10 = (1 << 3) | 2 for a
                        // length-delimited field 1, so the strings are sent unpacked.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        ProtoWriter.WriteString(str, dest);

                    }
                }
                finally
                {
                    e.Dispose();
                }
            }
            List<global::NetMessages.EventHandler> list2 = value.handlers;
            if(list2!=null)
            {
                List<global::NetMessages.EventHandler>.Enumerator e = list2.GetEnumerator();
                try
                {
                    while (e.MoveNext())
                    {
                        global::NetMessages.EventHandler items = e.Current;
                        // Handlers also get one header per element rather than a packed block.
                        // Field 2 as a varint gives tag 16.
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        global::NetMessages.EventHandler num1 = items;
                        // Members map to explicit wire numbers instead of being cast, so OnClick
                        // is always sent as 1 and OnGainFocus as 2. Any other value, such as an
                        // integer cast to EventHandler, goes to ThrowEnumException.
                        switch (num1)
                        {
                            case global::NetMessages.EventHandler.OnClick:
                                ProtoWriter.WriteInt32(1, dest);
                                // Inside the switch, continue moves the enclosing while loop on to
                                // the next list element.
                                continue;
                            case global::NetMessages.EventHandler.OnGainFocus:
                                ProtoWriter.WriteInt32(2, dest);
                                continue;
                            default:
                                ProtoWriter.ThrowEnumException(dest, num1);
                                continue;
                        }
                    }
                }
                finally
                {
                    e.Dispose();
                }
            }
            // Locale is written only when localeSpecified is set and the string is non-null. A set
            // flag with a null locale writes nothing for field 3.
            if(value.localeSpecified)
            {
                string str = value.locale;
                if(str!=null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads PostStatusEventRequest. It accepts field 2 handlers both unpacked (a header per
        /// value) and packed (one length-delimited block of varints), although the writer above
        /// produces only the unpacked form.
        /// </summary>
        private static global::NetMessages.PostStatusEventRequest Read(global::NetMessages.PostStatusEventRequest value, ProtoReader source)
        {
            // Holds the most recently decoded handler. It is declared outside the loop and reused,
            // and each mapping case assigns it before it is added.
            global::NetMessages.EventHandler num1 = default(global::NetMessages.EventHandler);
            while (source.ReadFieldHeader() > 0)
            {

                switch (source.FieldNumber)
                {
                    case 1:
                    {
                        if(value==null){value=new global::NetMessages.PostStatusEventRequest();ProtoReader.NoteObject(value, source);}
                        List<string> list = value.statuses;
                        if(list==null)list=new List<string>();
                        // Remembers the field number so the loop keeps reading strings while
                        // TryReadFieldHeader finds that same field next. Any other header is left
                        // unconsumed for the outer loop's next ReadFieldHeader.
                        int field1 = source.FieldNumber;
                        do
                        {
                            // For example, three consecutive field 1 entries "a", "b" and "c" are
                            // gathered in one pass of this do-while. The first is read under the
                            // header the outer loop consumed, and the next two are read after
                            // TryReadFieldHeader matches field 1 again.
                            list.Add(source.ReadString());
                            continue;
                        }
                        while (source.TryReadFieldHeader(field1));
                        continue;
                    }
                    case 2:
                    {
                        if(value==null){value=new global::NetMessages.PostStatusEventRequest();ProtoReader.NoteObject(value, source);}
                        List<global::NetMessages.EventHandler> list = value.handlers;
                        if(list==null)list=new List<global::NetMessages.EventHandler>();
                        int num9;
                        // The wire type of the current header chooses the format. Varint means
                        // each handler carries its own header; String (length-delimited) means a
                        // packed block for field 2.
                        if(source.WireType!=WireType.String)
                        {
                            int field2 = source.FieldNumber;
                            do
                            {
                                List<global::NetMessages.EventHandler> items = list;
                                num9 = source.ReadInt32();
                                // Wire numbers 1 and 2 map back to OnClick and OnGainFocus. Any
                                // other number, for example 3 from a newer sender, goes to
                                // ThrowEnumException instead of being added.
                                switch (num9)
                                {
                                    case 1:
                                        num1 = global::NetMessages.EventHandler.OnClick;
                                        break;
                                    case 2:
                                        num1 = global::NetMessages.EventHandler.OnGainFocus;
                                        break;
                                    default:
                                        source.ThrowEnumException(typeof(global::NetMessages.EventHandler), num9);
                                        break;
                                }
                                items.Add(num1);
                                continue;
                            }
                            while (source.TryReadFieldHeader(field2));
                        }
                        else
                        {
                            // StartSubItem reads the block length and limits reading to it.
                            // HasSubValue stays true while varints remain inside that block, and
                            // EndSubItem closes the block and returns to the enclosing message.
                            // For example, a block of length 2 holding bytes 1 and 2 adds OnClick,
                            // then OnGainFocus.
                            SubItemToken subItemToken1 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                List<global::NetMessages.EventHandler> items = list;
                                num9 = source.ReadInt32();
                                switch (num9)
                                {
                                    case 1:
                                        num1 = global::NetMessages.EventHandler.OnClick;
                                        break;
                                    case 2:
                                        num1 = global::NetMessages.EventHandler.OnGainFocus;
                                        break;
                                    default:
                                        source.ThrowEnumException(typeof(global::NetMessages.EventHandler), num9);
                                        break;
                                }
                                items.Add(num1);
                                continue;
                            }
                            ProtoReader.EndSubItem(subItemToken1, source);
                        }
                        continue;
                    }
                    case 3:
                        if(value==null){value=new global::NetMessages.PostStatusEventRequest();ProtoReader.NoteObject(value, source);}
                        // The string is assigned only when non-null, but localeSpecified is set
                        // whenever field 3 appears, so the flag records presence on the wire.
                        string str = source.ReadString();
                        if(str!=null)value.locale = str;
                        value.localeSpecified=true;
                        continue;
                    default:
                        if(value==null){value=new global::NetMessages.PostStatusEventRequest();ProtoReader.NoteObject(value, source);}
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value==null){value=new global::NetMessages.PostStatusEventRequest();ProtoReader.NoteObject(value, source);}
            return value;
        }
        /// <summary>
        /// Writes a Product enum as a field 1 varint. There is no subtype check because an enum has
        /// no derived types, and unlike the message writers it writes its own header and no
        /// extension data.
        /// </summary>
        private static void Write(global::NetMessages.Product value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            global::NetMessages.Product num1 = value;
            // product_unknown is written explicitly as 0 rather than skipped, so even the default
            // value produces a tag and a byte. Values outside the five named members throw.
            switch (num1)
            {
                case global::NetMessages.Product.product_unknown:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::NetMessages.Product.product_blade:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::NetMessages.Product.product_rewind:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::NetMessages.Product.product_shoot:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::NetMessages.Product.product_isaac:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, num1);
                    break;
            }

        }
        /// <summary>
        /// Decodes a Product from the current varint only. It reads no field header and does not
        /// use the passed value, so the caller must already have positioned the reader on the
        /// value.
        /// </summary>
        private static global::NetMessages.Product Read(global::NetMessages.Product value, ProtoReader source)
        {
            global::NetMessages.Product local;
            int num1 = source.ReadInt32();
            switch (num1)
            {
                case 0:
                    local = global::NetMessages.Product.product_unknown;
                    break;
                case 1:
                    local = global::NetMessages.Product.product_blade;
                    break;
                case 2:
                    local = global::NetMessages.Product.product_rewind;
                    break;
                case 3:
                    local = global::NetMessages.Product.product_shoot;
                    break;
                case 4:
                    local = global::NetMessages.Product.product_isaac;
                    break;
                default:
                    source.ThrowEnumException(typeof(global::NetMessages.Product), num1);
                    // Keeps local definitely assigned for the compiler. ThrowEnumException throws,
                    // so this branch never returns a value.
                    local = default;
                    break;
            }
            return local;
        }
        /// <summary>
        /// Always writes id, the opening and closing stamps, and the min and max values, even when
        /// they are zero. Name is written only when non-null, and the three count and repeat fields
        /// only when their Specified flags are set. Each label is written as a nested message.
        /// </summary>
        private static void Write(global::NetMessages.Rating value, ProtoWriter dest)
        {
            if(value.GetType()!=typeof(global::NetMessages.Rating))ThrowUnexpectedSubtype(typeof(global::NetMessages.Rating), value.GetType());
            int num1 = value.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
            string str = value.name;
            if(str!=null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            // Timestamps go out as unsigned 64-bit varints, so a value such as 1000 takes two
            // bytes while the full ulong range needs up to ten.
            ulong num2 = value.opening_time_stamp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(num2, dest);
            ulong num3 = value.closing_time_stamp;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(num3, dest);
            int num4 = value.min_value;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
            int num5 = value.max_value;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
            // The Specified flags let a reader tell an absent count from an explicit 0. Read sets
            // each flag to true only when its field appears.
            if(value.min_value_countSpecified)
            {
                int num6 = value.min_value_count;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num6, dest);
            }
            if(value.max_value_countSpecified)
            {
                int num7 = value.max_value_count;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num7, dest);
            }
            if(value.allow_repeat_valuesSpecified)
            {
                bool num8 = value.allow_repeat_values;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(num8, dest);
            }
            List<global::NetMessages.RatingLabel> list = value.labels;
            if(list!=null)
            {
                List<global::NetMessages.RatingLabel>.Enumerator e = list.GetEnumerator();
                try
                {
                    while (e.MoveNext())
                    {
                        global::NetMessages.RatingLabel items = e.Current;
                        // Each label is a separate field 10 entry, tag 82 = (10 << 3) | 2, wrapped
                        // in a sub-item. RatingLabel is encoded by its own Write between
                        // StartSubItem and EndSubItem, which supply the length prefix.
                        ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                        SubItemToken subItemToken1 = ProtoWriter.StartSubItem(items, dest);
                        Write(items, dest);
                        ProtoWriter.EndSubItem(subItemToken1, dest);
                    }
                }
                finally
                {
                    e.Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Decodes a Rating field by field. The plain fields overwrite, the optional ones also
        /// raise their Specified flag, and field 10 gathers nested labels.
        /// </summary>
        private static global::NetMessages.Rating Read(global::NetMessages.Rating value, ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {

                switch (source.FieldNumber)
                {
                    case 1:
                    {
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        value.id = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        string str = source.ReadString();
                        if(str!=null)value.name = str;
                        continue;
                    }
                    case 3:
                    {
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        ulong num1 = source.ReadUInt64();
                        value.opening_time_stamp = num1;
                        continue;
                    }
                    case 4:
                    {
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        ulong num2 = source.ReadUInt64();
                        value.closing_time_stamp = num2;
                        continue;
                    }
                    case 5:
                    {
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        value.min_value = source.ReadInt32();
                        continue;
                    }
                    case 6:
                    {
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        value.max_value = source.ReadInt32();
                        continue;
                    }
                    case 7:
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        value.min_value_count = source.ReadInt32();
                        value.min_value_countSpecified=true;
                        continue;
                    case 8:
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        value.max_value_count = source.ReadInt32();
                        value.max_value_countSpecified=true;
                        continue;
                    case 9:
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        value.allow_repeat_values = source.ReadBoolean();
                        value.allow_repeat_valuesSpecified=true;
                        continue;
                    case 10:
                    {
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        List<global::NetMessages.RatingLabel> list = value.labels;
                        if(list==null)list=new List<global::NetMessages.RatingLabel>();
                        // Consecutive field 10 entries are read in one do-while. Each entry opens
                        // its length-limited sub-item, decodes a new RatingLabel by passing null
                        // so the nested reader creates it, and closes the sub-item before the next
                        // header check.
                        int field3 = source.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken1 = ProtoReader.StartSubItem(source);
                            // The cast selects the RatingLabel overload of Read; a bare null would
                            // be ambiguous among this class's reference-type overloads.
                            global::NetMessages.RatingLabel label = Read((global::NetMessages.RatingLabel) null, source);
                            ProtoReader.EndSubItem(subItemToken1, source);
                            list.Add(label);
                            continue;
                        }
                        while (source.TryReadFieldHeader(field3));
                        continue;
                    }
                    default:
                        if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value==null){value=new global::NetMessages.Rating();ProtoReader.NoteObject(value, source);}
            return value;
        }
        /// <summary>
        /// Always writes both value and count. Value is a signed int32, so a negative value such as
        /// -1 becomes a ten-byte varint; count is unsigned.
        /// </summary>
        private static void Write(global::NetMessages.RatingCount value, ProtoWriter dest)
        {
            if(value.GetType()!=typeof(global::NetMessages.RatingCount))ThrowUnexpectedSubtype(typeof(global::NetMessages.RatingCount), value.GetType());
            int num1 = value.value;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
            uint num2 = value.count;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num2, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Maps field 1 to value and field 2 to count; any other field becomes extension data.
        /// </summary>
        private static global::NetMessages.RatingCount Read(global::NetMessages.RatingCount value, ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {

                switch (source.FieldNumber)
                {
                    case 1:
                        if(value==null){value=new global::NetMessages.RatingCount();ProtoReader.NoteObject(value, source);}
                        value.value = source.ReadInt32();
                        continue;
                    case 2:
                        if(value==null){value=new global::NetMessages.RatingCount();ProtoReader.NoteObject(value, source);}
                        value.count = source.ReadUInt32();
                        continue;
                    default:
                        if(value==null){value=new global::NetMessages.RatingCount();ProtoReader.NoteObject(value, source);}
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value==null){value=new global::NetMessages.RatingCount();ProtoReader.NoteObject(value, source);}
            return value;
        }
        /// <summary>
        /// Used by the Rating writer for each label inside a sub-item. It always writes value,
        /// writes name only if non-null, then its own extension data.
        /// </summary>
        private static void Write(global::NetMessages.RatingLabel value, ProtoWriter dest)
        {
            if(value.GetType()!=typeof(global::NetMessages.RatingLabel))ThrowUnexpectedSubtype(typeof(global::NetMessages.RatingLabel), value.GetType());
            int num1 = value.value;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
            string str = value.name;
            if(str!=null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// When called from the Rating reader with null inside a sub-item, ReadFieldHeader
        /// returning 0 marks the end of that label rather than of the outer Rating.
        /// </summary>
        private static global::NetMessages.RatingLabel Read(global::NetMessages.RatingLabel value, ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {

                switch (source.FieldNumber)
                {
                    case 1:
                        if(value==null){value=new global::NetMessages.RatingLabel();ProtoReader.NoteObject(value, source);}
                        value.value = source.ReadInt32();
                        continue;
                    case 2:
                    {
                        if(value==null){value=new global::NetMessages.RatingLabel();ProtoReader.NoteObject(value, source);}
                        string str = source.ReadString();
                        if(str!=null)value.name = str;
                        continue;
                    }
                    default:
                        if(value==null){value=new global::NetMessages.RatingLabel();ProtoReader.NoteObject(value, source);}
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value==null){value=new global::NetMessages.RatingLabel();ProtoReader.NoteObject(value, source);}
            return value;
        }
        /// <summary>
        /// Writes key as field 1 only when non-null, and version as field 2 always. For example,
        /// version 300 is sent as tag 16, then varint bytes 0xAC 0x02.
        /// </summary>
        private static void Write(global::NetMessages.RepositoryGetDataRequest value, ProtoWriter dest)
        {
            if(value.GetType()!=typeof(global::NetMessages.RepositoryGetDataRequest))ThrowUnexpectedSubtype(typeof(global::NetMessages.RepositoryGetDataRequest), value.GetType());
            string str = value.key;
            if(str!=null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            int num1 = value.version;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Fills key and version from fields 1 and 2. If version is missing, the new or supplied
        /// instance keeps whatever version it already held.
        /// </summary>
        private static global::NetMessages.RepositoryGetDataRequest Read(global::NetMessages.RepositoryGetDataRequest value, ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {

                switch (source.FieldNumber)
                {
                    case 1:
                    {
                        if(value==null){value=new global::NetMessages.RepositoryGetDataRequest();ProtoReader.NoteObject(value, source);}
                        string str = source.ReadString();
                        if(str!=null)value.key = str;
                        continue;
                    }
                    case 2:
                        if(value==null){value=new global::NetMessages.RepositoryGetDataRequest();ProtoReader.NoteObject(value, source);}
                        value.version = source.ReadInt32();
                        continue;
                    default:
                        if(value==null){value=new global::NetMessages.RepositoryGetDataRequest();ProtoReader.NoteObject(value, source);}
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            if(value==null){value=new global::NetMessages.RepositoryGetDataRequest();ProtoReader.NoteObject(value, source);}
            return value;
        }
    }
}
