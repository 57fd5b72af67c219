/*
 * Converts five NetMessages types (AmpGame, AmpGetMatchesRequest, AmpGetMatchesResponse, AmpMatch,
 * AmpMessage) and AmpQuickMatchRequest to and from the protobuf wire format, using one Write and
 * one Read overload per type. Each Write checks the exact runtime type, emits the known fields in
 * ascending field number, and then re-emits any stored extension data. Each Read loops over field
 * headers, creates its object lazily on the first field, and stores unknown fields as extension
 * data, so a read-then-write round trip keeps fields these methods do not know. Nested messages
 * are written between StartSubItem and EndSubItem on the writer and read between the matching
 * reader calls, with these overloads calling each other, for example response to match to game.
 */
using System;
using System.Collections.Generic;

namespace Merge.Blade
{
  public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
  {private static void Write(global::NetMessages.AmpGame value, ProtoBuf.ProtoWriter dest)
    {
      // Exact type equality is required, so a subclass of AmpGame raises an error instead of being
      // written as a plain AmpGame. After the check, fields 1 to 7 are written in order, followed
      // by extension data.
      global::System.Type type = value.GetType();
      if(type != typeof(global::NetMessages.AmpGame)) ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpGame), type);
      uint tmp1 = value.player_id; // .player_id - UInt32
      // The header byte is (1 << 3) | 0 = 0x08. The player id is written even when it is zero, so
      // the field is always present on the wire.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
      string tmp2 = value.nickname;
      if (tmp2 != null)
      {
        // Only a null nickname is skipped. An empty string is still written as a zero-length field
        // with header (2 << 3) | 2 = 0x12.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
      }
      uint tmp3 = value.progress; // .progress - UInt32
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp3, dest);
      bool tmp4 = value.confirmed; // .confirmed - Boolean
      // A boolean goes out as a one-byte varint, 0 or 1, with header 0x20.
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(tmp4, dest);
      float tmp5 = value.cumulative_score; // .cumulative_score - Single
      // Fixed32 stores the float as exactly four bytes whatever its value, with header (5 << 3) |
      // 5 = 0x2D.
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
      ProtoBuf.ProtoWriter.WriteSingle(tmp5, dest);
      // Two conditions must both hold: the Specified flag must be set and the array must be
      // non-null. With the flag set and a null array, nothing is written, and with the flag
      // cleared a non-null array is also left out.
      if (value.client_dataSpecified)
      {
        byte[] tmp6 = value.client_data;
        if (tmp6 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteBytes(tmp6, dest);
        }
      }
      // Field 7 follows the same flag-and-null rule as field 6, using its own Specified flag.
      if (value.client_match_dataSpecified)
      {
        byte[] tmp7 = value.client_match_data;
        if (tmp7 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteBytes(tmp7, dest);
        }
      }
      // Unknown fields that Read kept through its default branch are written here after the known
      // fields.
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);}
  
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item. Fields
    /// may arrive in any order. When a scalar field repeats, the last occurrence wins because each
    /// case simply assigns.
    /// </summary>
    private static global::NetMessages.AmpGame Read(global::NetMessages.AmpGame value, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch(num) {
          case 1: {
            // The instance is created only when the first field arrives and is registered with the
            // reader through NoteObject before any of its members are filled. The same guard is
            // repeated in every case because any field number can come first.
            if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.player_id - UInt32
            uint tmp8 = source.ReadUInt32();
            value.player_id = tmp8;
            break;
          }
          case 2: {
            if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.nickname - System.String
            string tmp9 = source.ReadString();
            // A null result leaves the existing nickname unchanged instead of clearing it.
            if(tmp9!=null) value.nickname = tmp9;
            break;
          }
          case 3: {
            if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.progress - UInt32
            uint tmp10 = source.ReadUInt32();
            value.progress = tmp10;
            break;
          }
          case 4: {
            if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.confirmed - Boolean
            bool tmp11 = source.ReadBoolean();
            value.confirmed = tmp11;
            break;
          }
          case 5: {
            if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.cumulative_score - Single
            float tmp12 = source.ReadSingle();
            value.cumulative_score = tmp12;
            break;
          }
          case 6: {
            if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.client_data - System.Byte[]
            byte[] tmp13 = ProtoBuf.ProtoReader.AppendBytes(value.client_data, source);
            if(tmp13!=null) value.client_data = tmp13;
            // The flag is set even for a zero-length payload, so a later Write emits field 6 again
            // for this object.
            value.client_dataSpecified = true;
            break;
          }
          case 7: {
            if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.client_match_data - System.Byte[]
            byte[] tmp14 = ProtoBuf.ProtoReader.AppendBytes(value.client_match_data, source);
            if(tmp14!=null) value.client_match_data = tmp14;
            value.client_match_dataSpecified = true;
            break;
          }
          default: {
            if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // Field numbers outside 1 to 7 are kept as extension data instead of being dropped,
            // and Write appends them again.
            source.AppendExtensionData(value);
            break;
          }
        }
      }
      // An empty message never enters the loop, so value is still null here. A zero-length AmpGame
      // sub-item therefore yields a default instance, and callers never receive null.
      if(value == null) { value = new global::NetMessages.AmpGame(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
  
    /// <summary>
    /// AmpGetMatchesRequest has no known fields, so its encoding is only whatever extension data it
    /// carries; a fresh instance writes zero bytes.
    /// </summary>
    private static void Write(global::NetMessages.AmpGetMatchesRequest value, ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = value.GetType();
      if(type != typeof(global::NetMessages.AmpGetMatchesRequest)) ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpGetMatchesRequest), type);
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);}
  
    /// <summary>
    /// Every field number falls to the default branch, so all incoming content is preserved as
    /// extension data.
    /// </summary>
    private static global::NetMessages.AmpGetMatchesRequest Read(global::NetMessages.AmpGetMatchesRequest value, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch(num) {
          default: {
            if(value == null) { value = new global::NetMessages.AmpGetMatchesRequest(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
            break;
          }
        }
      }
      if(value == null) { value = new global::NetMessages.AmpGetMatchesRequest(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
  
    /// <summary>
    /// Writes three repeated message fields in the order matches, token tickets, quick-match
    /// tickets. Each element gets its own header and nested length-delimited body, so elements of
    /// one list stay contiguous on the wire.
    /// </summary>
    private static void Write(global::NetMessages.AmpGetMatchesResponse value, ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = value.GetType();
      if(type != typeof(global::NetMessages.AmpGetMatchesResponse)) ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpGetMatchesResponse), type);
      // A null list and an empty list both produce no bytes, so a reader cannot tell the two
      // apart.
      if(value.matches != null)
      {
        global::System.Collections.Generic.List<global::NetMessages.AmpMatch> tmp1 = value.matches;
        global::System.Collections.Generic.List<global::NetMessages.AmpMatch>.Enumerator en1 = tmp1.GetEnumerator();
        while (en1.MoveNext())
        {
          global::NetMessages.AmpMatch obj = en1.Current;
        // The header for each match is (1 << 3) | 2 = 0x0A. StartSubItem and EndSubItem must
        // bracket the nested Write so the element's body is framed with its length.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
        Write(obj, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }}
      if(value.token_match_tickets != null)
      {
        global::System.Collections.Generic.List<global::NetMessages.AmpTokenMatchTicket> tmp2 = value.token_match_tickets;
        global::System.Collections.Generic.List<global::NetMessages.AmpTokenMatchTicket>.Enumerator en2 = tmp2.GetEnumerator();
        while (en2.MoveNext())
        {
          global::NetMessages.AmpTokenMatchTicket obj = en2.Current;
        // Field 2 elements are written the same way, with header 0x12, through the
        // AmpTokenMatchTicket overload.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
        Write(obj, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }}
      if(value.quick_match_tickets != null)
      {
        global::System.Collections.Generic.List<global::NetMessages.AmpQuickMatchTicket> tmp3 = value.quick_match_tickets;
        global::System.Collections.Generic.List<global::NetMessages.AmpQuickMatchTicket>.Enumerator en3 = tmp3.GetEnumerator();
        while (en3.MoveNext())
        {
          global::NetMessages.AmpQuickMatchTicket obj = en3.Current;
        // Field 3 elements use header 0x1A and the AmpQuickMatchTicket overload.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
        Write(obj, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }}
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);}
  
    /// <summary>
    /// Each repeated field is read in a run. The first header enters the case, and the do/while
    /// then consumes further consecutive headers with the same number before returning to the outer
    /// loop.
    /// </summary>
    private static global::NetMessages.AmpGetMatchesResponse Read(global::NetMessages.AmpGetMatchesResponse value, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch(num) {
          case 1: {
            if(value == null) { value = new global::NetMessages.AmpGetMatchesResponse(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            global::System.Collections.Generic.List<global::NetMessages.AmpMatch> list1 = value.matches;
            if(list1 == null) list1 = new global::System.Collections.Generic.List<global::NetMessages.AmpMatch>();
            // The field number is saved so TryReadFieldHeader advances only when the next header
            // repeats it. For headers 1, 1, 2, this loop reads two AmpMatch objects, then exits,
            // and the outer loop handles field 2.
            int num2 = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<global::NetMessages.AmpMatch> tmp18 = list1;
              ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the AmpMatch overload build a new instance for each element,
              // and that overload never returns null.
              global::NetMessages.AmpMatch tmp19 = Read((global::NetMessages.AmpMatch) null, source);
              // EndSubItem closes the region opened by StartSubItem, returning the reader to the
              // enclosing response before the next header is examined.
              ProtoBuf.ProtoReader.EndSubItem(token5, source);
              tmp18.Add(tmp19);
            } while (source.TryReadFieldHeader(num2));
          break;
          }
          case 2: {
            if(value == null) { value = new global::NetMessages.AmpGetMatchesResponse(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            global::System.Collections.Generic.List<global::NetMessages.AmpTokenMatchTicket> list2 = value.token_match_tickets;
            if(list2 == null) list2 = new global::System.Collections.Generic.List<global::NetMessages.AmpTokenMatchTicket>();
            // Same run-reading pattern as field 1, applied to token match tickets.
            int num6 = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<global::NetMessages.AmpTokenMatchTicket> tmp20 = list2;
              ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
              global::NetMessages.AmpTokenMatchTicket tmp21 = Read((global::NetMessages.AmpTokenMatchTicket) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token7, source);
              tmp20.Add(tmp21);
            } while (source.TryReadFieldHeader(num6));
          break;
          }
          case 3: {
            if(value == null) { value = new global::NetMessages.AmpGetMatchesResponse(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            global::System.Collections.Generic.List<global::NetMessages.AmpQuickMatchTicket> list3 = value.quick_match_tickets;
            if(list3 == null) list3 = new global::System.Collections.Generic.List<global::NetMessages.AmpQuickMatchTicket>();
            // Same run-reading pattern, applied to quick-match tickets through their own Read
            // overload.
            int num10 = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<global::NetMessages.AmpQuickMatchTicket> tmp22 = list3;
              ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
              global::NetMessages.AmpQuickMatchTicket tmp23 = Read((global::NetMessages.AmpQuickMatchTicket) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token9, source);
              tmp22.Add(tmp23);
            } while (source.TryReadFieldHeader(num10));
          break;
          }
          default: {
            if(value == null) { value = new global::NetMessages.AmpGetMatchesResponse(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
            break;
          }
        }
      }
      // An empty response also comes back as a new instance rather than null.
      if(value == null) { value = new global::NetMessages.AmpGetMatchesResponse(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
  
    /// <summary>
    /// Writes five numeric fields unconditionally, then the repeated games, then the optional
    /// conversation, then extension data.
    /// </summary>
    private static void Write(global::NetMessages.AmpMatch value, ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = value.GetType();
      if(type != typeof(global::NetMessages.AmpMatch)) ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpMatch), type);
      uint tmp1 = value.id; // .id - UInt32
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
      uint tmp2 = value.genre; // .genre - UInt32
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
      ulong tmp3 = value.create_time; // .create_time - UInt64
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      // The 64-bit create time is a varint, taking one byte for values below 128 and up to ten
      // bytes for the largest values.
      ProtoBuf.ProtoWriter.WriteUInt64(tmp3, dest);
      uint tmp4 = value.player_count; // .player_count - UInt32
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
      uint tmp5 = value.max_progress; // .max_progress - UInt32
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp5, dest);
      // Each game is written through the AmpGame overload above inside its own field 6 sub-item,
      // with header 0x32.
      if(value.games != null)
      {
        global::System.Collections.Generic.List<global::NetMessages.AmpGame> tmp6 = value.games;
        global::System.Collections.Generic.List<global::NetMessages.AmpGame>.Enumerator en1 = tmp6.GetEnumerator();
        while (en1.MoveNext())
        {
          global::NetMessages.AmpGame obj = en1.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
        Write(obj, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }}
      // The conversation is omitted when null. Otherwise it is one nested sub-item at field 7,
      // with header 0x3A, written by the AmpConversation overload.
      if(value.conversation != null)
      {
      global::NetMessages.AmpConversation tmp7 = value.conversation;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(tmp7, dest);
      Write(tmp7, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);}
  
    /// <summary>
    /// Reads an AmpMatch with the same lazy creation and extension handling as the other Read
    /// overloads. Field 6 is read as a run of AmpGame sub-items, and field 7 as a single nested
    /// conversation.
    /// </summary>
    private static global::NetMessages.AmpMatch Read(global::NetMessages.AmpMatch value, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch(num) {
          case 1: {
            if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.id - UInt32
            uint tmp8 = source.ReadUInt32();
            value.id = tmp8;
            break;
          }
          case 2: {
            if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.genre - UInt32
            uint tmp9 = source.ReadUInt32();
            value.genre = tmp9;
            break;
          }
          case 3: {
            if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.create_time - UInt64
            ulong tmp10 = source.ReadUInt64();
            value.create_time = tmp10;
            break;
          }
          case 4: {
            if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.player_count - UInt32
            uint tmp11 = source.ReadUInt32();
            value.player_count = tmp11;
            break;
          }
          case 5: {
            if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.max_progress - UInt32
            uint tmp12 = source.ReadUInt32();
            value.max_progress = tmp12;
            break;
          }
          case 6: {
            if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            global::System.Collections.Generic.List<global::NetMessages.AmpGame> list1 = value.games;
            if(list1 == null) list1 = new global::System.Collections.Generic.List<global::NetMessages.AmpGame>();
            // Consecutive field 6 headers are consumed in one run, and each game is read with a
            // null seed so every element is a new AmpGame.
            int num2 = source.FieldNumber;
            do {
              global::System.Collections.Generic.List<global::NetMessages.AmpGame> tmp13 = list1;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              global::NetMessages.AmpGame tmp14 = Read((global::NetMessages.AmpGame) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              tmp13.Add(tmp14);
            } while (source.TryReadFieldHeader(num2));
          break;
          }
          case 7: {
            if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.conversation - NetMessages.AmpConversation
            global::NetMessages.AmpConversation tmp15 = value.conversation;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            tmp15 = Read(tmp15, source);
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            global::NetMessages.AmpConversation tmp16 = tmp15;
            if(tmp16!= null) value.conversation = tmp16;
            break;
          }
          default: {
            if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
            break;
          }
        }
      }
      // A zero-length match body still yields an AmpMatch with default numbers and no
      // conversation.
      if(value == null) { value = new global::NetMessages.AmpMatch(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
  
    /// <summary>
    /// Writes player id and time stamp as varints every time. The content string is written only
    /// when it is non-null, then extension data follows.
    /// </summary>
    private static void Write(global::NetMessages.AmpMessage value, ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = value.GetType();
      if(type != typeof(global::NetMessages.AmpMessage)) ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpMessage), type);
      uint tmp1 = value.player_id; // .player_id - UInt32
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
      ulong tmp2 = value.time_stamp; // .time_stamp - UInt64
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt64(tmp2, dest);
      string tmp3 = value.content;
      if (tmp3 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);}
  
    /// <summary>
    /// Fields 1 to 3 map to player id, time stamp and content. A repeated field overwrites the
    /// earlier value, and any other number is kept as extension data.
    /// </summary>
    private static global::NetMessages.AmpMessage Read(global::NetMessages.AmpMessage value, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch(num) {
          case 1: {
            if(value == null) { value = new global::NetMessages.AmpMessage(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.player_id - UInt32
            uint tmp4 = source.ReadUInt32();
            value.player_id = tmp4;
            break;
          }
          case 2: {
            if(value == null) { value = new global::NetMessages.AmpMessage(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.time_stamp - UInt64
            ulong tmp5 = source.ReadUInt64();
            value.time_stamp = tmp5;
            break;
          }
          case 3: {
            if(value == null) { value = new global::NetMessages.AmpMessage(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.content - System.String
            string tmp6 = source.ReadString();
            // A null read leaves the earlier content in place.
            if(tmp6!=null) value.content = tmp6;
            break;
          }
          default: {
            if(value == null) { value = new global::NetMessages.AmpMessage(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
            break;
          }
        }
      }
      // An empty message yields a default AmpMessage instead of null.
      if(value == null) { value = new global::NetMessages.AmpMessage(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
  
    /// <summary>
    /// Writes genre and max progress as varints in that order. For genre 3 and max progress 10, the
    /// bytes are 08 03 10 0A, followed by any extension data.
    /// </summary>
    private static void Write(global::NetMessages.AmpQuickMatchRequest value, ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = value.GetType();
      if(type != typeof(global::NetMessages.AmpQuickMatchRequest)) ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpQuickMatchRequest), type);
      uint tmp1 = value.genre; // .genre - UInt32
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
      uint tmp2 = value.max_progress; // .max_progress - UInt32
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);}
  
    /// <summary>
    /// Accepts any uint for either field with no range check, and keeps unknown fields as extension
    /// data. An empty body returns a default request.
    /// </summary>
    private static global::NetMessages.AmpQuickMatchRequest Read(global::NetMessages.AmpQuickMatchRequest value, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch(num) {
          case 1: {
            if(value == null) { value = new global::NetMessages.AmpQuickMatchRequest(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.genre - UInt32
            uint tmp3 = source.ReadUInt32();
            value.genre = tmp3;
            break;
          }
          case 2: {
            if(value == null) { value = new global::NetMessages.AmpQuickMatchRequest(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // value.max_progress - UInt32
            uint tmp4 = source.ReadUInt32();
            value.max_progress = tmp4;
            break;
          }
          default: {
            if(value == null) { value = new global::NetMessages.AmpQuickMatchRequest(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
            break;
          }
        }
      }
      if(value == null) { value = new global::NetMessages.AmpQuickMatchRequest(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }
  }
}
