/*
 * Serializes tournament messages to and from the protocol-buffer wire format, with one static
 * Write or Read method per message type. Each Read loops over field headers until the reader
 * reports the end, stores the fields it knows and passes any other field to the message's
 * extension data. Each Read builds the message only when the caller passed none, and registers it
 * with the reader through NoteObject. Each Write first rejects subclasses, then writes the known
 * fields in field-number order, leaving out null references, and ends by writing the saved
 * extension data back out, so unknown fields survive a read-then-write round trip.
 */
using NetMessages;

namespace Merge.Blade {
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Fills the given message, or a new one if it is null, from the reader and returns it;
		/// passing an existing message merges the stream's fields into it rather than replacing
		/// them.
		/// </summary>
		private static NetMessages.TournamentConfirmResultsRequest Read(NetMessages.TournamentConfirmResultsRequest message, ProtoBuf.ProtoReader reader) {
			int field;
			// ReadFieldHeader returns zero or less once the current message or stream is
			// exhausted, which ends the loop.
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case 1:
						// The message is created only when the first field arrives and none was
						// supplied; NoteObject records the new instance with the reader before any
						// field is stored on it.
						if (message == null) {
							NetMessages.TournamentConfirmResultsRequest created;
							message = created = new NetMessages.TournamentConfirmResultsRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						System.Collections.Generic.List<string> ids;
						if ((ids = message.result_ids) == null) {
							ids = new System.Collections.Generic.List<string>();
						}
						{
							// Repeated strings are written one entry per header, so this do/while
							// reads a run of consecutive field-1 entries in one pass: three
							// field-1 headers in a row take one trip into case 1. A field-1 entry
							// that comes after some other field enters case 1 again.
							int fieldNumber = reader.FieldNumber;
							do {
								ids.Add(reader.ReadString());
							} while (reader.TryReadFieldHeader(fieldNumber));
						}
						break;
					default:
						// Any unrecognised field number is kept as extension data instead of being
						// skipped, so a later Write can emit it again.
						if (message == null) {
							NetMessages.TournamentConfirmResultsRequest created;
							message = created = new NetMessages.TournamentConfirmResultsRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
				}
			}
			// An empty stream never enters the loop, so the message is created here; the caller
			// always gets an instance, never null.
			if (message == null) {
				NetMessages.TournamentConfirmResultsRequest created;
				message = created = new NetMessages.TournamentConfirmResultsRequest();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes a TournamentConfirmResultsResponse; it has the same single repeated string field
		/// as the request above.
		/// </summary>
		private static void Write(NetMessages.TournamentConfirmResultsResponse message, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted, because this method writes only this type's own
			// fields; a subclass makes ThrowUnexpectedSubtype raise an exception before anything
			// is written.
			if (message.GetType() != typeof(NetMessages.TournamentConfirmResultsResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentConfirmResultsResponse), message.GetType());
			}
			System.Collections.Generic.List<string> ids;
			// A null list writes nothing, so a reader sees the same bytes as it would for an empty
			// list.
			if ((ids = message.result_ids) == null) {
			}
			else {
				System.Collections.Generic.List<string> items = ids;
				// Each id gets its own field-1 header with the length-delimited String wire type
				// (no packing), which is the layout the matching Read consumes with
				// TryReadFieldHeader.
				foreach (string id in items) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(id, writer);
				}
			}
			// Extension data is written last, after the known fields, using whatever unknown
			// fields a previous Read stored on this message.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Same merge-or-create pattern as the request reader: a null argument yields a new
		/// message, a non-null one is filled in place and returned.
		/// </summary>
		private static NetMessages.TournamentConfirmResultsResponse Read(NetMessages.TournamentConfirmResultsResponse message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case 1:
						if (message == null) {
							NetMessages.TournamentConfirmResultsResponse created;
							message = created = new NetMessages.TournamentConfirmResultsResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						System.Collections.Generic.List<string> ids;
						if ((ids = message.result_ids) == null) {
							ids = new System.Collections.Generic.List<string>();
						}
						{
							// The field number is saved once so TryReadFieldHeader keeps reading
							// only while the next header repeats field 1; for any other field it
							// returns false and the outer loop handles that header.
							int fieldNumber = reader.FieldNumber;
							do {
								ids.Add(reader.ReadString());
							} while (reader.TryReadFieldHeader(fieldNumber));
						}
						break;
					default:
						// Unknown fields are stored rather than dropped; Write at the end of the
						// matching writer replays them.
						if (message == null) {
							NetMessages.TournamentConfirmResultsResponse created;
							message = created = new NetMessages.TournamentConfirmResultsResponse();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
				}
			}
			// Guarantees a non-null result even when the stream holds no fields at all.
			if (message == null) {
				NetMessages.TournamentConfirmResultsResponse created;
				message = created = new NetMessages.TournamentConfirmResultsResponse();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes a TournamentEmailRequest, whose only known field is the email address as field 1.
		/// </summary>
		private static void Write(NetMessages.TournamentEmailRequest message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(NetMessages.TournamentEmailRequest)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentEmailRequest), message.GetType());
			}
			string address;
			// A null address is left out entirely, so the reader leaves email_address at whatever
			// value the message already had.
			if ((address = message.email_address) == null) {
			}
			else {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(address, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads a TournamentEmailRequest, merging into the supplied message if one is given.
		/// </summary>
		private static NetMessages.TournamentEmailRequest Read(NetMessages.TournamentEmailRequest message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case 1:
						if (message == null) {
							NetMessages.TournamentEmailRequest created;
							message = created = new NetMessages.TournamentEmailRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						string address;
						// The address is assigned only when ReadString returns a non-null value,
						// so a null read never overwrites an existing address on a merged message.
						if ((address = reader.ReadString()) != null) {
							message.email_address = address;
						}
						break;
					default:
						if (message == null) {
							NetMessages.TournamentEmailRequest created;
							message = created = new NetMessages.TournamentEmailRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
				}
			}
			// With no fields in the stream the result is a fresh message whose email_address was
			// never assigned here.
			if (message == null) {
				NetMessages.TournamentEmailRequest created;
				message = created = new NetMessages.TournamentEmailRequest();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// TournamentEmailResponse has no known fields, so only the subtype check and the extension
		/// data are written.
		/// </summary>
		private static void Write(NetMessages.TournamentEmailResponse message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(NetMessages.TournamentEmailResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentEmailResponse), message.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// With no known fields there is no switch: every field header, whatever its number, goes
		/// to extension data.
		/// </summary>
		private static NetMessages.TournamentEmailResponse Read(NetMessages.TournamentEmailResponse message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				// The message is still created lazily on the first field, or after the loop if the
				// stream is empty.
				if (message == null) {
					NetMessages.TournamentEmailResponse created;
					message = created = new NetMessages.TournamentEmailResponse();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null) {
				NetMessages.TournamentEmailResponse created;
				message = created = new NetMessages.TournamentEmailResponse();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes a TournamentEnterRequest: field 1 is the tournament id as a varint and field 2 is
		/// an optional byte array.
		/// </summary>
		private static void Write(NetMessages.TournamentEnterRequest message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(NetMessages.TournamentEnterRequest)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentEnterRequest), message.GetType());
			}
			// The id is written on every call, even when it is zero, so the reader always receives
			// field 1 from this writer.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(message.tournament_id, writer);
			byte[] bytes;
			// A null byte array is omitted; an empty non-null array is still written as a
			// zero-length field 2.
			if ((bytes = message.serialized) == null) {
			}
			else {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteBytes(bytes, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads a TournamentEnterRequest, merging into the supplied message if one is given.
		/// </summary>
		private static NetMessages.TournamentEnterRequest Read(NetMessages.TournamentEnterRequest message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case 1:
						if (message == null) {
							NetMessages.TournamentEnterRequest created;
							message = created = new NetMessages.TournamentEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						// A repeated field 1 in the stream simply overwrites the id, so the last
						// value read wins.
						message.tournament_id = reader.ReadUInt32();
						break;
					case 2:
						if (message == null) {
							NetMessages.TournamentEnterRequest created;
							message = created = new NetMessages.TournamentEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						byte[] bytes;
						// The current array is passed to AppendBytes, so if field 2 occurs more
						// than once, or the message already held bytes, the library can append the
						// new bytes to them instead of replacing them.
						if ((bytes = ProtoBuf.ProtoReader.AppendBytes(message.serialized, reader)) != null) {
							message.serialized = bytes;
						}
						break;
					default:
						if (message == null) {
							NetMessages.TournamentEnterRequest created;
							message = created = new NetMessages.TournamentEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
						break;
				}
			}
			// An empty stream yields a new message with the id left at its default and no byte
			// array.
			if (message == null) {
				NetMessages.TournamentEnterRequest created;
				message = created = new NetMessages.TournamentEnterRequest();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes a TournamentEnterResponse: the tournament id as field 1, then the status enum as
		/// a varint in field 2.
		/// </summary>
		private static void Write(NetMessages.TournamentEnterResponse message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(NetMessages.TournamentEnterResponse)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentEnterResponse), message.GetType());
			}
			// Like the request's id, this id is written even when it is zero.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(message.tournament_id, writer);
			// The field-2 header is written before the status is checked, because every accepted
			// case below writes only the value.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			NetMessages.Status status = message.status;
			// The switch allows only the listed status numbers and writes each as its own integer;
			// for example status 9 writes the varint 9.
			switch ((int)status) {
				case 0:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case 1:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case 2:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case 3:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case 4:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				case 9:
					ProtoBuf.ProtoWriter.WriteInt32(9, writer);
					break;
				case 11:
					ProtoBuf.ProtoWriter.WriteInt32(11, writer);
					break;
				case 12:
					ProtoBuf.ProtoWriter.WriteInt32(12, writer);
					break;
				case 13:
					ProtoBuf.ProtoWriter.WriteInt32(13, writer);
					break;
				case 14:
					ProtoBuf.ProtoWriter.WriteInt32(14, writer);
					break;
				case 15:
					ProtoBuf.ProtoWriter.WriteInt32(15, writer);
					break;
				case 16:
					ProtoBuf.ProtoWriter.WriteInt32(16, writer);
					break;
				case 17:
					ProtoBuf.ProtoWriter.WriteInt32(17, writer);
					break;
				case 18:
					ProtoBuf.ProtoWriter.WriteInt32(18, writer);
					break;
				case 19:
					ProtoBuf.ProtoWriter.WriteInt32(19, writer);
					break;
				case 20:
					ProtoBuf.ProtoWriter.WriteInt32(20, writer);
					break;
				case 21:
					ProtoBuf.ProtoWriter.WriteInt32(21, writer);
					break;
				case 22:
					ProtoBuf.ProtoWriter.WriteInt32(22, writer);
					break;
				case 23:
					ProtoBuf.ProtoWriter.WriteInt32(23, writer);
					break;
				case 24:
					ProtoBuf.ProtoWriter.WriteInt32(24, writer);
					break;
				case 25:
					ProtoBuf.ProtoWriter.WriteInt32(25, writer);
					break;
				case 26:
					ProtoBuf.ProtoWriter.WriteInt32(26, writer);
					break;
				case 27:
					ProtoBuf.ProtoWriter.WriteInt32(27, writer);
					break;
				case 28:
					ProtoBuf.ProtoWriter.WriteInt32(28, writer);
					break;
				case 29:
					ProtoBuf.ProtoWriter.WriteInt32(29, writer);
					break;
				case 30:
					ProtoBuf.ProtoWriter.WriteInt32(30, writer);
					break;
				case 31:
					ProtoBuf.ProtoWriter.WriteInt32(31, writer);
					break;
				case 32:
					ProtoBuf.ProtoWriter.WriteInt32(32, writer);
					break;
				case 33:
					ProtoBuf.ProtoWriter.WriteInt32(33, writer);
					break;
				case 34:
					ProtoBuf.ProtoWriter.WriteInt32(34, writer);
					break;
				case 35:
					ProtoBuf.ProtoWriter.WriteInt32(35, writer);
					break;
				case 36:
					ProtoBuf.ProtoWriter.WriteInt32(36, writer);
					break;
				case 37:
					ProtoBuf.ProtoWriter.WriteInt32(37, writer);
					break;
				case 38:
					ProtoBuf.ProtoWriter.WriteInt32(38, writer);
					break;
				case 39:
					ProtoBuf.ProtoWriter.WriteInt32(39, writer);
					break;
				case 40:
					ProtoBuf.ProtoWriter.WriteInt32(40, writer);
					break;
				case 41:
					ProtoBuf.ProtoWriter.WriteInt32(41, writer);
					break;
				case 42:
					ProtoBuf.ProtoWriter.WriteInt32(42, writer);
					break;
				case 43:
					ProtoBuf.ProtoWriter.WriteInt32(43, writer);
					break;
				case 44:
					ProtoBuf.ProtoWriter.WriteInt32(44, writer);
					break;
				case 45:
					ProtoBuf.ProtoWriter.WriteInt32(45, writer);
					break;
				case 46:
					ProtoBuf.ProtoWriter.WriteInt32(46, writer);
					break;
				case 47:
					ProtoBuf.ProtoWriter.WriteInt32(47, writer);
					break;
				case 48:
					ProtoBuf.ProtoWriter.WriteInt32(48, writer);
					break;
				case 49:
					ProtoBuf.ProtoWriter.WriteInt32(49, writer);
					break;
				case 50:
					ProtoBuf.ProtoWriter.WriteInt32(50, writer);
					break;
				case 51:
					ProtoBuf.ProtoWriter.WriteInt32(51, writer);
					break;
				case 52:
					ProtoBuf.ProtoWriter.WriteInt32(52, writer);
					break;
				case 53:
					ProtoBuf.ProtoWriter.WriteInt32(53, writer);
					break;
				case 54:
					ProtoBuf.ProtoWriter.WriteInt32(54, writer);
					break;
				case 55:
					ProtoBuf.ProtoWriter.WriteInt32(55, writer);
					break;
				case 56:
					ProtoBuf.ProtoWriter.WriteInt32(56, writer);
					break;
				case 57:
					ProtoBuf.ProtoWriter.WriteInt32(57, writer);
					break;
				case 58:
					ProtoBuf.ProtoWriter.WriteInt32(58, writer);
					break;
				case 59:
					ProtoBuf.ProtoWriter.WriteInt32(59, writer);
					break;
				case 60:
					ProtoBuf.ProtoWriter.WriteInt32(60, writer);
					break;
				case 61:
					ProtoBuf.ProtoWriter.WriteInt32(61, writer);
					break;
				case 62:
					ProtoBuf.ProtoWriter.WriteInt32(62, writer);
					break;
				case 63:
					ProtoBuf.ProtoWriter.WriteInt32(63, writer);
					break;
				case 64:
					ProtoBuf.ProtoWriter.WriteInt32(64, writer);
					break;
				case 65:
					ProtoBuf.ProtoWriter.WriteInt32(65, writer);
					break;
				case 66:
					ProtoBuf.ProtoWriter.WriteInt32(66, writer);
					break;
				case 67:
					ProtoBuf.ProtoWriter.WriteInt32(67, writer);
					break;
				case 68:
					ProtoBuf.ProtoWriter.WriteInt32(68, writer);
					break;
				case 69:
					ProtoBuf.ProtoWriter.WriteInt32(69, writer);
					break;
				case 70:
					ProtoBuf.ProtoWriter.WriteInt32(70, writer);
					break;
				case 71:
					ProtoBuf.ProtoWriter.WriteInt32(71, writer);
					break;
				case 72:
					ProtoBuf.ProtoWriter.WriteInt32(72, writer);
					break;
				case 73:
					ProtoBuf.ProtoWriter.WriteInt32(73, writer);
					break;
				case 74:
					ProtoBuf.ProtoWriter.WriteInt32(74, writer);
					break;
				case 75:
					ProtoBuf.ProtoWriter.WriteInt32(75, writer);
					break;
				case 76:
					ProtoBuf.ProtoWriter.WriteInt32(76, writer);
					break;
				case 77:
					ProtoBuf.ProtoWriter.WriteInt32(77, writer);
					break;
				case 78:
					ProtoBuf.ProtoWriter.WriteInt32(78, writer);
					break;
				case 79:
					ProtoBuf.ProtoWriter.WriteInt32(79, writer);
					break;
				case 80:
					ProtoBuf.ProtoWriter.WriteInt32(80, writer);
					break;
				case 81:
					ProtoBuf.ProtoWriter.WriteInt32(81, writer);
					break;
				case 82:
					ProtoBuf.ProtoWriter.WriteInt32(82, writer);
					break;
				case 83:
					ProtoBuf.ProtoWriter.WriteInt32(83, writer);
					break;
				case 84:
					ProtoBuf.ProtoWriter.WriteInt32(84, writer);
					break;
				case 85:
					ProtoBuf.ProtoWriter.WriteInt32(85, writer);
					break;
				case 86:
					ProtoBuf.ProtoWriter.WriteInt32(86, writer);
					break;
				case 87:
					ProtoBuf.ProtoWriter.WriteInt32(87, writer);
					break;
				case 88:
					ProtoBuf.ProtoWriter.WriteInt32(88, writer);
					break;
				case 89:
					ProtoBuf.ProtoWriter.WriteInt32(89, writer);
					break;
				case 90:
					ProtoBuf.ProtoWriter.WriteInt32(90, writer);
					break;
				case 91:
					ProtoBuf.ProtoWriter.WriteInt32(91, writer);
					break;
				case 92:
					ProtoBuf.ProtoWriter.WriteInt32(92, writer);
					break;
				case 93:
					ProtoBuf.ProtoWriter.WriteInt32(93, writer);
					break;
				case 94:
					ProtoBuf.ProtoWriter.WriteInt32(94, writer);
					break;
				case 95:
					ProtoBuf.ProtoWriter.WriteInt32(95, writer);
					break;
				case 96:
					ProtoBuf.ProtoWriter.WriteInt32(96, writer);
					break;
				case 97:
					ProtoBuf.ProtoWriter.WriteInt32(97, writer);
					break;
				case 98:
					ProtoBuf.ProtoWriter.WriteInt32(98, writer);
					break;
				case 100:
					ProtoBuf.ProtoWriter.WriteInt32(100, writer);
					break;
				case 101:
					ProtoBuf.ProtoWriter.WriteInt32(101, writer);
					break;
				default:
					// Any value with no case, such as 5 to 8, 10, 99 or anything above 101, raises
					// the enum exception, so no unlisted status is ever written.
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
					break;
			}
			// Extension data goes out last, after both known fields, as in the other writers.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
	}
}
