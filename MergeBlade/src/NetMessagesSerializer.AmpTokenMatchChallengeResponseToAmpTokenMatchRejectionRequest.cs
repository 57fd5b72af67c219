/*
 * Converts three messages of a match-challenge exchange to and from the protocol buffer wire
 * format, using the protobuf-net reader and writer. Each Read walks the field headers and creates
 * its target object only when the first field arrives or the message ends. Nested Uuid and
 * AmpMatch values are read and written through the class's other overloads, inside sub-item
 * brackets. The response's Status enum goes over the wire through an explicit table of numbers,
 * and the Write switch and the Read switch must stay in step. Unknown field numbers are kept as
 * extension data on read and written again after the known fields on write.
 */
namespace Merge.Blade {
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Builds an AmpTokenMatchChallengeRequest from the reader's current message, or merges the
        /// message into an existing one. If an instance is passed in, fields present on the wire
        /// overwrite or extend it and absent fields keep their values. If null is passed, the
        /// method creates the object when it first needs it. Field 1 is read as a nested Uuid into
        /// token, field 2 as an unsigned 32-bit max_progress and field 3 as the client_data bytes.
        /// The returned reference is never null.
        /// </summary>
        private static NetMessages.AmpTokenMatchChallengeRequest Read(NetMessages.AmpTokenMatchChallengeRequest object_identity, ProtoBuf.ProtoReader reader) {
            int num;
            // ReadFieldHeader returns the next field number, and zero or less once the current
            // message or sub-item ends. The loop therefore consumes exactly this message's fields,
            // in whatever order they arrive. A field that appears twice is handled again each
            // time, so for max_progress the last occurrence wins.
            while ((num = reader.ReadFieldHeader()) > 0) {
                // The empty then-branch lets a non-matching number fall through to the next field
                // test. A match runs the else-body and continues the loop. Only a number matching
                // none of 1, 2 or 3 reaches the extension-data step further down.
                if (num != 1) {
                }
                else {
                    // The object is created only when a field is actually present, so an instance
                    // passed by the caller is kept and never replaced. The same three-step
                    // creation appears in every branch because any branch may be the first to run.
                    if (object.ReferenceEquals((object_identity), (null))) {
                        NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                        // NoteObject registers the new instance with the reader before any of its
                        // fields, including nested messages, are filled. Reference-tracked data
                        // later in the stream needs this registration to resolve back to this
                        // object.
                        ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                        object_identity = container_local;
                    }
                    // The current token is passed to the Uuid Read overload. A second field-1
                    // entry, or a token already set on a passed-in instance, is then merged into
                    // rather than thrown away.
                    NetMessages.Uuid member_local = object_identity.token;
                    // Field 1 is a length-prefixed nested message. StartSubItem limits the reader
                    // to that message's bytes, so the nested Read's own header loop stops at its
                    // end. EndSubItem with the returned token restores the outer limit. Without
                    // that pairing, the outer loop would go on reading inside the wrong boundary.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.Uuid value_local = Read(member_local, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // A null result from the nested Read leaves the previous token in place
                    // instead of clearing it.
                    if (!object.ReferenceEquals((value_local), (null))) {
                        object_identity.token = value_local;
                    }
                    // continue skips the remaining field tests, so each header is consumed by
                    // exactly one branch.
                    continue;
                }
                // Control reaches the field-2 test only when the number was not 1, because the
                // field-1 branch ends with continue.
                if (num != 2) {
                }
                else {
                    if (object.ReferenceEquals((object_identity), (null))) {
                        NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                        ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                        object_identity = container_local;
                    }
                    // max_progress is assigned every time with no Specified flag. A zero on the
                    // wire overwrites an earlier value just as any other number would: 300 read
                    // here is stored as 300, and 0 is stored as 0.
                    uint value_local = reader.ReadUInt32();
                    object_identity.max_progress = value_local;
                    continue;
                }
                // Field 3 is the last known number; a header that fails this test falls through to
                // the extension-data step.
                if (num != 3) {
                }
                else {
                    if (object.ReferenceEquals((object_identity), (null))) {
                        NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                        ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                        object_identity = container_local;
                    }
                    // AppendBytes receives the current client_data, so repeated field-3 entries
                    // are added onto the existing array rather than replacing it. For example,
                    // chunks of 4 and then 6 bytes end as one 10-byte array. The null check keeps
                    // the old array if nothing comes back.
                    byte[] value_local = ProtoBuf.ProtoReader.AppendBytes((object_identity.client_data), reader);
                    if (value_local != null) {
                        object_identity.client_data = value_local;
                    }
                    // client_dataSpecified becomes true whenever field 3 occurs, even with an
                    // empty payload. Later code can use it to tell an empty array that was sent
                    // from one that was never sent. Nothing in this method sets it back to false.
                    object_identity.client_dataSpecified = true;
                    continue;
                }
                // Any field number this reader does not know is stored on the object as extension
                // data through its IExtensible support. Such a field then survives a
                // read-then-write round trip instead of being dropped. The instance has to exist
                // first because the data is attached to it.
                if (object.ReferenceEquals((object_identity), (null))) {
                    NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                    ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                    object_identity = container_local;
                }
                reader.AppendExtensionData(object_identity);
            }
            // An empty message, where the first header already ends the loop, still returns a new
            // registered instance, so callers never get null from this method.
            if (object.ReferenceEquals((object_identity), (null))) {
                NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                object_identity = container_local;
            }
            // When the caller passed an instance, this is that same reference, with the fields
            // read from the wire applied to it.
            return ((NetMessages.AmpTokenMatchChallengeRequest)(object_identity));
        }
        /// <summary>
        /// Serializes an AmpTokenMatchChallengeResponse. Field 1 carries status as a varint and is
        /// always written; field 2 carries the optional nested match; any stored extension data
        /// comes last. object_identity must not be null, because GetType is called on it before
        /// anything else.
        /// </summary>
        private static void Write(NetMessages.AmpTokenMatchChallengeResponse object_identity, ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted. A derived instance is rejected through
            // ThrowUnexpectedSubtype, because this writer handles only the base type's fields and
            // would otherwise leave out the subclass's own members.
            if ((((object)(object_identity)).GetType()) != typeof(NetMessages.AmpTokenMatchChallengeResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchChallengeResponse), ((object)(object_identity)).GetType());
            }
            NetMessages.Status value_local = (object_identity.status);
            // Status is written even when it is SUCCESS, so every response carries field 1. With
            // field number 1 and varint wire type, the header is the single value 8: 1 shifted
            // left by 3, plus 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // The wire number comes from the literal in each case, not from the enum's cast value.
            // This table and the mirror switch in the response Read must therefore list the same
            // pairs. Adding a Status member without a case here makes every write of that member
            // throw. All numbers in the table are below 128, so each status takes one varint byte;
            // AMP_INVALID_MAX_PROGRESS, for instance, is written as 93.
            switch (((int)(value_local))) {
                case ((int)(NetMessages.Status.SUCCESS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), writer);
                    break;
                case ((int)(NetMessages.Status.USER_NAME_IS_TOO_SHORT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), writer);
                    break;
                case ((int)(NetMessages.Status.USER_NAME_IS_TOO_LONG)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), writer);
                    break;
                case ((int)(NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), writer);
                    break;
                case ((int)(NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), writer);
                    break;
                case ((int)(NetMessages.Status.ACCOUNT_ID_IS_INVALID)):
                    // No member is mapped to 5 through 8 before 9, or to 10 after it, and the Read
                    // switch rejects those numbers in turn.
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), writer);
                    break;
                case ((int)(NetMessages.Status.OS_VERSION_IS_TOO_SHORT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), writer);
                    break;
                case ((int)(NetMessages.Status.OS_VERSION_IS_TOO_LONG)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), writer);
                    break;
                case ((int)(NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), writer);
                    break;
                case ((int)(NetMessages.Status.HW_VERSION_IS_TOO_SHORT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), writer);
                    break;
                case ((int)(NetMessages.Status.HW_VERSION_IS_TOO_LONG)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), writer);
                    break;
                case ((int)(NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), writer);
                    break;
                case ((int)(NetMessages.Status.DEVICE_ID_IS_TOO_SHORT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), writer);
                    break;
                case ((int)(NetMessages.Status.DEVICE_ID_IS_TOO_LONG)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), writer);
                    break;
                case ((int)(NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), writer);
                    break;
                case ((int)(NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), writer);
                    break;
                case ((int)(NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(21)), writer);
                    break;
                case ((int)(NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(22)), writer);
                    break;
                case ((int)(NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(23)), writer);
                    break;
                case ((int)(NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(24)), writer);
                    break;
                case ((int)(NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(25)), writer);
                    break;
                case ((int)(NetMessages.Status.FACEBOOK_UID_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(26)), writer);
                    break;
                case ((int)(NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(27)), writer);
                    break;
                case ((int)(NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(28)), writer);
                    break;
                case ((int)(NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(29)), writer);
                    break;
                case ((int)(NetMessages.Status.FACEBOOK_API_IS_BORKEN)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(30)), writer);
                    break;
                case ((int)(NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(31)), writer);
                    break;
                case ((int)(NetMessages.Status.EVENT_NAME_IS_TOO_LONG)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(32)), writer);
                    break;
                case ((int)(NetMessages.Status.EVENT_DATA_IS_TOO_LARGE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(33)), writer);
                    break;
                case ((int)(NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(34)), writer);
                    break;
                case ((int)(NetMessages.Status.GROUP_ID_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(35)), writer);
                    break;
                case ((int)(NetMessages.Status.INVITATION_CREATION_HAS_FAILED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(36)), writer);
                    break;
                case ((int)(NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(37)), writer);
                    break;
                case ((int)(NetMessages.Status.INVITATION_DOES_NOT_EXIST)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(38)), writer);
                    break;
                case ((int)(NetMessages.Status.INVITATION_GUEST_IS_HOST)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(39)), writer);
                    break;
                case ((int)(NetMessages.Status.RESOURCE_ID_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(40)), writer);
                    break;
                case ((int)(NetMessages.Status.RESOURCE_VERSION_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(41)), writer);
                    break;
                case ((int)(NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(42)), writer);
                    break;
                case ((int)(NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(43)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_ID_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(44)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_FILTER_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(45)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_LIMIT_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(46)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_ORDER_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(47)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_KEY_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(48)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(49)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_SUBMISSION_IS_CLOSED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(50)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(51)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(52)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(53)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(54)), writer);
                    break;
                case ((int)(NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(55)), writer);
                    break;
                case ((int)(NetMessages.Status.TWITTER_API_IS_UNAVAILABLE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(56)), writer);
                    break;
                case ((int)(NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(57)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(58)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(59)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(60)), writer);
                    break;
                case ((int)(NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(61)), writer);
                    break;
                case ((int)(NetMessages.Status.REPOSITORY_DATA_NOT_FOUND)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(62)), writer);
                    break;
                case ((int)(NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(63)), writer);
                    break;
                case ((int)(NetMessages.Status.REPOSITORY_TYPE_CONFLICT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(64)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(65)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(66)), writer);
                    break;
                case ((int)(NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(67)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(68)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_NOT_ENTER)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(69)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(70)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(71)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(72)), writer);
                    break;
                case ((int)(NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(73)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(74)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(75)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(76)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(77)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(78)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(79)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(80)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(81)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(82)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(83)), writer);
                    break;
                case ((int)(NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(84)), writer);
                    break;
                case ((int)(NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(85)), writer);
                    break;
                case ((int)(NetMessages.Status.FOREIGN_LOGIN_FAILURE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(86)), writer);
                    break;
                case ((int)(NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(87)), writer);
                    break;
                case ((int)(NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(88)), writer);
                    break;
                case ((int)(NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(89)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_INVALID_MATCH_ID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(90)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_COIN_ACCOUNT_MISSING)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(91)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(92)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_INVALID_MAX_PROGRESS)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(93)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_USER_NAME_MISSING)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(94)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_HAS_NOT_REGISTERED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(95)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(96)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(97)), writer);
                    break;
                case ((int)(NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(98)), writer);
                    break;
                case ((int)(NetMessages.Status.INVALID_CLIENT_VERSION)):
                    // 99 is also unmapped, so the table runs 98, then 100 and 101.
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(100)), writer);
                    break;
                case ((int)(NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(101)), writer);
                    break;
                default:
                    // A Status value outside the table, such as an unnamed number cast into the
                    // enum, goes to ThrowEnumException. The writer fails here rather than emit a
                    // number the reader cannot map back.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, (value_local));
                    break;
            }
            NetMessages.AmpMatch member_local = object_identity.match;
            // A null match writes nothing for field 2, so a reader merging into an existing object
            // keeps its own match unchanged.
            if (member_local == null) {
            }
            else {
                // Field 2 is length-prefixed, with header value 18: 2 shifted left by 3, plus wire
                // type 2. StartSubItem and EndSubItem bracket the nested AmpMatch Write so the
                // writer can record the byte length of the nested content. Each token pairs one
                // start with its matching end.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(member_local, writer);
                Write(member_local, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data captured by an earlier Read is written back after the known fields,
            // so unknown fields survive a read-modify-write cycle. The cast requires the message
            // type to implement IExtensible.
            ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(object_identity)), writer);
        }
        /// <summary>
        /// Builds an AmpTokenMatchChallengeResponse from the reader, or merges into an existing
        /// one. Field 1 is decoded through the status table and field 2 is merged into the current
        /// match. Absent fields leave the instance's values as they were, unknown fields become
        /// extension data, and the result is never null.
        /// </summary>
        private static NetMessages.AmpTokenMatchChallengeResponse Read(NetMessages.AmpTokenMatchChallengeResponse object_identity, ProtoBuf.ProtoReader reader) {
            // value_local is declared outside the loop. Each decoded field-1 entry overwrites it
            // before it is stored, so the default here is never written to status by itself.
            NetMessages.Status value_local = default(NetMessages.Status);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num != 1) {
                }
                else {
                    if (object.ReferenceEquals((object_identity), (null))) {
                        NetMessages.AmpTokenMatchChallengeResponse container_local = new NetMessages.AmpTokenMatchChallengeResponse();
                        ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                        object_identity = container_local;
                    }
                    // The raw number is read as a signed 32-bit value, matching the writer's
                    // WriteInt32. It is then mapped to a member by the switch below rather than
                    // cast directly.
                    int raw_local = reader.ReadInt32();
                    // This switch is the inverse of the writer's table: 0 gives SUCCESS, 93 gives
                    // AMP_INVALID_MAX_PROGRESS, 100 gives INVALID_CLIENT_VERSION. The two switches
                    // must change together, because a pair added on one side only makes that
                    // status fail on the other.
                    switch (((int)(raw_local))) {
                        case ((int)(0)):
                            value_local = (NetMessages.Status.SUCCESS);
                            break;
                        case ((int)(1)):
                            value_local = (NetMessages.Status.USER_NAME_IS_TOO_SHORT);
                            break;
                        case ((int)(2)):
                            value_local = (NetMessages.Status.USER_NAME_IS_TOO_LONG);
                            break;
                        case ((int)(3)):
                            value_local = (NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS);
                            break;
                        case ((int)(4)):
                            value_local = (NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE);
                            break;
                        case ((int)(9)):
                            value_local = (NetMessages.Status.ACCOUNT_ID_IS_INVALID);
                            break;
                        case ((int)(11)):
                            value_local = (NetMessages.Status.OS_VERSION_IS_TOO_SHORT);
                            break;
                        case ((int)(12)):
                            value_local = (NetMessages.Status.OS_VERSION_IS_TOO_LONG);
                            break;
                        case ((int)(13)):
                            value_local = (NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS);
                            break;
                        case ((int)(14)):
                            value_local = (NetMessages.Status.HW_VERSION_IS_TOO_SHORT);
                            break;
                        case ((int)(15)):
                            value_local = (NetMessages.Status.HW_VERSION_IS_TOO_LONG);
                            break;
                        case ((int)(16)):
                            value_local = (NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS);
                            break;
                        case ((int)(17)):
                            value_local = (NetMessages.Status.DEVICE_ID_IS_TOO_SHORT);
                            break;
                        case ((int)(18)):
                            value_local = (NetMessages.Status.DEVICE_ID_IS_TOO_LONG);
                            break;
                        case ((int)(19)):
                            value_local = (NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS);
                            break;
                        case ((int)(20)):
                            value_local = (NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT);
                            break;
                        case ((int)(21)):
                            value_local = (NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG);
                            break;
                        case ((int)(22)):
                            value_local = (NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS);
                            break;
                        case ((int)(23)):
                            value_local = (NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT);
                            break;
                        case ((int)(24)):
                            value_local = (NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG);
                            break;
                        case ((int)(25)):
                            value_local = (NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS);
                            break;
                        case ((int)(26)):
                            value_local = (NetMessages.Status.FACEBOOK_UID_IS_INVALID);
                            break;
                        case ((int)(27)):
                            value_local = (NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID);
                            break;
                        case ((int)(28)):
                            value_local = (NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING);
                            break;
                        case ((int)(29)):
                            value_local = (NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET);
                            break;
                        case ((int)(30)):
                            value_local = (NetMessages.Status.FACEBOOK_API_IS_BORKEN);
                            break;
                        case ((int)(31)):
                            value_local = (NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT);
                            break;
                        case ((int)(32)):
                            value_local = (NetMessages.Status.EVENT_NAME_IS_TOO_LONG);
                            break;
                        case ((int)(33)):
                            value_local = (NetMessages.Status.EVENT_DATA_IS_TOO_LARGE);
                            break;
                        case ((int)(34)):
                            value_local = (NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER);
                            break;
                        case ((int)(35)):
                            value_local = (NetMessages.Status.GROUP_ID_IS_INVALID);
                            break;
                        case ((int)(36)):
                            value_local = (NetMessages.Status.INVITATION_CREATION_HAS_FAILED);
                            break;
                        case ((int)(37)):
                            value_local = (NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED);
                            break;
                        case ((int)(38)):
                            value_local = (NetMessages.Status.INVITATION_DOES_NOT_EXIST);
                            break;
                        case ((int)(39)):
                            value_local = (NetMessages.Status.INVITATION_GUEST_IS_HOST);
                            break;
                        case ((int)(40)):
                            value_local = (NetMessages.Status.RESOURCE_ID_IS_INVALID);
                            break;
                        case ((int)(41)):
                            value_local = (NetMessages.Status.RESOURCE_VERSION_IS_INVALID);
                            break;
                        case ((int)(42)):
                            value_local = (NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID);
                            break;
                        case ((int)(43)):
                            value_local = (NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID);
                            break;
                        case ((int)(44)):
                            value_local = (NetMessages.Status.RATING_ID_IS_INVALID);
                            break;
                        case ((int)(45)):
                            value_local = (NetMessages.Status.RATING_FILTER_IS_INVALID);
                            break;
                        case ((int)(46)):
                            value_local = (NetMessages.Status.RATING_LIMIT_IS_INVALID);
                            break;
                        case ((int)(47)):
                            value_local = (NetMessages.Status.RATING_ORDER_IS_INVALID);
                            break;
                        case ((int)(48)):
                            value_local = (NetMessages.Status.RATING_KEY_IS_INVALID);
                            break;
                        case ((int)(49)):
                            value_local = (NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE);
                            break;
                        case ((int)(50)):
                            value_local = (NetMessages.Status.RATING_SUBMISSION_IS_CLOSED);
                            break;
                        case ((int)(51)):
                            value_local = (NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE);
                            break;
                        case ((int)(52)):
                            value_local = (NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE);
                            break;
                        case ((int)(53)):
                            value_local = (NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED);
                            break;
                        case ((int)(54)):
                            value_local = (NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED);
                            break;
                        case ((int)(55)):
                            value_local = (NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED);
                            break;
                        case ((int)(56)):
                            value_local = (NetMessages.Status.TWITTER_API_IS_UNAVAILABLE);
                            break;
                        case ((int)(57)):
                            value_local = (NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT);
                            break;
                        case ((int)(58)):
                            value_local = (NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID);
                            break;
                        case ((int)(59)):
                            value_local = (NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID);
                            break;
                        case ((int)(60)):
                            value_local = (NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID);
                            break;
                        case ((int)(61)):
                            value_local = (NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS);
                            break;
                        case ((int)(62)):
                            value_local = (NetMessages.Status.REPOSITORY_DATA_NOT_FOUND);
                            break;
                        case ((int)(63)):
                            value_local = (NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING);
                            break;
                        case ((int)(64)):
                            value_local = (NetMessages.Status.REPOSITORY_TYPE_CONFLICT);
                            break;
                        case ((int)(65)):
                            value_local = (NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID);
                            break;
                        case ((int)(66)):
                            value_local = (NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE);
                            break;
                        case ((int)(67)):
                            value_local = (NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST);
                            break;
                        case ((int)(68)):
                            value_local = (NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING);
                            break;
                        case ((int)(69)):
                            value_local = (NetMessages.Status.TOURNAMENT_NOT_ENTER);
                            break;
                        case ((int)(70)):
                            value_local = (NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR);
                            break;
                        case ((int)(71)):
                            value_local = (NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING);
                            break;
                        case ((int)(72)):
                            value_local = (NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE);
                            break;
                        case ((int)(73)):
                            value_local = (NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION);
                            break;
                        case ((int)(74)):
                            value_local = (NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE);
                            break;
                        case ((int)(75)):
                            value_local = (NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE);
                            break;
                        case ((int)(76)):
                            value_local = (NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH);
                            break;
                        case ((int)(77)):
                            value_local = (NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON);
                            break;
                        case ((int)(78)):
                            value_local = (NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA);
                            break;
                        case ((int)(79)):
                            value_local = (NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT);
                            break;
                        case ((int)(80)):
                            value_local = (NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET);
                            break;
                        case ((int)(81)):
                            value_local = (NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE);
                            break;
                        case ((int)(82)):
                            value_local = (NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED);
                            break;
                        case ((int)(83)):
                            value_local = (NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX);
                            break;
                        case ((int)(84)):
                            value_local = (NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION);
                            break;
                        case ((int)(85)):
                            value_local = (NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE);
                            break;
                        case ((int)(86)):
                            value_local = (NetMessages.Status.FOREIGN_LOGIN_FAILURE);
                            break;
                        case ((int)(87)):
                            value_local = (NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED);
                            break;
                        case ((int)(88)):
                            value_local = (NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED);
                            break;
                        case ((int)(89)):
                            value_local = (NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE);
                            break;
                        case ((int)(90)):
                            value_local = (NetMessages.Status.AMP_INVALID_MATCH_ID);
                            break;
                        case ((int)(91)):
                            value_local = (NetMessages.Status.AMP_COIN_ACCOUNT_MISSING);
                            break;
                        case ((int)(92)):
                            value_local = (NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED);
                            break;
                        case ((int)(93)):
                            value_local = (NetMessages.Status.AMP_INVALID_MAX_PROGRESS);
                            break;
                        case ((int)(94)):
                            value_local = (NetMessages.Status.AMP_USER_NAME_MISSING);
                            break;
                        case ((int)(95)):
                            value_local = (NetMessages.Status.AMP_HAS_NOT_REGISTERED);
                            break;
                        case ((int)(96)):
                            value_local = (NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT);
                            break;
                        case ((int)(97)):
                            value_local = (NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID);
                            break;
                        case ((int)(98)):
                            value_local = (NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED);
                            break;
                        case ((int)(100)):
                            value_local = (NetMessages.Status.INVALID_CLIENT_VERSION);
                            break;
                        case ((int)(101)):
                            value_local = (NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE);
                            break;
                        default:
                            // A number with no member goes to ThrowEnumException with the Status
                            // type and the raw value. This covers 5 through 8, 10, 99 and anything
                            // above 101. An unknown status stops the read instead of being stored
                            // as an unnamed enum value.
                            reader.ThrowEnumException(typeof(NetMessages.Status), raw_local);
                            break;
                    }
                    NetMessages.Status enum_local = (value_local);
                    // status has no presence flag. A message without field 1 leaves it at whatever
                    // the passed-in or newly created instance already held.
                    object_identity.status = (enum_local);
                    continue;
                }
                if (num != 2) {
                }
                else {
                    if (object.ReferenceEquals((object_identity), (null))) {
                        NetMessages.AmpTokenMatchChallengeResponse container_local = new NetMessages.AmpTokenMatchChallengeResponse();
                        ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                        object_identity = container_local;
                    }
                    // The current match is passed to the AmpMatch Read overload so its fields are
                    // merged rather than replaced. The sub-item bracket around that call keeps the
                    // nested read within field 2's length.
                    NetMessages.AmpMatch member_local = object_identity.match;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.AmpMatch match_value_local = Read(member_local, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces the stored match; a null result keeps the
                    // earlier one.
                    if (!object.ReferenceEquals((match_value_local), (null))) {
                        object_identity.match = match_value_local;
                    }
                    continue;
                }
                // Unmatched numbers are stored as extension data, which the response Write above
                // emits again after status and match.
                if (object.ReferenceEquals((object_identity), (null))) {
                    NetMessages.AmpTokenMatchChallengeResponse container_local = new NetMessages.AmpTokenMatchChallengeResponse();
                    ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                    object_identity = container_local;
                }
                reader.AppendExtensionData(object_identity);
            }
            // As in the request reader, an empty input still yields a new instance registered with
            // NoteObject rather than null.
            if (object.ReferenceEquals((object_identity), (null))) {
                NetMessages.AmpTokenMatchChallengeResponse container_local = new NetMessages.AmpTokenMatchChallengeResponse();
                ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                object_identity = container_local;
            }
            return ((NetMessages.AmpTokenMatchChallengeResponse)(object_identity));
        }
        /// <summary>
        /// Serializes an AmpTokenMatchRejectionRequest, whose only known field is the nested token
        /// at field 1, followed by any extension data. object_identity must be non-null, because
        /// GetType is called on it first.
        /// </summary>
        private static void Write(NetMessages.AmpTokenMatchRejectionRequest object_identity, ProtoBuf.ProtoWriter writer) {
            // Derived types are refused here too, so fields of a subclass cannot be left out of
            // the output without notice.
            if ((((object)(object_identity)).GetType()) != typeof(NetMessages.AmpTokenMatchRejectionRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchRejectionRequest), ((object)(object_identity)).GetType());
            }
            NetMessages.Uuid member_local = object_identity.token;
            // A null token writes no field at all, so the output may hold only extension data, or
            // nothing.
            if (member_local == null) {
            }
            else {
                // Field 1 has header value 10: 1 shifted left by 3, plus the length-delimited wire
                // type 2. The start and end calls frame the Uuid with its byte length, so a
                // reader's StartSubItem can bound it.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(member_local, writer);
                Write(member_local, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields kept from an earlier read are appended last, as in the response
            // writer.
            ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(object_identity)), writer);
        }
    }
}
