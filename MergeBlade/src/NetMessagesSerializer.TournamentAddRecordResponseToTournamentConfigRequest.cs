/*
 * Converts three tournament messages between protobuf wire format and objects with protobuf-net's
 * ProtoReader and ProtoWriter. Each Read loops over field headers, creates the message lazily and
 * keeps unknown fields as extension data. Each Write rejects subclasses, writes known fields in
 * field-number order and then appends any stored extension data. Status values are checked against
 * the same allowed set in both directions.
 */
using System;
using ProtoBuf;
using NetMessages;
namespace Merge.Blade {
public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {


/// <summary>
/// Fills the given instance or builds a new one; ReadFieldHeader returns 0 at the end of the
/// message, which ends the loop.
/// </summary>
static NetMessages.TournamentAddRecordRequest Read(NetMessages.TournamentAddRecordRequest a, ProtoBuf.ProtoReader b) {
int c;
while ((c = b.ReadFieldHeader()) > 0) {
switch (c) {
case 1:
// Creation waits until a field arrives so a caller-supplied instance is reused; NoteObject
// registers the new object with the reader.
if((object)a == null) { NetMessages.TournamentAddRecordRequest tmp = new NetMessages.TournamentAddRecordRequest(); ProtoReader.NoteObject(tmp, b); a = tmp; }
uint d;
d = b.ReadUInt32();
a.tournament_id = d;
continue;
case 2:
if((object)a == null) { NetMessages.TournamentAddRecordRequest tmp = new NetMessages.TournamentAddRecordRequest(); ProtoReader.NoteObject(tmp, b); a = tmp; }
float e;
e = b.ReadSingle();
a.quantitative = e;
continue;
case 3:
if((object)a == null) { NetMessages.TournamentAddRecordRequest tmp = new NetMessages.TournamentAddRecordRequest(); ProtoReader.NoteObject(tmp, b); a = tmp; }
byte[] f;
// AppendBytes adds to the existing serialized array, so repeated field-3 chunks are concatenated;
// a null result leaves the field unchanged.
f = ProtoReader.AppendBytes(a.serialized, b);
if (f != null) a.serialized = f;
continue;
default:
if((object)a == null) { NetMessages.TournamentAddRecordRequest tmp = new NetMessages.TournamentAddRecordRequest(); ProtoReader.NoteObject(tmp, b); a = tmp; }
// Unknown field numbers are kept so Write can emit them again.
b.AppendExtensionData(a); continue;

}
}
// An empty message still yields a fresh instance rather than null.
if((object)a == null) { NetMessages.TournamentAddRecordRequest tmp = new NetMessages.TournamentAddRecordRequest(); ProtoReader.NoteObject(tmp, b); a = tmp; }
return a;
}


static void Write(NetMessages.TournamentAddRecordResponse a, ProtoBuf.ProtoWriter b) {
// Only the exact type is accepted; a subclass throws.
if((object)((object)a).GetType() != (object)typeof(NetMessages.TournamentAddRecordResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentAddRecordResponse), ((object)a).GetType()); }
uint d;
d = a.tournament_id;
// tournament_id is always written, even when it is zero.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
ProtoWriter.WriteUInt32(d, b);
{
global::NetMessages.Status f;
f = a.status;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
int g = (int)f;
// Allowed values are 0–4, 9, 11–98, 100 and 101; for example, 10 or 99 throws.
if ((g >= 0 && g <= 4) || g == 9 || (g >= 11 && g <= 98) || g == 100 || g == 101) {
ProtoWriter.WriteInt32(g, b);
} else {
ProtoWriter.ThrowEnumException(b, (object)f);
}
}
// Extension data comes after the known fields.
ProtoWriter.AppendExtensionData(a, b);
}

static NetMessages.TournamentAddRecordResponse Read(NetMessages.TournamentAddRecordResponse a, ProtoBuf.ProtoReader b) {
NetMessages.Status i;
int c;
while ((c = b.ReadFieldHeader()) > 0) {
switch (c) {
case 1:
if((object)a == null) { NetMessages.TournamentAddRecordResponse tmp = new NetMessages.TournamentAddRecordResponse(); ProtoReader.NoteObject(tmp, b); a = tmp; }
uint d;
d = b.ReadUInt32();
a.tournament_id = d;
continue;
case 2:
if((object)a == null) { NetMessages.TournamentAddRecordResponse tmp = new NetMessages.TournamentAddRecordResponse(); ProtoReader.NoteObject(tmp, b); a = tmp; }
{
int g;
g = b.ReadInt32();
// Reading uses the same allowed set, so a value such as 5 throws before the cast.
if (!((g >= 0 && g <= 4) || g == 9 || (g >= 11 && g <= 98) || g == 100 || g == 101)) {
b.ThrowEnumException(typeof(NetMessages.Status), g);
}
i = (global::NetMessages.Status)g;
a.status = i;
}
continue;
default:
if((object)a == null) { NetMessages.TournamentAddRecordResponse tmp = new NetMessages.TournamentAddRecordResponse(); ProtoReader.NoteObject(tmp, b); a = tmp; }
b.AppendExtensionData(a); continue;

}
}
if((object)a == null) { NetMessages.TournamentAddRecordResponse tmp = new NetMessages.TournamentAddRecordResponse(); ProtoReader.NoteObject(tmp, b); a = tmp; }
return a;
}

static void Write(NetMessages.TournamentConfigRequest a, ProtoBuf.ProtoWriter b) {
if((object)((object)a).GetType() != (object)typeof(NetMessages.TournamentConfigRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.TournamentConfigRequest), ((object)a).GetType()); }
string d;
d = a.schedule_script;
// A null schedule_script is left out of the output.
if (d != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(d, b); }
// The description is written only when its Specified flag is set and the value is non-null.
if (a.description_scriptSpecified) {
string e;
e = a.description_script;
if (e != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); ProtoWriter.WriteString(e, b); }
}
ProtoWriter.AppendExtensionData(a, b);
}

}
}
