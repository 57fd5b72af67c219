// Precompiled protobuf-net (2.4.4) model of the game's own client data, namespace StagMessages:
// the counterpart of Merge.Blade.NetMessagesSerializer, registered after it in NetworkAccount.
// The field numbers are the ones the StagMessages classes declare; both must stay in step.
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Stag
{
	/// <summary>
	/// Maps each of eleven StagMessages types to an integer key and serializes it by hand with a
	/// ProtoWriter or ProtoReader, with no reflection at run time. protobuf-net asks GetKeyImpl for
	/// the key of a type, then calls Serialize or Deserialize with that key, and each of those
	/// switches to the typed Write or Read overload. Every Write emits its fields in ascending
	/// field-number order and then any kept extension data. Every Read loops over field headers
	/// until its message or sub-item ends. A nested message travels as a length-prefixed sub-item
	/// inside its parent.
	/// </summary>
	public sealed class StagMessagesSerializer : TypeModel
	{
		/// <summary>
		/// Filled once by the static constructor and only looked up afterwards, so all instances
		/// share one table.
		/// </summary>
		private static readonly Dictionary<Type, int> knownTypes;

		/// <summary>
		/// Keys run from 0 in alphabetical order of the type names; Serialize and Deserialize switch
		/// on the same keys.
		/// </summary>
		static StagMessagesSerializer()
		{
			// The capacity of 11 matches the entries below, so the dictionary never has to grow. A
			// new type needs an entry here, a case with the same key in both switches, and its own
			// Write and Read pair. Adding the same type twice makes Add throw while the type
			// initializes.
			knownTypes = new Dictionary<Type, int>(11);
			knownTypes.Add(typeof(global::StagMessages.AmpFacebookInfo), 0);
			knownTypes.Add(typeof(global::StagMessages.AmpGameClientData), 1);
			knownTypes.Add(typeof(global::StagMessages.AmpSession), 2);
			knownTypes.Add(typeof(global::StagMessages.Hit), 3);
			knownTypes.Add(typeof(global::StagMessages.HitData), 4);
			knownTypes.Add(typeof(global::StagMessages.Location), 5);
			knownTypes.Add(typeof(global::StagMessages.Miss), 6);
			knownTypes.Add(typeof(global::StagMessages.Reload), 7);
			knownTypes.Add(typeof(global::StagMessages.Replay), 8);
			knownTypes.Add(typeof(global::StagMessages.Shot), 9);
			knownTypes.Add(typeof(global::StagMessages.Vector3), 10);
		}

		/// <summary>
		/// Holds no state of its own; each instance works only through the shared static table and
		/// the static Write and Read overloads.
		/// </summary>
		public StagMessagesSerializer()
		{
		}

		/// <summary>
		/// -1 for a type this model does not know, so that Serializer.CanSerialize moves on to the
		/// next registered model.
		/// </summary>
		protected override int GetKeyImpl(Type key)
		{
			int index;
			// For example, typeof(global::StagMessages.Hit) gives 3, while typeof(string), which
			// is not listed, gives -1.
			return knownTypes.TryGetValue(key, out index) ? index : -1;
		}

		/// <summary>
		/// The key comes from GetKeyImpl for the value's own type, so the cast in each case matches
		/// the object it receives.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoWriter dest)
		{
			// An unknown key writes nothing.
			switch (key)
			{
			case 0:
				Write((global::StagMessages.AmpFacebookInfo)value, dest);
				break;
			case 1:
				Write((global::StagMessages.AmpGameClientData)value, dest);
				break;
			case 2:
				Write((global::StagMessages.AmpSession)value, dest);
				break;
			case 3:
				Write((global::StagMessages.Hit)value, dest);
				break;
			case 4:
				Write((global::StagMessages.HitData)value, dest);
				break;
			case 5:
				Write((global::StagMessages.Location)value, dest);
				break;
			case 6:
				Write((global::StagMessages.Miss)value, dest);
				break;
			case 7:
				Write((global::StagMessages.Reload)value, dest);
				break;
			case 8:
				Write((global::StagMessages.Replay)value, dest);
				break;
			case 9:
				Write((global::StagMessages.Shot)value, dest);
				break;
			case 10:
				Write((global::StagMessages.Vector3)value, dest);
				break;
			}
		}

		/// <summary>
		/// value is either null, in which case Read builds a fresh object, or an existing instance
		/// whose fields are overwritten and whose lists are appended to. An unknown key returns
		/// null instead of throwing.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source)
		{
			switch (key)
			{
			case 0:
				return Read((global::StagMessages.AmpFacebookInfo)value, source);
			case 1:
				return Read((global::StagMessages.AmpGameClientData)value, source);
			case 2:
				return Read((global::StagMessages.AmpSession)value, source);
			case 3:
				return Read((global::StagMessages.Hit)value, source);
			case 4:
				return Read((global::StagMessages.HitData)value, source);
			case 5:
				return Read((global::StagMessages.Location)value, source);
			case 6:
				return Read((global::StagMessages.Miss)value, source);
			case 7:
				return Read((global::StagMessages.Reload)value, source);
			case 8:
				return Read((global::StagMessages.Replay)value, source);
			case 9:
				return Read((global::StagMessages.Shot)value, source);
			case 10:
				return Read((global::StagMessages.Vector3)value, source);
			default:
				return null;
			}
		}

		private static void Write(global::StagMessages.AmpFacebookInfo value, ProtoWriter dest)
		{
			// Only the exact type is accepted. This model declares no subtypes, so a derived
			// object is rejected by ThrowUnexpectedSubtype rather than losing its extra fields
			// without notice.
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.AmpFacebookInfo))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.AmpFacebookInfo), type);
			}
			// A null string is left off the wire entirely. An empty string is still written, as a
			// header followed by a zero length.
			string tmp1 = value.my_id;
			if (tmp1 != null)
			{
				// The header is the field number shifted left by three, ORed with the wire type;
				// for field 1 of type String that is (1 << 3) | 2 = 10, which takes one byte.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(tmp1, dest);
			}
			string tmp2 = value.opponent_id;
			if (tmp2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(tmp2, dest);
			}
			// Writes back any unknown fields that Read stored on this object, so a message that
			// passes through this client keeps fields this model does not define.
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.AmpFacebookInfo Read(global::StagMessages.AmpFacebookInfo value, ProtoReader source)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the current sub-item or of the stream, which
			// ends the loop.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				// The object is created only when the first field arrives. NoteObject registers it
				// with the reader for protobuf-net's reference tracking.
				if (value == null)
				{
					value = new global::StagMessages.AmpFacebookInfo();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					string tmp1 = source.ReadString();
					if (tmp1 != null)
					{
						value.my_id = tmp1;
					}
					break;
				}
				case 2:
				{
					string tmp2 = source.ReadString();
					if (tmp2 != null)
					{
						value.opponent_id = tmp2;
					}
					break;
				}
				default:
				{
					// A field number without a case is kept as extension data instead of being
					// skipped, so a later Write can send it on.
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			// An empty message with no fields still gives a new object, so Read never returns null
			// and callers can add the result straight to a list.
			if (value == null)
			{
				value = new global::StagMessages.AmpFacebookInfo();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.AmpGameClientData value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.AmpGameClientData))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.AmpGameClientData), type);
			}
			// A repeated message is written unpacked: one header and one length-prefixed body for
			// each element. Two sessions produce field 1 twice.
			if (value.sessions != null)
			{
				foreach (global::StagMessages.AmpSession item in value.sessions)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// EndSubItem fills in the length prefix once the body's size is known. Each
					// StartSubItem must therefore be closed by its own EndSubItem, innermost
					// first.
					SubItemToken token1 = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token1, dest);
				}
			}
			// The Specified flags make these scalars optional. When a flag is false the field is
			// left off the wire, and a reader sees it as absent rather than as zero.
			if (value.adventure_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value.adventure_type, dest);
			}
			if (value.trek_typeSpecified)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value.trek_type, dest);
			}
			if (value.stand_version != null)
			{
				// stand_version is written unpacked as well, with one Variant header for each
				// value; {3, 5} becomes header 4, 3, header 4, 5.
				foreach (uint item in value.stand_version)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if (value.powerup_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value.powerup_id, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.AmpGameClientData Read(global::StagMessages.AmpGameClientData value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.AmpGameClientData();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					// The list is taken from the object and added to, not replaced, so reading
					// into an object that already has sessions appends the new ones after them.
					List<global::StagMessages.AmpSession> list1 = value.sessions;
					// The header of the first element has already been consumed by the outer loop.
					// TryReadFieldHeader then takes each following header with the same number, so
					// a run of elements is read in one pass. Elements that are not next to each
					// other come back through the outer switch and are appended too.
					do
					{
						// The reader's StartSubItem reads the length prefix and limits reading to
						// that many bytes; EndSubItem moves back out to the parent message.
						SubItemToken token1 = ProtoReader.StartSubItem(source);
						global::StagMessages.AmpSession item = Read((global::StagMessages.AmpSession)null, source);
						ProtoReader.EndSubItem(token1, source);
						list1.Add(item);
					}
					while (source.TryReadFieldHeader(field));
					break;
				}
				case 2:
				{
					value.adventure_type = source.ReadUInt32();
					break;
				}
				case 3:
				{
					value.trek_type = source.ReadUInt32();
					break;
				}
				case 4:
				{
					List<uint> list4 = value.stand_version;
					// Both encodings of a repeated scalar are accepted. A String wire type means
					// packed, that is, one length-prefixed block of varints; otherwise each value
					// has its own header. Write in this class only produces the unpacked form.
					if (source.WireType == WireType.String)
					{
						SubItemToken token4 = ProtoReader.StartSubItem(source);
						// HasSubValue stays true while bytes remain in the packed block. A block
						// holding the varints 3 and 5 adds two items, then the loop stops at the
						// block's end.
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list4.Add(source.ReadUInt32());
						}
						ProtoReader.EndSubItem(token4, source);
					}
					else
					{
						do
						{
							list4.Add(source.ReadUInt32());
						}
						while (source.TryReadFieldHeader(field));
					}
					break;
				}
				case 5:
				{
					value.powerup_id = source.ReadUInt32();
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.AmpGameClientData();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.AmpSession value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.AmpSession))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.AmpSession), type);
			}
			// score has no Specified flag and is always written, even when zero, so every session
			// carries it.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.score, dest);
			global::StagMessages.Replay tmp2 = value.replay;
			if (tmp2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.AmpSession Read(global::StagMessages.AmpSession value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.AmpSession();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					value.score = source.ReadUInt32();
					break;
				}
				case 2:
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					// Passing the current replay in lets a second field 2 in the same message
					// merge into the object read earlier instead of replacing it.
					global::StagMessages.Replay tmp2 = Read(value.replay, source);
					ProtoReader.EndSubItem(token2, source);
					if (tmp2 != null)
					{
						value.replay = tmp2;
					}
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.AmpSession();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.Hit value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.Hit))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.Hit), type);
			}
			// A float is written as Fixed32: four little-endian IEEE 754 bytes after a one-byte
			// header, whatever its value.
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.time_offset, dest);
			global::StagMessages.HitData tmp2 = value.hit_data;
			if (tmp2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			string tmp3 = value.entity_name;
			if (tmp3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(tmp3, dest);
			}
			string tmp4 = value.collider_name;
			if (tmp4 != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(tmp4, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.Hit Read(global::StagMessages.Hit value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.Hit();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					// ReadSingle reads the four-byte float that Write produced with
					// WireType.Fixed32.
					value.time_offset = source.ReadSingle();
					break;
				}
				case 2:
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					global::StagMessages.HitData tmp2 = Read(value.hit_data, source);
					ProtoReader.EndSubItem(token2, source);
					if (tmp2 != null)
					{
						value.hit_data = tmp2;
					}
					break;
				}
				case 3:
				{
					string tmp3 = source.ReadString();
					if (tmp3 != null)
					{
						value.entity_name = tmp3;
					}
					break;
				}
				case 4:
				{
					string tmp4 = source.ReadString();
					if (tmp4 != null)
					{
						value.collider_name = tmp4;
					}
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.Hit();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.HitData value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.HitData))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.HitData), type);
			}
			// Both nested vectors in HitData are optional and are left out when null. The scalar
			// fields between and after them are always written.
			global::StagMessages.Vector3 tmp1 = value.point;
			if (tmp1 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token1 = ProtoWriter.StartSubItem(tmp1, dest);
				Write(tmp1, dest);
				ProtoWriter.EndSubItem(token1, dest);
			}
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.distance, dest);
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.hit_location, dest);
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.left_right_direction, dest);
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.full_direction, dest);
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			// A bool goes out as a varint of 0 or 1, one byte.
			ProtoWriter.WriteBoolean(value.moving, dest);
			global::StagMessages.Vector3 tmp7 = value.barycentric_coordinate;
			if (tmp7 != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken token7 = ProtoWriter.StartSubItem(tmp7, dest);
				Write(tmp7, dest);
				ProtoWriter.EndSubItem(token7, dest);
			}
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			// WriteInt32 sign-extends a negative value to 64 bits, as protobuf int32 requires, so
			// -1 takes ten bytes on the wire while 0 to 127 take one.
			ProtoWriter.WriteInt32(value.triangle_index, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.HitData Read(global::StagMessages.HitData value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.HitData();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					SubItemToken token1 = ProtoReader.StartSubItem(source);
					// As with the other nested messages, the existing point is passed in so that a
					// repeated field 1 merges into it.
					global::StagMessages.Vector3 tmp1 = Read(value.point, source);
					ProtoReader.EndSubItem(token1, source);
					if (tmp1 != null)
					{
						value.point = tmp1;
					}
					break;
				}
				case 2:
				{
					value.distance = source.ReadSingle();
					break;
				}
				case 3:
				{
					value.hit_location = source.ReadUInt32();
					break;
				}
				case 4:
				{
					value.left_right_direction = source.ReadUInt32();
					break;
				}
				case 5:
				{
					value.full_direction = source.ReadUInt32();
					break;
				}
				case 6:
				{
					value.moving = source.ReadBoolean();
					break;
				}
				case 7:
				{
					SubItemToken token7 = ProtoReader.StartSubItem(source);
					global::StagMessages.Vector3 tmp7 = Read(value.barycentric_coordinate, source);
					ProtoReader.EndSubItem(token7, source);
					if (tmp7 != null)
					{
						value.barycentric_coordinate = tmp7;
					}
					break;
				}
				case 8:
				{
					// ReadInt32 reads the sign-extended varint back, so -1 written by Write
					// returns as -1.
					value.triangle_index = source.ReadInt32();
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.HitData();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.Location value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.Location))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.Location), type);
			}
			// None of the five Location ids is optional; each is written even when it is zero.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.adventure_id, dest);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.trek_id, dest);
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.stand_id, dest);
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.version_id, dest);
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value.bonus_id, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.Location Read(global::StagMessages.Location value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.Location();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					value.adventure_id = source.ReadUInt32();
					break;
				}
				case 2:
				{
					value.trek_id = source.ReadUInt32();
					break;
				}
				case 3:
				{
					value.stand_id = source.ReadUInt32();
					break;
				}
				case 4:
				{
					value.version_id = source.ReadUInt32();
					break;
				}
				case 5:
				{
					value.bonus_id = source.ReadUInt32();
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.Location();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.Miss value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.Miss))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.Miss), type);
			}
			// A Miss carries only its time offset, and its Read handles just field 1, with
			// everything else going to extension data.
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.time_offset, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.Miss Read(global::StagMessages.Miss value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.Miss();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					value.time_offset = source.ReadSingle();
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.Miss();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// Reload has the same single-field shape as Miss, but it is a separate type with its own
		/// key, 7, so the two never share a Write path.
		/// </summary>
		private static void Write(global::StagMessages.Reload value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.Reload))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.Reload), type);
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.time_offset, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.Reload Read(global::StagMessages.Reload value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.Reload();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					value.time_offset = source.ReadSingle();
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.Reload();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.Replay value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.Replay))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.Replay), type);
			}
			// Replay writes shots, reloads, hits and misses as four separate repeated fields in
			// this fixed order. The reader does not rely on that order, because it switches on
			// each header as it comes.
			if (value.shots != null)
			{
				foreach (global::StagMessages.Shot item in value.shots)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token1 = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token1, dest);
				}
			}
			if (value.reloads != null)
			{
				foreach (global::StagMessages.Reload item in value.reloads)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
			if (value.hits != null)
			{
				foreach (global::StagMessages.Hit item in value.hits)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
			}
			if (value.misses != null)
			{
				foreach (global::StagMessages.Miss item in value.misses)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token4 = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token4, dest);
				}
			}
			// The location is written only when it is set; Read leaves a missing location
			// unchanged on an existing object.
			global::StagMessages.Location tmp5 = value.location;
			if (tmp5 != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token5 = ProtoWriter.StartSubItem(tmp5, dest);
				Write(tmp5, dest);
				ProtoWriter.EndSubItem(token5, dest);
			}
			if (value.powerup_idSpecified)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value.powerup_id, dest);
			}
			// random_seed is signed and goes through WriteInt32, so a negative seed costs ten
			// bytes, while powerup_id above is unsigned and uses WriteUInt32.
			if (value.random_seedSpecified)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.random_seed, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.Replay Read(global::StagMessages.Replay value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.Replay();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					// Shots are read one length-prefixed sub-item at a time and appended to the
					// object's existing list.
					List<global::StagMessages.Shot> list1 = value.shots;
					do
					{
						SubItemToken token1 = ProtoReader.StartSubItem(source);
						// Each element is read from null, so it is always a new Shot rather than a
						// merge into an earlier one.
						global::StagMessages.Shot item = Read((global::StagMessages.Shot)null, source);
						ProtoReader.EndSubItem(token1, source);
						list1.Add(item);
					}
					while (source.TryReadFieldHeader(field));
					break;
				}
				case 2:
				{
					List<global::StagMessages.Reload> list2 = value.reloads;
					do
					{
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						global::StagMessages.Reload item = Read((global::StagMessages.Reload)null, source);
						ProtoReader.EndSubItem(token2, source);
						list2.Add(item);
					}
					while (source.TryReadFieldHeader(field));
					break;
				}
				case 3:
				{
					List<global::StagMessages.Hit> list3 = value.hits;
					do
					{
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						global::StagMessages.Hit item = Read((global::StagMessages.Hit)null, source);
						ProtoReader.EndSubItem(token3, source);
						list3.Add(item);
					}
					while (source.TryReadFieldHeader(field));
					break;
				}
				case 4:
				{
					List<global::StagMessages.Miss> list4 = value.misses;
					do
					{
						SubItemToken token4 = ProtoReader.StartSubItem(source);
						global::StagMessages.Miss item = Read((global::StagMessages.Miss)null, source);
						ProtoReader.EndSubItem(token4, source);
						list4.Add(item);
					}
					while (source.TryReadFieldHeader(field));
					break;
				}
				case 5:
				{
					SubItemToken token5 = ProtoReader.StartSubItem(source);
					global::StagMessages.Location tmp5 = Read(value.location, source);
					ProtoReader.EndSubItem(token5, source);
					if (tmp5 != null)
					{
						value.location = tmp5;
					}
					break;
				}
				case 6:
				{
					value.powerup_id = source.ReadUInt32();
					break;
				}
				case 7:
				{
					// ReadInt32 matches the WriteInt32 above, so a negative seed comes back
					// unchanged.
					value.random_seed = source.ReadInt32();
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.Replay();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.Shot value, ProtoWriter dest)
		{
			// Shot follows the same exact-type rule, so a subclass of Shot inside a replay's list
			// stops the whole Write.
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.Shot))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.Shot), type);
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.time_offset, dest);
			global::StagMessages.Vector3 tmp2 = value.origin;
			if (tmp2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			global::StagMessages.Vector3 tmp3 = value.direction;
			if (tmp3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token3 = ProtoWriter.StartSubItem(tmp3, dest);
				Write(tmp3, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.Shot Read(global::StagMessages.Shot value, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.Shot();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					value.time_offset = source.ReadSingle();
					break;
				}
				case 2:
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					global::StagMessages.Vector3 tmp2 = Read(value.origin, source);
					ProtoReader.EndSubItem(token2, source);
					if (tmp2 != null)
					{
						value.origin = tmp2;
					}
					break;
				}
				case 3:
				{
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					global::StagMessages.Vector3 tmp3 = Read(value.direction, source);
					ProtoReader.EndSubItem(token3, source);
					if (tmp3 != null)
					{
						value.direction = tmp3;
					}
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			if (value == null)
			{
				value = new global::StagMessages.Shot();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(global::StagMessages.Vector3 value, ProtoWriter dest)
		{
			Type type = value.GetType();
			if (type != typeof(global::StagMessages.Vector3))
			{
				ThrowUnexpectedSubtype(typeof(global::StagMessages.Vector3), type);
			}
			// With three Fixed32 fields at five bytes each (a one-byte header plus four bytes), a
			// Vector3 body is always 15 bytes. As a field of Shot it adds one header byte and one
			// length byte, 17 bytes in all.
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.x, dest);
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.y, dest);
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.z, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static global::StagMessages.Vector3 Read(global::StagMessages.Vector3 value, ProtoReader source)
		{
			int field;
			// Fields may arrive in any order or more than once; a repeated x, y or z is simply
			// overwritten by the last value read.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					value = new global::StagMessages.Vector3();
					ProtoReader.NoteObject(value, source);
				}
				switch (field)
				{
				case 1:
				{
					value.x = source.ReadSingle();
					break;
				}
				case 2:
				{
					value.y = source.ReadSingle();
					break;
				}
				case 3:
				{
					value.z = source.ReadSingle();
					break;
				}
				default:
				{
					source.AppendExtensionData(value);
					break;
				}
				}
			}
			// As with every other Read, an empty Vector3 sub-item still gives a new object with
			// default coordinates rather than null.
			if (value == null)
			{
				value = new global::StagMessages.Vector3();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
	}
}
