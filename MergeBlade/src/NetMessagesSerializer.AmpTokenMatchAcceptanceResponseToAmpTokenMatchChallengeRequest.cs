/*
 * Serializes protocol-buffer messages by hand for a protobuf-net TypeModel, covering two message
 * types in this part of the partial class. The writer for AmpTokenMatchAcceptanceResponse always
 * emits a status varint as field 1, emits the match as a length-delimited field 2 when it is set,
 * then re-emits any retained unknown fields. Its reader loops over field headers until the current
 * message or sub-item ends. It creates the target object only when it first needs one, checks
 * status numbers against the same accepted set the writer uses, and passes nested AmpMatch data to
 * the matching Read overload. The writer for AmpTokenMatchChallengeRequest emits an optional
 * token, an unconditional max_progress and client_data when that field is flagged as specified.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        private static void Write(NetMessages.AmpTokenMatchAcceptanceResponse message, ProtoWriter writer)
        {
            // The exact runtime type is compared, so a derived instance throws here instead of
            // being written with only this type's fields.
            if (message.GetType() != typeof(NetMessages.AmpTokenMatchAcceptanceResponse)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchAcceptanceResponse), message.GetType());
            }
            NetMessages.Status status = message.status;
            // The header is written before the value is checked, for every status including 0.
            // Field 1 with wire type Variant gives the tag byte (1<<3)|0 = 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Each named member is written as its underlying int, the same number the reader's
            // switch maps back to that name.
            switch (status) {
                case NetMessages.Status.SUCCESS:
                case NetMessages.Status.USER_NAME_IS_TOO_SHORT:
                case NetMessages.Status.USER_NAME_IS_TOO_LONG:
                case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
                case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
                case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
                case NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
                case NetMessages.Status.OS_VERSION_IS_TOO_LONG:
                case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
                case NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
                case NetMessages.Status.HW_VERSION_IS_TOO_LONG:
                case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
                case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
                case NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
                case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
                case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
                case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
                case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
                case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
                case NetMessages.Status.FACEBOOK_UID_IS_INVALID:
                case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
                case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
                case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
                case NetMessages.Status.FACEBOOK_API_IS_BORKEN:
                case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
                case NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
                case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
                case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
                case NetMessages.Status.GROUP_ID_IS_INVALID:
                case NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
                case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
                case NetMessages.Status.INVITATION_DOES_NOT_EXIST:
                case NetMessages.Status.INVITATION_GUEST_IS_HOST:
                case NetMessages.Status.RESOURCE_ID_IS_INVALID:
                case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
                case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
                case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
                case NetMessages.Status.RATING_ID_IS_INVALID:
                case NetMessages.Status.RATING_FILTER_IS_INVALID:
                case NetMessages.Status.RATING_LIMIT_IS_INVALID:
                case NetMessages.Status.RATING_ORDER_IS_INVALID:
                case NetMessages.Status.RATING_KEY_IS_INVALID:
                    ProtoWriter.WriteInt32((int)status, writer);
                    break;
                default:
                    // Unnamed values are accepted only in 49–98, 100 and 101, the same set the
                    // reader accepts. For example, a status cast from 60 is written as 60, while
                    // 99, 5 or -1 reach the enum exception.
                    int statusValue = (int)status;
                    if ((statusValue >= 49 && statusValue <= 98) || statusValue == 100 || statusValue == 101) {
                        ProtoWriter.WriteInt32(statusValue, writer);
                    }
                    else {
                        // By the time this throws, the field-1 header has already gone to the
                        // writer, so the output is left incomplete.
                        ProtoWriter.ThrowEnumException(writer, status);
                    }
                    break;
            }
            // An absent match writes nothing, and the reader then leaves match unchanged.
            NetMessages.AmpMatch match = message.match;
            if (match != null) {
                // Field 2 with wire type String gives the tag byte (2<<3)|2 = 0x12. StartSubItem
                // and EndSubItem frame the nested bytes so their length prefix can be written.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(match, writer);
                // Overload resolution picks the AmpMatch writer, not this method.
                Write(match, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields kept from an earlier read are appended after the known fields, so
            // they survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Merges into message when it is non-null and otherwise builds a new instance. The result
        /// is never null, even for empty input.
        /// </summary>
        private static NetMessages.AmpTokenMatchAcceptanceResponse Read(NetMessages.AmpTokenMatchAcceptanceResponse message, ProtoReader reader)
        {
            // This holds the decoded status between the switch and the assignment. It reaches
            // message.status only when a field-1 header is read.
            NetMessages.Status status2=default(global::NetMessages.Status);
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the stream or the current sub-item, which
            // ends the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber == 1) {
                    // The object is created lazily on the first field. NoteObject registers the
                    // new instance with the reader before it is filled in.
                    if (message == null) {
                        NetMessages.AmpTokenMatchAcceptanceResponse ampTokenMatchAcceptanceResponse = new NetMessages.AmpTokenMatchAcceptanceResponse();
                        ProtoReader.NoteObject(ampTokenMatchAcceptanceResponse, reader);
                        message = ampTokenMatchAcceptanceResponse;
                    }
                    // The status is read as a signed 32-bit varint, so a negative number on the
                    // wire is possible and is rejected by the default branch below.
                    int statusValue = reader.ReadInt32();
                    switch (statusValue) {
                        case 0:
                            status2 = NetMessages.Status.SUCCESS;
                            break;
                        case 1:
                            status2 = NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                            break;
                        case 2:
                            status2 = NetMessages.Status.USER_NAME_IS_TOO_LONG;
                            break;
                        case 3:
                            status2 = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                            break;
                        case 4:
                            status2 = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                            break;
                        // Numbers 5–8 and 10 have no case here and are outside the default
                        // branch's accepted set, so they throw.
                        case 9:
                            status2 = NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                            break;
                        case 11:
                            status2 = NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                            break;
                        case 12:
                            status2 = NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                            break;
                        case 13:
                            status2 = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                            break;
                        case 14:
                            status2 = NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                            break;
                        case 15:
                            status2 = NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                            break;
                        case 16:
                            status2 = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                            break;
                        case 17:
                            status2 = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                            break;
                        case 18:
                            status2 = NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                            break;
                        case 19:
                            status2 = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                            break;
                        case 20:
                            status2 = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                            break;
                        case 21:
                            status2 = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                            break;
                        case 22:
                            status2 = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                            break;
                        case 23:
                            status2 = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                            break;
                        case 24:
                            status2 = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                            break;
                        case 25:
                            status2 = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                            break;
                        case 26:
                            status2 = NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                            break;
                        case 27:
                            status2 = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                            break;
                        case 28:
                            status2 = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                            break;
                        case 29:
                            status2 = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                            break;
                        case 30:
                            status2 = NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                            break;
                        case 31:
                            status2 = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                            break;
                        case 32:
                            status2 = NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                            break;
                        case 33:
                            status2 = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                            break;
                        case 34:
                            status2 = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                            break;
                        case 35:
                            status2 = NetMessages.Status.GROUP_ID_IS_INVALID;
                            break;
                        case 36:
                            status2 = NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                            break;
                        case 37:
                            status2 = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                            break;
                        case 38:
                            status2 = NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                            break;
                        case 39:
                            status2 = NetMessages.Status.INVITATION_GUEST_IS_HOST;
                            break;
                        case 40:
                            status2 = NetMessages.Status.RESOURCE_ID_IS_INVALID;
                            break;
                        case 41:
                            status2 = NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                            break;
                        case 42:
                            status2 = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                            break;
                        case 43:
                            status2 = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                            break;
                        case 44:
                            status2 = NetMessages.Status.RATING_ID_IS_INVALID;
                            break;
                        case 45:
                            status2 = NetMessages.Status.RATING_FILTER_IS_INVALID;
                            break;
                        case 46:
                            status2 = NetMessages.Status.RATING_LIMIT_IS_INVALID;
                            break;
                        case 47:
                            status2 = NetMessages.Status.RATING_ORDER_IS_INVALID;
                            break;
                        case 48:
                            status2 = NetMessages.Status.RATING_KEY_IS_INVALID;
                            break;
                        default:
                            // This matches the writer's accepted set, so any status the writer
                            // produces reads back. For example, 100 is cast directly, while 99
                            // throws.
                            if ((statusValue >= 49 && statusValue <= 98) || statusValue == 100 || statusValue == 101) {
                                status2 = (NetMessages.Status)statusValue;
                            }
                            else {
                                reader.ThrowEnumException(typeof(NetMessages.Status), statusValue);
                            }
                            break;
                    }
                    // If field 1 appears more than once, the last value read wins.
                    message.status = status2;
                }
                else if (fieldNumber == 2) {
                    if (message == null) {
                        NetMessages.AmpTokenMatchAcceptanceResponse ampTokenMatchAcceptanceResponse2 = new NetMessages.AmpTokenMatchAcceptanceResponse();
                        ProtoReader.NoteObject(ampTokenMatchAcceptanceResponse2, reader);
                        message = ampTokenMatchAcceptanceResponse2;
                    }
                    // The current match is passed in, so a repeated field 2 merges into the same
                    // AmpMatch instead of replacing it.
                    NetMessages.AmpMatch ampMatch = message.match;
                    // StartSubItem reads the length prefix and limits the nested Read to those
                    // bytes. EndSubItem then checks that they were all used.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    var read_from=Read(ampMatch, reader);
                    ProtoReader.EndSubItem(token, reader);
                    NetMessages.AmpMatch ampMatch1=(read_from);
                    NetMessages.AmpMatch ampMatch2 = ampMatch1;
                    // A null result leaves any earlier match in place.
                    if (ampMatch2 != null) {
                        message.match = ampMatch2;
                    }
                }
                else {
                    // Any other field number still needs an object to attach the raw data to.
                    if (message == null) {
                        NetMessages.AmpTokenMatchAcceptanceResponse response = new NetMessages.AmpTokenMatchAcceptanceResponse();
                        ProtoReader.NoteObject(response, reader);
                        message = response;
                    }
                    // The unread field is stored as extension data on message, which is what the
                    // writer's AppendExtensionData emits again.
                    reader.AppendExtensionData(message);
                }
            }
            // With no fields at all, a new default instance is returned, so callers never get
            // null.
            if (message == null) {
                NetMessages.AmpTokenMatchAcceptanceResponse ampTokenMatchAcceptanceResponse4 = new NetMessages.AmpTokenMatchAcceptanceResponse();
                ProtoReader.NoteObject(ampTokenMatchAcceptanceResponse4, reader);
                message = ampTokenMatchAcceptanceResponse4;
            }
            return message;
        }
        
        private static void Write(NetMessages.AmpTokenMatchChallengeRequest message, ProtoWriter writer)
        {
            // As with the response writer, only the exact type is accepted.
            if (message.GetType() != typeof(NetMessages.AmpTokenMatchChallengeRequest)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchChallengeRequest), message.GetType());
            }
            // Field 1 (tag 0x0A, length-delimited) is written only when a token is present, and it
            // is nested through the Uuid overload of Write.
            NetMessages.Uuid uuid = message.token;
            if (uuid != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(uuid, writer);
                Write(uuid, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // max_progress is always written, even when it is 0. Field 2 as a varint gives the tag
            // byte 0x10, and a value of 300 follows as the two bytes 0xAC 0x02.
            uint mp = message.max_progress;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(mp,writer);
            // client_data is written only when the Specified flag is true and the array is
            // non-null. A specified empty array writes tag 0x1A followed by a length of 0.
            if (message.client_dataSpecified) {
                byte[] cd = message.client_data;
                if (cd != null) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteBytes(cd, writer);
                }
            }
            // Retained unknown fields are appended last, after the known fields 1–3.
            ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
