/*
 * Reads and writes two tournament messages in protobuf wire format as part of a protobuf-net
 * TypeModel. Each Read loops over field headers and switches on the field number. It creates the
 * target object lazily and registers it with NoteObject before setting members. Unknown fields are
 * stored as extension data on the object. Nested TournamentRecord values go through the
 * TournamentRecord Read overload, and each nested read must sit between a StartSubItem and
 * EndSubItem pair so the reader stays bounded to that sub-message. The request writer emits field
 * 1 and then replays any stored extension data.
 */
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {

        // Performs protocol-buffer deserialization of a NetMessages.TournamentGetLeaderboardResponse object
        private static global::NetMessages.TournamentGetLeaderboardResponse Read(global::NetMessages.TournamentGetLeaderboardResponse object2, ProtoBuf.ProtoReader reader) {
            // status keeps its enum default until a value accepted by Enum.IsDefined is read.
            global::NetMessages.Status status = default(global::NetMessages.Status);

            int fieldHeader;

            // ReadFieldHeader returns the next field number, or 0 at the end of the message or
            // sub-item, which ends the loop.
            while ((fieldHeader = reader.ReadFieldHeader()) > 0) {
                uint uint2;

                switch (fieldHeader) {
                    case (1):
                        // The null check is repeated in every case so an object exists whichever
                        // field arrives first; NoteObject registers the new instance with the
                        // reader before any member is set.
                        if (object2 == null) {
                            global::NetMessages.TournamentGetLeaderboardResponse newObject4 = new global::NetMessages.TournamentGetLeaderboardResponse();

                            ProtoBuf.ProtoReader.NoteObject(newObject4, reader);

                            object2 = newObject4;
                        }

                        uint2 = reader.ReadUInt32();

                        object2.tournament_id = uint2;

                        continue;
                    case (2):
                        if (object2 == null) {
                            global::NetMessages.TournamentGetLeaderboardResponse newObject6 = new global::NetMessages.TournamentGetLeaderboardResponse();

                            ProtoBuf.ProtoReader.NoteObject(newObject6, reader);

                            object2 = newObject6;
                        }

                        // The value is read as a raw Int32 and checked against the Status members;
                        // for example, a number that no member defines goes to ThrowEnumException
                        // instead of being cast.
                        int statusValue = reader.ReadInt32();

                        if (System.Enum.IsDefined(typeof(global::NetMessages.Status), statusValue)) {
                            status = (global::NetMessages.Status)statusValue;
                        }
                        else {
                            reader.ThrowEnumException(typeof(global::NetMessages.Status), statusValue);
                        }

                        object2.status = status;

                        continue;
                    case (3):
                        if (object2 == null) {
                            global::NetMessages.TournamentGetLeaderboardResponse newObject7 = new global::NetMessages.TournamentGetLeaderboardResponse();

                            ProtoBuf.ProtoReader.NoteObject(newObject7, reader);

                            object2 = newObject7;
                        }

                        // Records are appended to any list the object already holds, so reading
                        // into an existing object keeps its earlier entries.
                        System.Collections.Generic.List<global::NetMessages.TournamentRecord> list5 = object2.player_records;

                        if (list5 == null) {
                            list5 = new System.Collections.Generic.List<global::NetMessages.TournamentRecord>();
                        }

                        // Each repeated element arrives as its own occurrence of the same field
                        // number. TryReadFieldHeader consumes the next header only when it
                        // matches, so three consecutive records tagged 3 add three items in one
                        // pass before the switch resumes.
                        int num9 = reader.FieldNumber;

                        do {
                            System.Collections.Generic.List<global::NetMessages.TournamentRecord> list12 = list5;

                            ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Null is passed so every element becomes a fresh record rather than
                            // merging into a shared one.
                            global::NetMessages.TournamentRecord item4 = Read((global::NetMessages.TournamentRecord)null, reader);

                            ProtoBuf.ProtoReader.EndSubItem(token9, reader);

                            list12.Add(item4);
                        }
                        while (reader.TryReadFieldHeader(num9));

                        continue;
                    case (4):
                        if (object2 == null) {
                            global::NetMessages.TournamentGetLeaderboardResponse newObject8 = new global::NetMessages.TournamentGetLeaderboardResponse();

                            ProtoBuf.ProtoReader.NoteObject(newObject8, reader);

                            object2 = newObject8;
                        }

                        global::NetMessages.TournamentRecord tournamentRecord2 = object2.my_record;

                        ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The current my_record is passed in so incoming data merges into it; the
                        // property is replaced only when the read returns a non-null record.
                        global::NetMessages.TournamentRecord tournamentRecord3 = Read(tournamentRecord2, reader);

                        ProtoBuf.ProtoReader.EndSubItem(token11, reader);

                        global::NetMessages.TournamentRecord tournamentRecord1 = tournamentRecord3;

                        if (tournamentRecord1 != null) {
                            object2.my_record = tournamentRecord1;
                        }

                        continue;
                    case (5):
                        if (object2 == null) {
                            global::NetMessages.TournamentGetLeaderboardResponse newObject9 = new global::NetMessages.TournamentGetLeaderboardResponse();

                            ProtoBuf.ProtoReader.NoteObject(newObject9, reader);

                            object2 = newObject9;
                        }

                        uint2 = reader.ReadUInt32();

                        object2.my_rank = uint2;

                        // Setting my_rankSpecified marks the rank as received, which tells a
                        // transmitted 0 apart from an absent field.
                        object2.my_rankSpecified = true;

                        continue;
                    default:
                        if (object2 == null) {
                            global::NetMessages.TournamentGetLeaderboardResponse newObject16 = new global::NetMessages.TournamentGetLeaderboardResponse();

                            ProtoBuf.ProtoReader.NoteObject(newObject16, reader);

                            object2 = newObject16;
                        }

                        // Unrecognised field numbers are kept as extension data rather than
                        // dropped, so the Write side can emit them again.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)object2);

                        continue;
                }
            }

            // A message with no fields still yields a new, empty object, so this method does not
            // return null.
            if (object2 == null) {
                global::NetMessages.TournamentGetLeaderboardResponse newObject17 = new global::NetMessages.TournamentGetLeaderboardResponse();

                ProtoBuf.ProtoReader.NoteObject(newObject17, reader);

                object2 = newObject17;
            }

            return object2;
        }



        private static void Write(global::NetMessages.TournamentGetMyRecordRequest object2, ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted; a subclass is rejected because this writer knows
            // only the base message's fields.
            if (object2.GetType() != typeof(global::NetMessages.TournamentGetMyRecordRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.TournamentGetMyRecordRequest), object2.GetType());
            }

            uint tournament_id = object2.tournament_id;

            // tournament_id is written as a varint on every call, including when its value is 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tournament_id, writer);

            // Extension data captured during a read is written back here, so fields this model
            // does not know survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object2, writer);
        }

        // Performs protocol-buffer deserialization of a NetMessages.TournamentGetMyRecordRequest object
        private static global::NetMessages.TournamentGetMyRecordRequest Read(global::NetMessages.TournamentGetMyRecordRequest object2, ProtoBuf.ProtoReader reader) {
            int fieldHeader;

            while ((fieldHeader = reader.ReadFieldHeader()) > 0) {
                switch (fieldHeader) {
                    case (1):
                        if (object2 == null) {
                            global::NetMessages.TournamentGetMyRecordRequest newObject3 = new global::NetMessages.TournamentGetMyRecordRequest();

                            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);

                            object2 = newObject3;
                        }

                        // The varint for field 1 is read as an unsigned 32-bit value and
                        // overwrites any earlier tournament_id.
                        uint uint2 = reader.ReadUInt32();

                        object2.tournament_id = uint2;

                        continue;
                    default:
                        if (object2 == null) {
                            global::NetMessages.TournamentGetMyRecordRequest newObject6 = new global::NetMessages.TournamentGetMyRecordRequest();

                            ProtoBuf.ProtoReader.NoteObject(newObject6, reader);

                            object2 = newObject6;
                        }

                        // As in the response reader, unknown fields are kept on the object through
                        // AppendExtensionData.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)object2);

                        continue;
                }
            }

            // An empty request body still produces a registered, default-initialised object.
            if (object2 == null) {
                global::NetMessages.TournamentGetMyRecordRequest newObject7 = new global::NetMessages.TournamentGetMyRecordRequest();

                ProtoBuf.ProtoReader.NoteObject(newObject7, reader);

                object2 = newObject7;
            }

            return object2;
        }
    }
}
