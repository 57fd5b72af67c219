/*
 * Converts several NetMessages types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read overload per message type or enum. Each
 * Write first rejects any runtime type other than the exact declared type, then emits the fields
 * in field-number order and finally appends the message's extension data. Each Read loops over
 * field headers until the reader reports 0, and dispatches on the field number. It creates the
 * message lazily and registers it with NoteObject, and it stores unknown fields as extension data,
 * so even an empty input yields a non-null message. Nested messages are wrapped in
 * StartSubItem/EndSubItem token pairs around a recursive Write or Read, and enums are mapped case
 * by case to fixed wire integers.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using NetMessages;
namespace Merge.Blade{
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Reads field 1 as the version string. The message argument may be null, and an instance
		/// is created only once the first field header arrives or the stream ends, so a
		/// caller-supplied instance is filled in place.
		/// </summary>
		private static GetServerVersionResponse Read(GetServerVersionResponse message, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or stream, which ends
			// the loop; any positive value is a field number to dispatch on.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						// Every case repeats this lazy creation because any field, known or
						// unknown, may be the first one seen. NoteObject registers the new
						// instance with the reader before its fields are read.
						if((object)message == null)
						{
							GetServerVersionResponse created=new GetServerVersionResponse();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						string version=reader.ReadString();
						// A null result leaves any version already on a caller-supplied message
						// untouched.
						if(version != null)
						{
							message.version = version;
						}
						break;
					// Unknown field numbers are kept in the message's extension data, which is how
					// the Write overloads can emit them again through AppendExtensionData.
					default:
						{
							if((object)message == null)
							{
								GetServerVersionResponse created=new GetServerVersionResponse();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			// Reached when the input held no fields at all; the caller still gets a new,
			// registered, empty message rather than null.
			if((object)message == null)
			{
				GetServerVersionResponse created=new GetServerVersionResponse();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// GetTickerRequest declares no fields of its own, so after the type check only the stored
		/// extension data is written.
		/// </summary>
		private static void Write(GetTickerRequest message, ProtoWriter writer)
		{
			// Compares the exact runtime type, so an instance of a derived class throws through
			// ThrowUnexpectedSubtype instead of being written as its base type.
			if(!((object)message.GetType() == (object)typeof(global::NetMessages.GetTickerRequest)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetTickerRequest),message.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// With no known fields, every incoming field takes the default branch and is kept as
		/// extension data.
		/// </summary>
		private static GetTickerRequest Read(GetTickerRequest message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					default:
						{
							if((object)message == null)
							{
								GetTickerRequest created=new GetTickerRequest();
								ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				GetTickerRequest created=new GetTickerRequest();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes ticker as repeated field 1. Each element gets its own length-delimited header and
		/// is not packed, so a list of three strings produces three field-1 entries; a null or
		/// empty list writes nothing for the field.
		/// </summary>
		private static void Write(GetTickerResponse message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(GetTickerResponse)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetTickerResponse),message.GetType());
			}
			List<string> ticker=message.ticker;
			if(ticker != null)
			{
				List<string> list=ticker;
				for(int i=0; i < list.Count; i++)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
					global::ProtoBuf.ProtoWriter.WriteString(list[i],writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// Reads the repeated ticker field, adding strings in wire order.
		/// </summary>
		private static GetTickerResponse Read(GetTickerResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						if((object)message == null)
						{
							GetTickerResponse created=new GetTickerResponse();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// Takes the list already on the message, or starts a new one when it is
						// null, before any element is added.
						List<string> ticker=message.ticker;
						if(ticker == null)
						{
							ticker=(new List<string>());
						}
						// The header of the first element was already consumed by the outer loop,
						// hence do/while. TryReadFieldHeader consumes the next header only if it
						// carries the same field number, so input 1,1,2 adds two strings here, and
						// field 2 is then read by the outer ReadFieldHeader.
						int field=reader.FieldNumber;
						do
						{
							ticker.Add(reader.ReadString());
						} while(reader.TryReadFieldHeader(field));
						break;
					default:
						{
							if((object)message == null)
							{
								GetTickerResponse created=new GetTickerResponse();
								ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				GetTickerResponse created=new GetTickerResponse();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// GetUserNameRequest has no declared fields; only its extension data reaches the writer.
		/// </summary>
		private static void Write(GetUserNameRequest message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(GetUserNameRequest)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetUserNameRequest),message.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// Every field is unknown to this type and is kept as extension data.
		/// </summary>
		private static GetUserNameRequest Read(GetUserNameRequest message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					default:
						{
							if((object)message == null)
							{
								GetUserNameRequest created=new GetUserNameRequest();
								ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				GetUserNameRequest created=new GetUserNameRequest();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// user_name goes out as field 1 only when it is non-null, so a null name produces no bytes
		/// for that field.
		/// </summary>
		private static void Write(GetUserNameResponse message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(GetUserNameResponse)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetUserNameResponse),message.GetType());
			}
			string userName=message.user_name;
			if(userName != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
				global::ProtoBuf.ProtoWriter.WriteString(userName,writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// Reads field 1 into user_name; a null string read leaves the current value as it was.
		/// </summary>
		private static GetUserNameResponse Read(GetUserNameResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						if((object)message == null)
						{
							GetUserNameResponse created=new GetUserNameResponse();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						string userName=reader.ReadString();
						if(userName != null)
						{
							message.user_name = userName;
						}
						break;
					default:
						{
							if((object)message == null)
							{
								GetUserNameResponse created=new GetUserNameResponse();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				GetUserNameResponse created=new GetUserNameResponse();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// group_id is always written as a varint, even when zero. Each member is then written as
		/// its own length-delimited field 2 entry, in list order.
		/// </summary>
		private static void Write(Group message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(Group)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Group),message.GetType());
			}
			uint groupId=message.group_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(groupId,writer);
			global::System.Collections.Generic.List<global::NetMessages.GroupMember> members=message.members;
			if(members != null)
			{
				global::System.Collections.Generic.List<global::NetMessages.GroupMember> list=members;
				for(int i=0; i < list.Count; i++)
				{
					global::NetMessages.GroupMember member=list[i];
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
					// StartSubItem returns a token that EndSubItem needs in order to close the
					// nested length-delimited block. Each pair must wrap exactly one nested Write,
					// or the block lengths no longer match the bytes written.
					SubItemToken token=global::ProtoBuf.ProtoWriter.StartSubItem(member,writer);
					Write(member,writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token,writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// Field 1 is the group id. Field 2 holds consecutive nested GroupMember blocks, each read
		/// by the GroupMember overload.
		/// </summary>
		private static Group Read(Group message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						if((object)message == null)
						{
							Group created=new Group();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// A repeated field 1 simply overwrites group_id, so the last value on the
						// wire wins.
						uint groupId=reader.ReadUInt32();
						message.group_id = groupId;
						break;
					case 2:
						if((object)message == null)
						{
							Group created=new Group();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						global::System.Collections.Generic.List<global::NetMessages.GroupMember> members=message.members;
						if(members == null)
						{
							members=(new global::System.Collections.Generic.List<global::NetMessages.GroupMember>());
						}
						// Each pass opens the nested block and reads a fresh GroupMember, because
						// default is passed rather than an existing member. It then closes the
						// block before the next same-numbered header is tried.
						int field=reader.FieldNumber;
						do
						{
							SubItemToken token=global::ProtoBuf.ProtoReader.StartSubItem(reader);
							global::NetMessages.GroupMember member=Read(default(global::NetMessages.GroupMember),reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token,reader);
							members.Add(member);
						} while(reader.TryReadFieldHeader(field));
						break;
					default:
						{
							if((object)message == null)
							{
								Group created=new Group();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				Group created=new Group();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// account_id is always written as a varint. clean_name is written as field 2 only when
		/// clean_nameSpecified is true and the string is non-null; either condition failing omits
		/// it.
		/// </summary>
		private static void Write(GroupMember message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(GroupMember)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GroupMember),message.GetType());
			}
			uint accountId=message.account_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(accountId,writer);
			bool cleanNameSpecified=message.clean_nameSpecified;
			if(cleanNameSpecified)
			{
				string cleanName=message.clean_name;
				if(cleanName != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
					global::ProtoBuf.ProtoWriter.WriteString(cleanName,writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// Field 1 sets account_id, and field 2 sets clean_name together with its specified flag.
		/// </summary>
		private static GroupMember Read(GroupMember message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						if((object)message == null)
						{
							GroupMember created=new GroupMember();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						uint accountId=reader.ReadUInt32();
						message.account_id = accountId;
						break;
					case 2:
						if((object)message == null)
						{
							GroupMember created=new GroupMember();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						string cleanName=reader.ReadString();
						if(cleanName != null)
						{
							message.clean_name = cleanName;
						}
						// The flag is set even when ReadString gave null, so an instance read from
						// the wire reports field 2 as present whenever the field appeared at all.
						message.clean_nameSpecified=(true);
						break;
					default:
						{
							if((object)message == null)
							{
								GroupMember created=new GroupMember();
								ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				GroupMember created=new GroupMember();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// All three header values use Fixed32 rather than Variant, so each takes a one-byte tag
		/// plus exactly four bytes whatever its value. The three fields therefore always encode to
		/// 3 × (1 + 4) = 15 bytes before any extension data.
		/// </summary>
		private static void Write(Header message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(Header)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Header),message.GetType());
			}
			uint length=message.length;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Fixed32,writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(length,writer);
			uint transactionId=message.transaction_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Fixed32,writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(transactionId,writer);
			uint commandId=message.command_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.Fixed32,writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(commandId,writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// ReadUInt32 follows the wire type from the field header, so Fixed32 input written above
		/// is read back as four-byte values.
		/// </summary>
		private static Header Read(Header message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						if((object)message == null)
						{
							Header created=new Header();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// value is declared in the first case and reused by cases 2 and 3, since
						// all sections of a C# switch share one scope.
						uint value=reader.ReadUInt32();
						message.length = value;
						break;
					case 2:
						if((object)message == null)
						{
							Header created=new Header();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						value=reader.ReadUInt32();
						message.transaction_id = value;
						break;
					case 3:
						if((object)message == null)
						{
							Header created=new Header();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						value=reader.ReadUInt32();
						message.command_id = value;
						break;
					default:
						{
							if((object)message == null)
							{
								Header created=new Header();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				Header created=new Header();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// key is written as field 1 only when non-null. value is always written as a varint Int32,
		/// and under the protobuf rules a negative number such as -1 is sign-extended and takes ten
		/// bytes.
		/// </summary>
		private static void Write(IntAttribute message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(IntAttribute)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(IntAttribute),message.GetType());
			}
			string key=message.key;
			if(key != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
				global::ProtoBuf.ProtoWriter.WriteString(key,writer);
			}
			int value=message.value;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value,writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// Field 1 fills key, skipping null, and field 2 fills value; a missing field leaves the
		/// instance's current value.
		/// </summary>
		private static IntAttribute Read(IntAttribute message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						if((object)message == null)
						{
							IntAttribute created=new IntAttribute();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						string key=reader.ReadString();
						if(key != null)
						{
							message.key = key;
						}
						break;
					case 2:
						if((object)message == null)
						{
							IntAttribute created=new IntAttribute();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						int value=reader.ReadInt32();
						message.value = value;
						break;
					default:
						{
							if((object)message == null)
							{
								IntAttribute created=new IntAttribute();
								ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				IntAttribute created=new IntAttribute();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// location is a varint field 1, and the two filters go out as varint fields 2 and 3. Their
		/// wire values come from the explicit case mapping, not from the enums' numeric values.
		/// </summary>
		private static void Write(LeaderboardRequest message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(LeaderboardRequest)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(LeaderboardRequest),message.GetType());
			}
			uint location=message.location;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(location,writer);
			global::NetMessages.LeaderboardRequest.TimeFilter timeFilter=message.time_filter;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
			// The field header is already written before the switch, so an unmapped filter value
			// throws through ThrowEnumException after the tag has gone out.
			switch(timeFilter)
			{
				case NetMessages.LeaderboardRequest.TimeFilter.Last24h:
					global::ProtoBuf.ProtoWriter.WriteInt32(0,writer);
					break;
				case NetMessages.LeaderboardRequest.TimeFilter.LastWeek:
					global::ProtoBuf.ProtoWriter.WriteInt32(1,writer);
					break;
				case NetMessages.LeaderboardRequest.TimeFilter.Forever:
					global::ProtoBuf.ProtoWriter.WriteInt32(2,writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer,timeFilter);
					break;
			}
			global::NetMessages.LeaderboardRequest.PlayerFilter playerFilter=message.player_filter;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
			switch(playerFilter)
			{
				case NetMessages.LeaderboardRequest.PlayerFilter.All:
					global::ProtoBuf.ProtoWriter.WriteInt32(0,writer);
					break;
				case NetMessages.LeaderboardRequest.PlayerFilter.Local:
					global::ProtoBuf.ProtoWriter.WriteInt32(1,writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer,playerFilter);
					break;
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		private static LeaderboardRequest Read(LeaderboardRequest message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						if((object)message == null)
						{
							LeaderboardRequest created=new LeaderboardRequest();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						uint location=reader.ReadUInt32();
						message.location = location;
						break;
					case 2:
						if((object)message == null)
						{
							LeaderboardRequest created=new LeaderboardRequest();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// Maps wire 0, 1 and 2 to Last24h, LastWeek and Forever. For example raw 1
						// becomes LastWeek, while raw 3 reaches ThrowEnumException.
						LeaderboardRequest.TimeFilter timeFilter=default(LeaderboardRequest.TimeFilter);
						int rawValue=reader.ReadInt32();
						switch(rawValue)
						{
							case 0:
								timeFilter=global::NetMessages.LeaderboardRequest.TimeFilter.Last24h;
								break;
							case 1:
								timeFilter=global::NetMessages.LeaderboardRequest.TimeFilter.LastWeek;
								break;
							case 2:
								timeFilter=global::NetMessages.LeaderboardRequest.TimeFilter.Forever;
								break;
							default:
								reader.ThrowEnumException(typeof(NetMessages.LeaderboardRequest.TimeFilter),rawValue);
								break;
						}
						message.time_filter=(timeFilter);
						break;
					case 3:
						if((object)message == null)
						{
							LeaderboardRequest created=new LeaderboardRequest();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// Wire 0 becomes All and 1 becomes Local; any other integer throws.
						LeaderboardRequest.PlayerFilter playerFilter=default(LeaderboardRequest.PlayerFilter);
						rawValue=reader.ReadInt32();
						switch(rawValue)
						{
							case 0:
								playerFilter=global::NetMessages.LeaderboardRequest.PlayerFilter.All;
								break;
							case 1:
								playerFilter=global::NetMessages.LeaderboardRequest.PlayerFilter.Local;
								break;
							default:
								reader.ThrowEnumException(typeof(NetMessages.LeaderboardRequest.PlayerFilter),rawValue);
								break;
						}
						message.player_filter=(playerFilter);
						break;
					default:
						{
							if((object)message == null)
							{
								LeaderboardRequest created=new LeaderboardRequest();
								ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				LeaderboardRequest created=new LeaderboardRequest();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes a bare PlayerFilter as field 1 using the same 0/1 mapping as the field inside
		/// LeaderboardRequest.
		/// </summary>
		private static void Write(LeaderboardRequest.PlayerFilter value, ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
			switch(value)
			{
				case NetMessages.LeaderboardRequest.PlayerFilter.All:
					global::ProtoBuf.ProtoWriter.WriteInt32(0,writer);
					break;
				case NetMessages.LeaderboardRequest.PlayerFilter.Local:
					global::ProtoBuf.ProtoWriter.WriteInt32(1,writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer,value);
					break;
			}
		}
		/// <summary>
		/// The value argument is not used; the result comes only from the integer read, with 0
		/// giving All, 1 giving Local, and anything else throwing.
		/// </summary>
		private static LeaderboardRequest.PlayerFilter Read(LeaderboardRequest.PlayerFilter value, ProtoReader reader)
		{
			LeaderboardRequest.PlayerFilter result=default(LeaderboardRequest.PlayerFilter);
			int rawValue=reader.ReadInt32();
			switch(rawValue)
			{
				case 0:
					result=global::NetMessages.LeaderboardRequest.PlayerFilter.All;
					break;
				case 1:
					result=global::NetMessages.LeaderboardRequest.PlayerFilter.Local;
					break;
				default:
					reader.ThrowEnumException(typeof(NetMessages.LeaderboardRequest.PlayerFilter),rawValue);
					break;
			}
			return result;
		}
		/// <summary>
		/// Writes a bare TimeFilter as field 1 with the 0/1/2 mapping used for field 2 of
		/// LeaderboardRequest.
		/// </summary>
		private static void Write(LeaderboardRequest.TimeFilter value, ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
			switch(value)
			{
				case NetMessages.LeaderboardRequest.TimeFilter.Last24h:
					global::ProtoBuf.ProtoWriter.WriteInt32(0,writer);
					break;
				case NetMessages.LeaderboardRequest.TimeFilter.LastWeek:
					global::ProtoBuf.ProtoWriter.WriteInt32(1,writer);
					break;
				case NetMessages.LeaderboardRequest.TimeFilter.Forever:
					global::ProtoBuf.ProtoWriter.WriteInt32(2,writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer,value);
					break;
			}
		}
		/// <summary>
		/// The value argument is ignored. An integer outside 0 to 2 throws rather than becoming a
		/// default enum value.
		/// </summary>
		private static LeaderboardRequest.TimeFilter Read(LeaderboardRequest.TimeFilter value, ProtoReader reader)
		{
			LeaderboardRequest.TimeFilter result=default(LeaderboardRequest.TimeFilter);
			int rawValue=reader.ReadInt32();
			switch(rawValue)
			{
				case 0:
					result=global::NetMessages.LeaderboardRequest.TimeFilter.Last24h;
					break;
				case 1:
					result=global::NetMessages.LeaderboardRequest.TimeFilter.LastWeek;
					break;
				case 2:
					result=global::NetMessages.LeaderboardRequest.TimeFilter.Forever;
					break;
				default:
					reader.ThrowEnumException(typeof(NetMessages.LeaderboardRequest.TimeFilter),rawValue);
					break;
			}
			return result;
		}
		/// <summary>
		/// Entries are repeated nested field 1, one length-delimited block per element.
		/// player_entry is an optional nested field 2 that is omitted when null.
		/// </summary>
		private static void Write(LeaderboardResponse message, ProtoWriter writer)
		{
			if(!((object)message.GetType() == (object)typeof(LeaderboardResponse)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(LeaderboardResponse),message.GetType());
			}
			List<LeaderboardResponse.Entry> entries=message.entries;
			if(entries != null)
			{
				List<LeaderboardResponse.Entry> list=entries;
				for(int i=0; i < list.Count; i++)
				{
					LeaderboardResponse.Entry entry=list[i];
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
					SubItemToken token=global::ProtoBuf.ProtoWriter.StartSubItem(entry,writer);
					Write(entry,writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token,writer);
				}
			}
			NetMessages.LeaderboardResponse.PlayerEntry playerEntry=message.player_entry;
			if(playerEntry != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
				SubItemToken playerToken=global::ProtoBuf.ProtoWriter.StartSubItem(playerEntry,writer);
				Write(playerEntry,writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(playerToken,writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
		/// <summary>
		/// Field 1 collects Entry blocks and field 2 reads one PlayerEntry block; unknown fields go
		/// to extension data.
		/// </summary>
		private static LeaderboardResponse Read(LeaderboardResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{ switch (fieldNumber)
				{
					case 1:
						if((object)message == null)
						{
							LeaderboardResponse created=new LeaderboardResponse();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						List<LeaderboardResponse.Entry> entries=message.entries;
						if(entries == null)
						{
							entries=(new List<LeaderboardResponse.Entry>());
						}
						// Reads all consecutive field-1 Entry blocks. A fresh Entry is requested
						// for each one by passing default, and each is added in wire order.
						int field=reader.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken entryToken=global::ProtoBuf.ProtoReader.StartSubItem(reader);
							LeaderboardResponse.Entry entry=Read(default(LeaderboardResponse.Entry),reader);
							global::ProtoBuf.ProtoReader.EndSubItem(entryToken,reader);
							entries.Add(entry);
						} while(reader.TryReadFieldHeader(field));
						break;
					case 2:
						if((object)message == null)
						{
							LeaderboardResponse created=new LeaderboardResponse();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// Unlike the entries loop, the current player_entry is handed to the
						// reader instead of default. The result replaces the field only when it is
						// non-null.
						NetMessages.LeaderboardResponse.PlayerEntry current=message.player_entry;
						global::ProtoBuf.SubItemToken token=global::ProtoBuf.ProtoReader.StartSubItem(reader);
						NetMessages.LeaderboardResponse.PlayerEntry playerEntry=Read(current,reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token,reader);
						if(playerEntry != null)
						{
							message.player_entry=(playerEntry);
						}
						break;
					default:
						{
							if((object)message == null)
							{
								LeaderboardResponse created=new LeaderboardResponse();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
						}
						break;
				}
			}
			if((object)message == null)
			{
				LeaderboardResponse created=new LeaderboardResponse();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// name is written as field 1 only when it is non-null, and score is always written as a
		/// varint field 2, even when it is zero.
		/// </summary>
		private static void Write(LeaderboardResponse.Entry message, ProtoWriter writer)
		{
			// The same exact-type check as in the other writers; a subclass of Entry throws
			// instead of being written.
			if(!((object)message.GetType() == typeof(global::NetMessages.LeaderboardResponse.Entry)))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.LeaderboardResponse.Entry),message.GetType());
			}
			string name=message.name;
			if(name != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
				global::ProtoBuf.ProtoWriter.WriteString(name,writer);
			}
			uint score=message.score;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(score,writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message,writer);
		}
	}
}
