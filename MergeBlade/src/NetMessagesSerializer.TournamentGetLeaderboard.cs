/*
 * Encodes and decodes tournament enter and leaderboard messages in protobuf wire format for the
 * NetMessagesSerializer type model. Each Read method loops over field headers, creates its target
 * object on the first field it sees, registers it with the reader through NoteObject, and keeps
 * unknown field numbers as extension data. Each Write method rejects subclasses and emits fields
 * in ascending field-number order. It ends by appending the stored extension data, so unknown
 * fields read earlier are written back out. Nested records in the leaderboard response go inside
 * length-delimited sub-items, each written by the Write overload that matches its type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using NetMessages;
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// When obj is passed in non-null, decoded fields are assigned onto that instance instead
        /// of a new one.
        /// </summary>
        private static NetMessages.TournamentEnterResponse Read(NetMessages.TournamentEnterResponse obj, ProtoReader r)
        {
            // Declared outside the loop, so a repeated field 2 keeps overwriting this local before
            // it is copied into obj.status.
            NetMessages.Status _status = default(NetMessages.Status);
            int num;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. A field
            // that appears twice in the stream is overwritten, so the last value wins.
            while ((num = r.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // Creating the instance here registers it with the reader before any
                            // of its fields are assigned.
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentEnterResponse(), r);
                            uint __value = r.ReadUInt32();
                            obj.tournament_id = (uint)(__value);
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentEnterResponse(), r);
                            var __val = r.ReadInt32();
                            // Only declared Status members are cast. Any other wire value is
                            // passed to ThrowEnumException instead.
                            if (Enum.IsDefined(typeof(NetMessages.Status), __val))
                                _status = (NetMessages.Status)__val;
                            else
                                r.ThrowEnumException(typeof(NetMessages.Status), __val);

                            obj.status = _status;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentEnterResponse(), r);
                            // Unknown field numbers are stored on obj, so a later Write can
                            // re-emit them.
                            r.AppendExtensionData(obj);
                            break;
                        }
                }

            }

            // A message with no fields still yields a fresh, registered instance rather than null.
            if (obj == null)
                ProtoReader.NoteObject(obj = new NetMessages.TournamentEnterResponse(), r);
            return obj;
        }

        private static void Write(NetMessages.TournamentGetLeaderboardRequest obj, ProtoWriter dest)
        {
            // Only the exact type is accepted; a derived instance goes to ThrowUnexpectedSubtype.
            if (obj.GetType() != typeof(NetMessages.TournamentGetLeaderboardRequest))
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetLeaderboardRequest), obj.GetType());
            uint __val2 = obj.tournament_id;
            // Both fields are written unconditionally, so a zero tournament_id or count still
            // costs a header plus a one-byte varint.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val2, dest);
            uint __val = obj.count;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Both fields are unsigned varints read into the matching members; unknown fields take the
        /// extension-data path.
        /// </summary>
        private static NetMessages.TournamentGetLeaderboardRequest Read(NetMessages.TournamentGetLeaderboardRequest obj, ProtoReader r)
        {
            int num;
            while ((num = r.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetLeaderboardRequest(), r);
                            uint __value = r.ReadUInt32();
                            obj.tournament_id = (uint)(__value);
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetLeaderboardRequest(), r);
                            uint __value = r.ReadUInt32();
                            obj.count = (uint)(__value);
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetLeaderboardRequest(), r);
                            r.AppendExtensionData(obj);
                            break;
                        }
                }

            }

            if (obj == null)
                ProtoReader.NoteObject(obj = new NetMessages.TournamentGetLeaderboardRequest(), r);
            return obj;
        }

        private static void Write(NetMessages.TournamentGetLeaderboardResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(NetMessages.TournamentGetLeaderboardResponse))
                ThrowUnexpectedSubtype(typeof(NetMessages.TournamentGetLeaderboardResponse), obj.GetType());
            uint __val5 = obj.tournament_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val5, dest);
            NetMessages.Status __val = obj.status;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // The header for field 2 is already written by the time an undefined status reaches
            // ThrowEnumException.
            var __val4 = (int)__val;
            if (Enum.IsDefined(typeof(NetMessages.Status), __val))
                ProtoWriter.WriteInt32(__val4, dest);
            else
                ProtoWriter.ThrowEnumException(dest, __val);

            // A null list writes nothing, the same as an empty list. Each element becomes its own
            // field-3 entry, so three records produce three length-prefixed entries rather than
            // one packed block.
            if (obj.player_records != null)
            {
                var arr = obj.player_records;
                int i;
                for (i = 0; i < arr.Count; i++)
                {
                    var __obj = arr[i];
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // The token from StartSubItem has to be handed to EndSubItem, which closes the
                    // nested record and settles its length prefix.
                    SubItemToken __token_recordList = ProtoWriter.StartSubItem(__obj, dest);
                    Write(__obj, dest);
                    ProtoWriter.EndSubItem(__token_recordList, dest);
                }
            }

            // A null my_record omits field 4 entirely, so a reader sees the field as absent.
            if (obj.my_record != null)
            {
                var __obj = obj.my_record;
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken __token_my_record = ProtoWriter.StartSubItem(__obj, dest);
                Write(__obj, dest);
                ProtoWriter.EndSubItem(__token_my_record, dest);
            }

            // The flag, not the value, decides inclusion, so a rank of 0 can be sent explicitly
            // while an unset rank is left out.
            if (obj.my_rankSpecified)
            {
                uint __val3 = obj.my_rank;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(__val3, dest);
            }

            // Extension data follows all known fields, including the optional ones above.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
