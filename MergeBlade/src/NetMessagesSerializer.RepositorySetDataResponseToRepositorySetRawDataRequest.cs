#pragma warning disable CS1591, CS0612, NUM3000, NUM1000
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// Serializes a response as field 1 (status, always), field 2 (key, only when non-null) and
        /// field 3 (version, always), followed by any extension data. Worked example: key "ab" and
        /// version 300 produce the status bytes, then 0x12 0x02 0x61 0x62 for the key, then 0x18
        /// 0xAC 0x02 for the version. The output is written into the caller's ProtoWriter, so the
        /// caller owns the stream and any flushing. Read below decodes the same layout back into an
        /// object.
        /// </summary>
        private static void Write(RepositorySetDataResponse obj, ProtoWriter writer)
        {
            // Precondition: obj must be non-null, because calling GetType on a null reference
            // throws NullReferenceException before anything is written. The comparison is for
            // exact type equality, not assignability, so an instance of a class derived from
            // RepositorySetDataResponse goes to ThrowUnexpectedSubtype instead of being written
            // with only the base fields. The cast to object only makes the call go to
            // object.GetType.
            if (((object)obj).GetType()  != typeof(global::NetMessages.RepositorySetDataResponse)) ThrowUnexpectedSubtype(typeof(global::NetMessages.RepositorySetDataResponse), ((object)obj).GetType());
            // Reads the status member once into a local, so the switch that picks the case and the
            // exception call in the default branch both use the same value.
            global::NetMessages.Status __status = obj.status;
            // The field 1 header is written unconditionally and before the value is checked, so
            // status is always on the wire, even when it holds the enum's default value. With
            // field number 1 and the Variant wire type, the header is the single byte 0x08,
            // computed as (1 << 3) | 0.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // The switch does not change any value. Each case writes the same integer that the
            // enum already holds, so its purpose is to act as an allow-list. A status the list
            // accepts is written as its number, and any other status falls through to the default
            // branch.
            switch(__status)
            {
                // Each named case writes its member's underlying integer through the (int) cast.
                // C# forbids duplicate case labels, so every named member here has a distinct
                // value, and none of them equals any of the numeric labels 82 to 101 further down.
                case global::NetMessages.Status.SUCCESS:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.SUCCESS, writer);
                    break;
                case global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NAME_IS_TOO_SHORT, writer);
                    break;
                case global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NAME_IS_TOO_LONG, writer);
                    break;
                case global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS, writer);
                    break;
                case global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE, writer);
                    break;
                case global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_ID_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT, writer);
                    break;
                case global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.OS_VERSION_IS_TOO_LONG, writer);
                    break;
                case global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS, writer);
                    break;
                case global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT, writer);
                    break;
                case global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.HW_VERSION_IS_TOO_LONG, writer);
                    break;
                case global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS, writer);
                    break;
                case global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT, writer);
                    break;
                case global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG, writer);
                    break;
                case global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS, writer);
                    break;
                case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT, writer);
                    break;
                case global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG, writer);
                    break;
                case global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS, writer);
                    break;
                case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT, writer);
                    break;
                case global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG, writer);
                    break;
                case global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS, writer);
                    break;
                case global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_UID_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING, writer);
                    break;
                case global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET, writer);
                    break;
                case global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.FACEBOOK_API_IS_BORKEN, writer);
                    break;
                case global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT, writer);
                    break;
                case global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG, writer);
                    break;
                case global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE, writer);
                    break;
                case global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER, writer);
                    break;
                case global::NetMessages.Status.GROUP_ID_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.GROUP_ID_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED, writer);
                    break;
                case global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED, writer);
                    break;
                case global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVITATION_DOES_NOT_EXIST, writer);
                    break;
                case global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.INVITATION_GUEST_IS_HOST, writer);
                    break;
                case global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RESOURCE_ID_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.RATING_ID_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_ID_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.RATING_FILTER_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_FILTER_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_LIMIT_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.RATING_ORDER_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_ORDER_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.RATING_KEY_IS_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_KEY_IS_INVALID, writer);
                    break;
                case global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE, writer);
                    break;
                case global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED, writer);
                    break;
                case global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE, writer);
                    break;
                case global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE, writer);
                    break;
                case global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED, writer);
                    break;
                case global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED, writer);
                    break;
                case global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED, writer);
                    break;
                case global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE, writer);
                    break;
                case global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID, writer);
                    break;
                case global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS, writer);
                    break;
                case global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND, writer);
                    break;
                case global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING, writer);
                    break;
                case global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE, writer);
                    break;
                case global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_NOT_ENTER, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE, writer);
                    break;
                case global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION, writer);
                    break;
                case global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE, writer);
                    break;
                case global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE, writer);
                    break;
                case global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH, writer);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON, writer);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA, writer);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT, writer);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET, writer);
                    break;
                case global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
                    ProtoWriter.WriteInt32((int)global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE, writer);
                    break;
                // From here on the cases match statuses by number and not by member name: 82 to 98
                // in sequence, then 100 and 101. Each one writes the same integer back. For
                // example, a status cast from 82 writes the one-byte varint 0x52, because every
                // value below 128 fits in one varint byte. The value 99 is not among the numeric
                // labels, so it serializes only if one of the named members above has that value;
                // otherwise it reaches the default branch.
                case (global::NetMessages.Status)82:
                    ProtoWriter.WriteInt32(82, writer);
                    break;
                case (global::NetMessages.Status)83:
                    ProtoWriter.WriteInt32(83, writer);
                    break;
                case (global::NetMessages.Status)84:
                    ProtoWriter.WriteInt32(84, writer);
                    break;
                // A status equal to 85 produces the varint byte 0x55 right after the 0x08 header.
                // The bytes would be the same if the value had matched a named case, because the
                // wire holds only numbers and never member names.
                case (global::NetMessages.Status)85:
                    ProtoWriter.WriteInt32(85, writer);
                    break;
                case (global::NetMessages.Status)86:
                    ProtoWriter.WriteInt32(86, writer);
                    break;
                case (global::NetMessages.Status)87:
                    ProtoWriter.WriteInt32(87, writer);
                    break;
                case (global::NetMessages.Status)88:
                    ProtoWriter.WriteInt32(88, writer);
                    break;
                case (global::NetMessages.Status)89:
                    ProtoWriter.WriteInt32(89, writer);
                    break;
                case (global::NetMessages.Status)90:
                    ProtoWriter.WriteInt32(90, writer);
                    break;
                case (global::NetMessages.Status)91:
                    ProtoWriter.WriteInt32(91, writer);
                    break;
                case (global::NetMessages.Status)92:
                    ProtoWriter.WriteInt32(92, writer);
                    break;
                case (global::NetMessages.Status)93:
                    ProtoWriter.WriteInt32(93, writer);
                    break;
                case (global::NetMessages.Status)94:
                    ProtoWriter.WriteInt32(94, writer);
                    break;
                case (global::NetMessages.Status)95:
                    ProtoWriter.WriteInt32(95, writer);
                    break;
                case (global::NetMessages.Status)96:
                    ProtoWriter.WriteInt32(96, writer);
                    break;
                case (global::NetMessages.Status)97:
                    ProtoWriter.WriteInt32(97, writer);
                    break;
                case (global::NetMessages.Status)98:
                    ProtoWriter.WriteInt32(98, writer);
                    break;
                // The numbers jump from 98 to 100. The labels 100 and 101 write as the single
                // bytes 0x64 and 0x65.
                case (global::NetMessages.Status)100:
                    ProtoWriter.WriteInt32(100, writer);
                    break;
                case (global::NetMessages.Status)101:
                    ProtoWriter.WriteInt32(101, writer);
                    break;
                // Any status not listed reaches this branch. That includes an integer cast to
                // Status that matches no case, and a combination of values. ThrowEnumException
                // reports the offending value through the writer, and in protobuf-net it throws.
                // The break after it is still required because C# does not allow a case section to
                // fall through, and the language does not know that the call never returns.
                default:
                    ProtoWriter.ThrowEnumException(writer, __status);
                    break;
            }

            // Key is optional. A null key leaves out field 2 entirely, and the reader then keeps
            // whatever key its target object already had. An empty string is not null, so it is
            // still written, as the two bytes 0x12 0x00.
            string __key = obj.key;
            if(__key != null)
            {
                // String is the length-delimited wire type, so the header for field 2 is (2 << 3)
                // | 2 = 0x12. WriteString then writes the UTF-8 byte length as a varint, followed
                // by the bytes. Example: "ab" gives 0x12 0x02 0x61 0x62.
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(__key, writer);
            }
            // Version is written even when it is zero: 0 gives 0x18 0x00, where 0x18 = (3 << 3) |
            // 0. As a protobuf int32, a negative version is sign-extended to 64 bits, so -1 takes
            // ten varint bytes. A positive value such as 300 takes two bytes, 0xAC 0x02, because
            // its low seven bits 0x2C are sent first with the continuation bit set.
            int __version = obj.version;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(__version, writer);
            // Writes any fields that Read stored as extension data because it did not recognise
            // their numbers. They come after fields 1 to 3, so an object that was read and then
            // written again keeps the fields that this serializer does not model. The cast
            // requires the message type to implement IExtensible.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Deserializes one response. obj may be null, in which case a new instance is created, or
        /// an existing instance, in which case the fields in the stream are merged into it. Fields
        /// found in the stream overwrite the matching members. Fields that are absent leave the
        /// existing values, or the constructor defaults of a new object, unchanged. The method
        /// returns a non-null object unless a read throws, and the caller must use the returned
        /// reference, since it may differ from the one passed in.
        /// </summary>
        private static RepositorySetDataResponse Read(RepositorySetDataResponse obj, ProtoReader reader)
        {
            // This initial value is never stored, because every non-throwing path through the
            // inner switch assigns __status before obj.status is set. It exists to meet C#'s
            // definite-assignment rule, since the language cannot tell that
            // reader.ThrowEnumException does not return.
            global::NetMessages.Status __status = default(global::NetMessages.Status);
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields can
            // arrive in any order and can repeat. For the scalar fields 1, 2 and 3 each repeat
            // overwrites the previous value, so the last one wins: two field-3 entries carrying 5
            // and then 7 leave version equal to 7.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            { switch(fieldNumber)
                {
                    // Every branch begins with the same lazy creation, so an object exists before
                    // any member is assigned, whichever field comes first. NoteObject registers
                    // the new instance with the reader at the moment it is created, before its
                    // fields are filled.
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
                        // Reads the raw integer first and converts it to Status only after it
                        // passes the allow-list below. This way an unexpected number never reaches
                        // obj.status.
                        int __statusValue = reader.ReadInt32();
                        // The accepted values here are the same as in Write, so any status Write
                        // will emit, Read will accept. The list must change in both places
                        // together, or a value that one side allows will make the other side
                        // throw.
                        switch(__statusValue)
                        {
                            case (int)global::NetMessages.Status.SUCCESS:
                                __status = global::NetMessages.Status.SUCCESS;
                                break;
                            case (int)global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
                                __status = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                                break;
                            case (int)global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
                                __status = global::NetMessages.Status.USER_NAME_IS_TOO_LONG;
                                break;
                            case (int)global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
                                __status = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (int)global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
                                __status = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                                break;
                            case (int)global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
                                __status = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
                                __status = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                                break;
                            case (int)global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
                                __status = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                                break;
                            case (int)global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
                                __status = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (int)global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
                                __status = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                                break;
                            case (int)global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
                                __status = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                                break;
                            case (int)global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
                                __status = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (int)global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
                                __status = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                                break;
                            case (int)global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
                                __status = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                                break;
                            case (int)global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
                                __status = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
                                __status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                                break;
                            case (int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
                                __status = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                                break;
                            case (int)global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
                                __status = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
                                __status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                                break;
                            case (int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
                                __status = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                                break;
                            case (int)global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
                                __status = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (int)global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
                                __status = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
                                __status = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
                                __status = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                                break;
                            case (int)global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
                                __status = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                                break;
                            case (int)global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
                                __status = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                                break;
                            case (int)global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
                                __status = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                                break;
                            case (int)global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
                                __status = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                                break;
                            case (int)global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
                                __status = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                                break;
                            case (int)global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
                                __status = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                                break;
                            case (int)global::NetMessages.Status.GROUP_ID_IS_INVALID:
                                __status = global::NetMessages.Status.GROUP_ID_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
                                __status = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                                break;
                            case (int)global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
                                __status = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                                break;
                            case (int)global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
                                __status = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                                break;
                            case (int)global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
                                __status = global::NetMessages.Status.INVITATION_GUEST_IS_HOST;
                                break;
                            case (int)global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
                                __status = global::NetMessages.Status.RESOURCE_ID_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
                                __status = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
                                __status = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
                                __status = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.RATING_ID_IS_INVALID:
                                __status = global::NetMessages.Status.RATING_ID_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.RATING_FILTER_IS_INVALID:
                                __status = global::NetMessages.Status.RATING_FILTER_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
                                __status = global::NetMessages.Status.RATING_LIMIT_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.RATING_ORDER_IS_INVALID:
                                __status = global::NetMessages.Status.RATING_ORDER_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.RATING_KEY_IS_INVALID:
                                __status = global::NetMessages.Status.RATING_KEY_IS_INVALID;
                                break;
                            case (int)global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
                                __status = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                                break;
                            case (int)global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
                                __status = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
                                break;
                            case (int)global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
                                __status = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
                                break;
                            case (int)global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
                                __status = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                                break;
                            case (int)global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
                                __status = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                                break;
                            case (int)global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
                                __status = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                                break;
                            case (int)global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
                                __status = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                                break;
                            case (int)global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
                                __status = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
                                break;
                            case (int)global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
                                __status = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
                                __status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
                                __status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
                                __status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                                break;
                            case (int)global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
                                __status = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
                                break;
                            case (int)global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
                                __status = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
                                break;
                            case (int)global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
                                __status = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
                                break;
                            case (int)global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
                                __status = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                                __status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                                __status = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                                break;
                            case (int)global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
                                __status = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
                                __status = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
                                __status = global::NetMessages.Status.TOURNAMENT_NOT_ENTER;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
                                __status = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
                                __status = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
                                __status = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                                break;
                            case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
                                __status = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                                break;
                            case (int)global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
                                __status = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                                break;
                            case (int)global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
                                __status = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                                break;
                            case (int)global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
                                __status = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                                break;
                            case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
                                __status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
                                break;
                            case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
                                __status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                                break;
                            case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
                                __status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                                break;
                            case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
                                __status = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                                break;
                            case (int)global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
                                __status = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                                break;
                            // As in Write, the values 82 to 98, 100 and 101 are accepted by number
                            // and cast straight to Status. A received 99 is accepted only if a
                            // named member above has that value; otherwise it goes to the default
                            // branch.
                            case 82:
                                __status = (global::NetMessages.Status)82;
                                break;
                            case 83:
                                __status = (global::NetMessages.Status)83;
                                break;
                            case 84:
                                __status = (global::NetMessages.Status)84;
                                break;
                            case 85:
                                __status = (global::NetMessages.Status)85;
                                break;
                            case 86:
                                __status = (global::NetMessages.Status)86;
                                break;
                            case 87:
                                __status = (global::NetMessages.Status)87;
                                break;
                            case 88:
                                __status = (global::NetMessages.Status)88;
                                break;
                            case 89:
                                __status = (global::NetMessages.Status)89;
                                break;
                            case 90:
                                __status = (global::NetMessages.Status)90;
                                break;
                            case 91:
                                __status = (global::NetMessages.Status)91;
                                break;
                            case 92:
                                __status = (global::NetMessages.Status)92;
                                break;
                            case 93:
                                __status = (global::NetMessages.Status)93;
                                break;
                            case 94:
                                __status = (global::NetMessages.Status)94;
                                break;
                            case 95:
                                __status = (global::NetMessages.Status)95;
                                break;
                            case 96:
                                __status = (global::NetMessages.Status)96;
                                break;
                            case 97:
                                __status = (global::NetMessages.Status)97;
                                break;
                            case 98:
                                __status = (global::NetMessages.Status)98;
                                break;
                            case 100:
                                __status = (global::NetMessages.Status)100;
                                break;
                            case 101:
                                __status = (global::NetMessages.Status)101;
                                break;
                            // An integer outside the list causes an exception through the reader's
                            // ThrowEnumException. The status is not kept as an unknown number. As
                            // a result, when a peer sends any unlisted status, the whole Read
                            // fails, and none of the object's later fields in the stream are read.
                            default:
                                reader.ThrowEnumException(typeof(global::NetMessages.Status), __statusValue);
                                break;
                        }
                        // The assignment happens only after the value has been mapped, so this
                        // path never stores an unlisted number in obj.status. If field 1 appears
                        // more than once, each occurrence is checked on its own, and the last
                        // accepted one remains.
                        obj.status = __status;
                        break;
                    // Field 2 is the key, a length-delimited UTF-8 string. ReadString reads the
                    // length prefix and then that many bytes, so an encoded 0x12 0x00 gives an
                    // empty string and not null.
                    case 2:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
                        string __key = reader.ReadString();
                        // The key is assigned only when the reader returns a non-null string, so a
                        // null result leaves the key the object already had.
                        if(__key != null) obj.key = __key;
                        break;
                    // Field 3 is decoded as a protobuf int32 varint. A ten-byte negative encoding
                    // from Write comes back as the same negative int, and two bytes 0xAC 0x02
                    // decode to 300.
                    case 3:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
                        int __version = reader.ReadInt32();
                        obj.version = __version;
                        break;
                    // Any field number other than 1, 2 or 3 comes here. AppendExtensionData reads
                    // that field's payload and stores it on the object through IExtensible. This
                    // consumes the payload, so the next ReadFieldHeader starts at the following
                    // field. It also keeps the field so that Write can emit it again later.
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // When the stream holds no fields at all (a zero-length message), the loop never runs,
            // so a fresh instance with constructor defaults is created here. This is why the
            // method never returns null.
            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetDataResponse(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes a raw-data request that has one optional bytes field, number 1, followed by
        /// any extension data. Worked example: raw_data {1, 2, 3} produces 0x0A 0x03 0x01 0x02
        /// 0x03. A null array writes nothing for field 1, so the message holds only its extension
        /// data.
        /// </summary>
        private static void Write(global::NetMessages.RepositorySetRawDataRequest obj, ProtoWriter writer)
        {
            // This is the same exact-type rule as the response Write. A null obj throws inside
            // GetType, and a derived runtime type goes to ThrowUnexpectedSubtype before any bytes
            // are written.
            if(((object)obj).GetType()  != typeof(global::NetMessages.RepositorySetRawDataRequest)) ThrowUnexpectedSubtype(typeof(global::NetMessages.RepositorySetRawDataRequest), ((object)obj).GetType());
            byte[] __raw_data = obj.raw_data;
            // Null raw_data leaves out field 1. A zero-length array is not null, so it is written
            // as the two bytes 0x0A 0x00. A reader can therefore tell an empty array from a
            // missing field only through what its target object held before the read.
            if(__raw_data != null)
            {
                // The header for field 1 with the length-delimited wire type is (1 << 3) | 2 =
                // 0x0A. WriteBytes writes the array length as a varint and then copies the bytes
                // as they are.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteBytes(__raw_data, writer);
            }
            // Extension data that Read stored on the object is written after field 1, so fields
            // this serializer does not know about survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Deserializes a raw-data request. As with the response Read, obj may be null or an
        /// existing instance to merge into, and the loop stops when ReadFieldHeader returns 0.
        /// </summary>
        private static global::NetMessages.RepositorySetRawDataRequest Read(global::NetMessages.RepositorySetRawDataRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            { switch(fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetRawDataRequest(), reader);
                        // AppendBytes extends the current raw_data instead of replacing it. When
                        // the caller passes an object whose raw_data is {9} and the stream carries
                        // field 1 with {1, 2}, the result is {9, 1, 2}. Repeated field-1 entries
                        // concatenate the same way. This differs from the scalar fields of the
                        // response Read, where the last value wins.
                        byte[] __raw_data = ProtoReader.AppendBytes(obj.raw_data, reader);
                        // The array is stored only when AppendBytes returns non-null, so a null
                        // result cannot clear bytes the object already held.
                        if(__raw_data != null) obj.raw_data = __raw_data;
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetRawDataRequest(), reader);
                        // Unknown field numbers are read fully and kept as extension data, exactly
                        // as in the response Read. This keeps the stream in step with the next
                        // field and makes them available to Write again.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // A zero-length message still produces a new, empty request, with raw_data left at its
            // constructor value, so callers always receive an object.
            if(obj == null) ProtoReader.NoteObject(obj = new global::NetMessages.RepositorySetRawDataRequest(), reader);
            return obj;
        }
    }
}
#pragma warning restore CS1591, CS0612, NUM3000, NUM1000
