/*
 * Writes three protobuf message types and reads two of them. Each Write accepts only the exact
 * runtime type, emits known fields in field-number order, and then re-emits any unknown-field data
 * stored on the object. Each Read loops over field headers until none remain. It creates the
 * target on first use and registers it with the reader through NoteObject before filling it.
 * Nested groups are handed to the Group overloads of Write and Read inside sub-item brackets.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Merge.Blade
{
  public sealed partial class NetMessagesSerializer : TypeModel
  {
    private static void Write(global::NetMessages.GetGroupMembersResponse value, ProtoWriter writer)
    {
      // A derived instance is rejected by ThrowUnexpectedSubtype rather than being written as the
      // base message.
      if ((object) ((object) value).GetType() != (object) typeof(global::NetMessages.GetGroupMembersResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (global::NetMessages.GetGroupMembersResponse), ((object) value).GetType());
      global::NetMessages.Status status = value.status;
      // Status is written as field 1 unconditionally, even when it holds the default value.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      int statusNumber = (int) status;
      // Only enum numbers 0–4, 9, 11–98, 100 and 101 pass, so 10 or 99 reach ThrowEnumException
      // after the field header has already been written.
      if ((statusNumber >= 0 && statusNumber <= 4) || statusNumber == 9 || (statusNumber >= 11 && statusNumber <= 98) || statusNumber == 100 || statusNumber == 101)
        ProtoWriter.WriteInt32(statusNumber, writer);
      else
        ProtoWriter.ThrowEnumException(writer, (object) status);
      List<global::NetMessages.Group> groups = value.groups;
      // A null or empty list writes no field 2. Each group gets its own field-2 header, giving
      // repeated, non-packed entries.
      if (groups != null)
      {
        List<global::NetMessages.Group> list = groups;
        foreach (global::NetMessages.Group group in list)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          // The token from StartSubItem must be handed back to EndSubItem so the writer can close
          // the length-delimited payload for this group.
          SubItemToken token = ProtoWriter.StartSubItem((object) group, writer);
          global::Merge.Blade.NetMessagesSerializer.Write(group, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Unknown fields captured during a read are appended after the known fields, so they survive
      // a read/write round trip.
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    private static global::NetMessages.GetGroupMembersResponse Read(global::NetMessages.GetGroupMembersResponse value, ProtoReader reader)
    {
      // Holds the cast result. value.status is only assigned when field 1 is present, so an absent
      // field leaves the object's status untouched.
      global::NetMessages.Status status = new global::NetMessages.Status();
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The object is created lazily on the first field seen and registered with the reader
            // before any of its contents are read.
            if (value == null)
            {
              global::NetMessages.GetGroupMembersResponse membersResponse = new global::NetMessages.GetGroupMembersResponse();
              ProtoReader.NoteObject((object) membersResponse, reader);
              value = membersResponse;
            }
            int index = reader.ReadInt32();
            // Applies the same accepted enum numbers as Write, and an unlisted number makes the
            // reader throw.
            if ((index >= 0 && index <= 4) || index == 9 || (index >= 11 && index <= 98) || index == 100 || index == 101)
              status = (global::NetMessages.Status) index;
            else
              reader.ThrowEnumException(typeof (global::NetMessages.Status), index);
            value.status = status;
            break;
          case 2:
            if (value == null)
            {
              global::NetMessages.GetGroupMembersResponse membersResponse = new global::NetMessages.GetGroupMembersResponse();
              ProtoReader.NoteObject((object) membersResponse, reader);
              value = membersResponse;
            }
            // When value already carries a groups list, decoded groups are added to that list.
            List<global::NetMessages.Group> groups = value.groups;
            if (groups == null)
              groups = new List<global::NetMessages.Group>();
            // Keeps the current field number so the loop consumes consecutive field-2 entries in
            // one pass. TryReadFieldHeader advances only when the next header matches, so any
            // other field is left for the outer switch.
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<global::NetMessages.Group> list = groups;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Passing null makes the Group reader build a fresh instance for each element.
              global::NetMessages.Group group = global::Merge.Blade.NetMessagesSerializer.Read((global::NetMessages.Group) null, reader);
              ProtoReader.EndSubItem(token, reader);
              list.Add(group);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if (value == null)
            {
              global::NetMessages.GetGroupMembersResponse membersResponse = new global::NetMessages.GetGroupMembersResponse();
              ProtoReader.NoteObject((object) membersResponse, reader);
              value = membersResponse;
            }
            // Unrecognised fields are stored on the object as extension data, which lets Write
            // append them again.
            reader.AppendExtensionData((IExtensible) value);
            break;
        }
      }
      // Input with no fields still returns a new, registered instance instead of null.
      if (value == null)
      {
        global::NetMessages.GetGroupMembersResponse membersResponse = new global::NetMessages.GetGroupMembersResponse();
        ProtoReader.NoteObject((object) membersResponse, reader);
        value = membersResponse;
      }
      return value;
    }

    private static void Write(global::NetMessages.GetMyGroupsRequest value, ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof(global::NetMessages.GetMyGroupsRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (global::NetMessages.GetMyGroupsRequest), ((object) value).GetType());
      // The request has no known fields, so only its stored extension data is written.
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    private static global::NetMessages.GetMyGroupsRequest Read(global::NetMessages.GetMyGroupsRequest value, ProtoReader reader)
    {
      int num;
      // Every field is unknown to this type and is kept as extension data.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (value == null)
        {
          global::NetMessages.GetMyGroupsRequest messagesRequest = new global::NetMessages.GetMyGroupsRequest();
          ProtoReader.NoteObject((object) messagesRequest, reader);
          value = messagesRequest;
        }
        reader.AppendExtensionData((IExtensible) value);
      }
      if (value == null)
      {
        global::NetMessages.GetMyGroupsRequest messagesRequest = new global::NetMessages.GetMyGroupsRequest();
        ProtoReader.NoteObject((object) messagesRequest, reader);
        value = messagesRequest;
      }
      return value;
    }

    private static void Write(global::NetMessages.GetMyGroupsResponse value, ProtoWriter writer)
    {
      if ((object) ((object) value).GetType() != (object) typeof(global::NetMessages.GetMyGroupsResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (global::NetMessages.GetMyGroupsResponse), ((object) value).GetType());
      List<uint> groupId = value.group_id;
      if (groupId != null)
      {
        List<uint> list = groupId;
        // Each id is written as a separate field-1 varint with its own header, not as a packed
        // block. A null or empty list writes nothing.
        foreach (uint num in list)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(num, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }
  }
}
