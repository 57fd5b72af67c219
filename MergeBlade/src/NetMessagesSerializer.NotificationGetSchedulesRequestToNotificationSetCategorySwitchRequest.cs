/*
 * Hand-written protobuf-net serializer routines for four notification messages, as part of a
 * partial TypeModel class: a schedules request, a response holding nested schedules and schedule
 * ids, the schedule itself, and a category-switch request. Each Write emits known fields in
 * field-number order, each preceded by a field header, and ends by appending any unknown fields
 * kept from an earlier read. Each Read loops over field headers until the reader returns 0,
 * creating the instance lazily and routing unrecognised field numbers into its extension data. The
 * response's Read and Write call the schedule's Read and Write for each nested element, wrapped in
 * sub-item tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade {
	public sealed partial class NetMessagesSerializer : TypeModel {
		/// <summary>
		/// Writes only the optional fields whose Specified flag is set, so an unset field is absent
		/// from the output rather than written as 0.
		/// </summary>
		static void Write(NetMessages.NotificationGetSchedulesRequest instance, ProtoWriter dest)
		{
			// The check is for the exact type, so a derived instance throws instead of being
			// written with this base layout.
			if (instance.GetType() != typeof(NetMessages.NotificationGetSchedulesRequest))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.NotificationGetSchedulesRequest), instance.GetType());
			{ if (instance.channelSpecified) {
				NetMessages.NotificationChannel val = instance.channel;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// Only channel values 0 through 6 are encoded; any other value, for example
				// (NotificationChannel)7, reaches the default branch and throws after the field
				// header has already been written.
				switch (val)
				{
					case (NetMessages.NotificationChannel)0:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case (NetMessages.NotificationChannel)1:
						ProtoWriter.WriteInt32(1, dest);
						break;
					case (NetMessages.NotificationChannel)2:
						ProtoWriter.WriteInt32(2, dest);
						break;
					case (NetMessages.NotificationChannel)3:
						ProtoWriter.WriteInt32(3, dest);
						break;
					case (NetMessages.NotificationChannel)4:
						ProtoWriter.WriteInt32(4, dest);
						break;
					case (NetMessages.NotificationChannel)5:
						ProtoWriter.WriteInt32(5, dest);
						break;
					case (NetMessages.NotificationChannel)6:
						ProtoWriter.WriteInt32(6, dest);
						break;
					default:
						ProtoWriter.ThrowEnumException(dest, (object)val);
						break;
				}
			} }
			{ if (instance.categorySpecified) {
				// A set flag with a zero value still writes field 2 as varint 0, because presence
				// here depends on the flag and not on the value.
				uint val = instance.category;

				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val, dest);
			} }
			{ if (instance.start_timeSpecified) {
				ulong val = instance.start_time;

				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(val, dest);
			} }
			{ if (instance.end_timeSpecified) {	ulong val = instance.end_time;

				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(val, dest);
			} }
			// Unknown fields captured by Read are appended after the known ones, so a message read
			// and written again keeps them.
			ProtoWriter.AppendExtensionData((NetMessages.NotificationGetSchedulesRequest)instance, dest);
		}

		/// <summary>
		/// Merges into the given instance when one is passed, or builds a new one; fields missing
		/// from the input keep their current values and flags.
		/// </summary>
		static NetMessages.NotificationGetSchedulesRequest Read(NetMessages.NotificationGetSchedulesRequest instance, ProtoReader source)
		{
			// Declared outside the loop, so if field 1 occurs twice the later value overwrites the
			// earlier one.
			NetMessages.NotificationChannel channel = default(NetMessages.NotificationChannel);
			int num;

			// ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends
			// the loop.
			while ((num = source.ReadFieldHeader()) > 0) {
				uint val;
				ulong val2 = 0uL;
				switch (num) {
					case 1:
						// The instance is created only when the first field arrives; NoteObject
						// registers the new object with the reader.
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationGetSchedulesRequest());
							ProtoReader.NoteObject(temp, source);
						}
						int channelValue = source.ReadInt32();
						// Mirrors the Write switch, so an integer outside 0 to 6 read from the
						// input throws instead of producing an undefined enum value.
						switch (channelValue) {
							case 0: channel = (NetMessages.NotificationChannel)0; break;
							case 1: channel = (NetMessages.NotificationChannel)1; break;
							case 2: channel = (NetMessages.NotificationChannel)2; break;
							case 3: channel = (NetMessages.NotificationChannel)3; break;
							case 4: channel = (NetMessages.NotificationChannel)4; break;
							case 5: channel = (NetMessages.NotificationChannel)5; break;
							case 6: channel = (NetMessages.NotificationChannel)6; break;
							default: source.ThrowEnumException(typeof(NetMessages.NotificationChannel), channelValue); break;
						}
						instance.channel = channel;
						// Setting the flag makes a later Write emit the channel even when it is 0.
						instance.channelSpecified = true;
						continue;
					case 2:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationGetSchedulesRequest());
							ProtoReader.NoteObject(temp, source);
						}
						val = source.ReadUInt32();
						instance.category = val;
						instance.categorySpecified = true;
						continue;
					case 3:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationGetSchedulesRequest());
							ProtoReader.NoteObject(temp, source);
						}
						val2 = source.ReadUInt64();
						instance.start_time = val2;
						instance.start_timeSpecified = true;
						continue;
					case 4:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationGetSchedulesRequest());
							ProtoReader.NoteObject(temp, source);
						}
						val2 = source.ReadUInt64();
						instance.end_time = val2;
						instance.end_timeSpecified = true;
						continue;
					// Unknown field numbers, such as 9, are stored as extension data on the
					// instance, which is why the instance must exist before the call.
					default:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationGetSchedulesRequest());
							ProtoReader.NoteObject(temp, source);
						}
						source.AppendExtensionData((NetMessages.NotificationGetSchedulesRequest)instance);
						continue;
				}
			}
			// Empty input skips the loop entirely, so the caller still receives a fresh default
			// instance and never null.
			if(instance == null) {
				object temp = (instance = new NetMessages.NotificationGetSchedulesRequest());
				ProtoReader.NoteObject(temp, source);
			}
			return instance;
		}

		static void Write(NetMessages.NotificationGetSchedulesResponse instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(NetMessages.NotificationGetSchedulesResponse))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.NotificationGetSchedulesResponse), instance.GetType());
			// A null list writes nothing for field 1; each schedule is written as a
			// length-delimited sub-item.
			List<NetMessages.NotificationSchedule> val = instance.schedules;
			if (val != null)
				foreach (var item in val )
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem and EndSubItem must bracket the nested Write so the length
					// prefix of the sub-item matches the bytes written in between.
					SubItemToken token = ProtoWriter.StartSubItem((object)item, dest);
					Write((NetMessages.NotificationSchedule)item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			// Ids are written unpacked, one header per element; for ids 5 and 7 the output holds
			// two separate field-2 entries.
			List<uint> val2 = instance.schedule_ids;
			if (val2 != null)
				foreach (var item2 in val2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item2, dest);
				}
			ProtoWriter.AppendExtensionData((NetMessages.NotificationGetSchedulesResponse)instance, dest);
		}

		static NetMessages.NotificationGetSchedulesResponse Read(NetMessages.NotificationGetSchedulesResponse instance, ProtoReader source)
		{
			int num;

			while ((num = source.ReadFieldHeader()) > 0) {
				List<NetMessages.NotificationSchedule> list;
				int fieldNumber;
				switch (num) {
					case 1:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationGetSchedulesResponse());
							ProtoReader.NoteObject(temp, source);
						}
						// Starts from the instance's list when one is present, otherwise from a
						// new empty list.
						list = instance.schedules;
						if(list == null)
							list = new List<NetMessages.NotificationSchedule>();
						fieldNumber = source.FieldNumber;

						// The do-while handles the element whose header was already consumed, then
						// TryReadFieldHeader consumes the next header only when it has the same
						// field number, so consecutive schedules are read here and any other field
						// returns to the outer switch.
						do
						{
							List<NetMessages.NotificationSchedule> target = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Passing null makes the nested Read create a new schedule for each
							// element rather than merging into an existing one.
							NetMessages.NotificationSchedule schedule = Read((NetMessages.NotificationSchedule)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(schedule);
						} while (source.TryReadFieldHeader(fieldNumber));
						continue;
					case 2:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationGetSchedulesResponse());
							ProtoReader.NoteObject(temp, source);
						}
						List<uint> idList = instance.schedule_ids;
						if(idList == null)
							idList = new List<uint>();
						// Field 2 is accepted both unpacked, one varint per header, and packed as
						// a single length-delimited block.
						if(source.WireType != WireType.String) {
							fieldNumber = source.FieldNumber;

							do
							{
								uint id = source.ReadUInt32();
								idList.Add(id);
							} while (source.TryReadFieldHeader(fieldNumber));
						} else {
							SubItemToken token2 = ProtoReader.StartSubItem(source);

							// HasSubValue stays true while bytes remain in the packed block; a
							// block holding the bytes 05 07 yields ids 5 and 7.
							while (ProtoReader.HasSubValue(WireType.Variant, source)) {
								uint packedId = source.ReadUInt32();
								idList.Add(packedId);
							}
							ProtoReader.EndSubItem(token2, source);
						}
						continue;
					default:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationGetSchedulesResponse());
							ProtoReader.NoteObject(temp, source);
						}
						source.AppendExtensionData((NetMessages.NotificationGetSchedulesResponse)instance);
						continue;
				}
			}
			if(instance == null) {
				object temp = (instance = new NetMessages.NotificationGetSchedulesResponse());
				ProtoReader.NoteObject(temp, source);
			}
			return instance;
		}

		/// <summary>
		/// Channel, category, dispatch_time and badge are written on every call, even when 0; alert
		/// is written only when non-null, and the last three fields need their flag set.
		/// </summary>
		static void Write(NetMessages.NotificationSchedule instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(NetMessages.NotificationSchedule))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.NotificationSchedule), instance.GetType());
			NetMessages.NotificationChannel val = instance.channel;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// The same 0 to 6 channel range applies here as in the request; any other value
			// throws.
			switch (val) {
				case (NetMessages.NotificationChannel)0:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case (NetMessages.NotificationChannel)1:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case (NetMessages.NotificationChannel)2:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case (NetMessages.NotificationChannel)3:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case (NetMessages.NotificationChannel)4:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case (NetMessages.NotificationChannel)5:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case (NetMessages.NotificationChannel)6:
					ProtoWriter.WriteInt32(6, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, (object)val);
					break;
			}
			uint val2 = instance.category;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val2, dest);
			ulong val3 = instance.dispatch_time;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(val3, dest);
			string text = instance.alert;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			uint val4 = instance.badge;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val4, dest);
			// Sound, like image below, needs both its flag and a non-null string, so a set flag
			// with a null value still leaves field 6 out.
			if (instance.soundSpecified) {
				string text2 = instance.sound;
				if (text2 != null) {
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					ProtoWriter.WriteString(text2, dest);
				}
			}
			if (instance.imageSpecified) {
				string text3 = instance.image;
				if (text3 != null) {
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					ProtoWriter.WriteString(text3, dest);
				}
			}
			if (instance.statusSpecified) {
				uint val5 = instance.status;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val5, dest);
			}
			ProtoWriter.AppendExtensionData((NetMessages.NotificationSchedule)instance, dest);
		}

		/// <summary>
		/// Fields 1 to 5 are assigned without any flag, while fields 6 to 8 also set their
		/// Specified flag when read.
		/// </summary>
		static NetMessages.NotificationSchedule Read(NetMessages.NotificationSchedule instance, ProtoReader source)
		{
			NetMessages.NotificationChannel channel = default(NetMessages.NotificationChannel);
			int num;

			while ((num = source.ReadFieldHeader()) > 0) {
				uint val;
				ulong val2 = 0uL;
				switch (num) {
					case 1:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						int channelValue = source.ReadInt32();
						switch (channelValue) {
							case 0: channel = (NetMessages.NotificationChannel)0; break;
							case 1: channel = (NetMessages.NotificationChannel)1; break;
							case 2: channel = (NetMessages.NotificationChannel)2; break;
							case 3: channel = (NetMessages.NotificationChannel)3; break;
							case 4: channel = (NetMessages.NotificationChannel)4; break;
							case 5: channel = (NetMessages.NotificationChannel)5; break;
							case 6: channel = (NetMessages.NotificationChannel)6; break;
							default: source.ThrowEnumException(typeof(NetMessages.NotificationChannel), channelValue); break;
						}
						instance.channel = channel;
						continue;
					case 2:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						val = source.ReadUInt32();
						instance.category = val;
						continue;
					case 3:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						val2 = source.ReadUInt64();
						instance.dispatch_time = val2;
						continue;
					case 4:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						// A null result leaves any existing alert in place instead of clearing it.
						string text = source.ReadString();
						if (text != null)
							instance.alert = text;
						continue;
					case 5:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						val = source.ReadUInt32();
						instance.badge = val;
						continue;
					case 6:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						string text2 = source.ReadString();
						if (text2 != null)
							instance.sound = text2;
						// The flag is set even when the string was null and not assigned, so a
						// later Write still checks the value before emitting field 6.
						instance.soundSpecified = true;
						continue;
					case 7:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						string text3 = source.ReadString();
						if (text3 != null)
							instance.image = text3;
						instance.imageSpecified = true;
						continue;
					case 8:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						val = source.ReadUInt32();
						instance.status = val;
						instance.statusSpecified = true;
						continue;
					default:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSchedule());
							ProtoReader.NoteObject(temp, source);
						}
						source.AppendExtensionData((NetMessages.NotificationSchedule)instance);
						continue;
				}
			}
			if(instance == null) {
				object temp = (instance = new NetMessages.NotificationSchedule());
				ProtoReader.NoteObject(temp, source);
			}
			return instance;
		}

		/// <summary>
		/// The switch setting has no flag and is always written as field 1, including when it is 0.
		/// </summary>
		static void Write(NetMessages.NotificationSetCategorySwitchRequest instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(NetMessages.NotificationSetCategorySwitchRequest))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.NotificationSetCategorySwitchRequest), instance.GetType());
			{	uint val = instance.switch_setting;

				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val, dest);
			}
			ProtoWriter.AppendExtensionData((NetMessages.NotificationSetCategorySwitchRequest)instance, dest);
		}

		/// <summary>
		/// Reads field 1 into switch_setting and stores every other field number as extension data;
		/// a repeated field 1 keeps the last value.
		/// </summary>
		static NetMessages.NotificationSetCategorySwitchRequest Read(NetMessages.NotificationSetCategorySwitchRequest instance, ProtoReader source)
		{
			int num;

			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSetCategorySwitchRequest());
							ProtoReader.NoteObject(temp, source);
						}
						uint val = source.ReadUInt32();
						instance.switch_setting = val;
						continue;
					default:
						if(instance == null) {
							object temp = (instance = new NetMessages.NotificationSetCategorySwitchRequest());
							ProtoReader.NoteObject(temp, source);
						}
						source.AppendExtensionData((NetMessages.NotificationSetCategorySwitchRequest)instance);
						continue;
				}
			}
			if(instance == null) {
				object temp = (instance = new NetMessages.NotificationSetCategorySwitchRequest());
				ProtoReader.NoteObject(temp, source);
			}
			return instance;
		}
	}
}
