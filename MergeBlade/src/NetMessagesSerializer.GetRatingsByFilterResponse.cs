/*
 * Converts GetRatingsByFilterResponse messages to and from the protobuf wire format by hand, as
 * one part of the partial NetMessagesSerializer type model. Write sends the status as field 1, a
 * varint chosen from an explicit enum-to-number table. It then sends each rating as a
 * length-delimited field 2, delegating to the Rating overload of Write, and finally any retained
 * unknown fields. Read walks field headers until the message ends and creates the instance only
 * when the first field arrives. It decodes field 1 through the inverse table and collects field 2
 * entries through the Rating overload of Read. The two tables must stay exact inverses, or a
 * status written by one side will be misread or rejected by the other.
 */
using System;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Encodes one response into protoWriter at the writer's current position. When the
        /// response sits inside another message, the enclosing sub-item is opened and closed around
        /// this call, the same way this method wraps each rating. Fields go out in ascending order:
        /// field 1, then field 2, then extension data.
        /// </summary>
        private static void Write(global::NetMessages.GetRatingsByFilterResponse writeValue, global::ProtoBuf.ProtoWriter protoWriter)
        {
            // The exact type comparison rejects any derived type, because this encoder knows only
            // the fields of GetRatingsByFilterResponse and would drop a subclass's extra members
            // without notice. writeValue must be non-null, since GetType on null throws
            // NullReferenceException before any bytes are written.
            if (writeValue.GetType() != typeof(global::NetMessages.GetRatingsByFilterResponse))
            {
                // ThrowUnexpectedSubtype raises an exception, so a subclass never reaches the
                // field writes below.
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRatingsByFilterResponse), writeValue.GetType());
            }
            global::NetMessages.Status wireStatus = writeValue.status;
            // The header for field 1 is written unconditionally, before the value is checked
            // against the table, so status is always on the wire, SUCCESS included. With
            // WireType.Variant the header byte is (1 << 3) | 0 = 0x08, so SUCCESS encodes as 0x08
            // 0x00. If the default branch throws, this header is already in the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
            // Each member is mapped to its wire number by an explicit case rather than by a cast.
            // The bytes therefore depend only on this table, not on the C# enum's underlying
            // values. Renaming or removing a member requires editing this switch and the one in
            // Read together.
            switch (wireStatus)
            {
                case global::NetMessages.Status.SUCCESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)0, protoWriter);
                    break;
                case global::NetMessages. Status.USER_NAME_IS_TOO_SHORT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)1, protoWriter);
                    break;
                case global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)2, protoWriter);
                    break;
                case global::NetMessages. Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)3, protoWriter);
                    break;
                case global::NetMessages. Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)4, protoWriter);
                    break;
                // Wire numbers 5 through 8 are skipped: no member maps to them here and Read has
                // no case for them, so those values are rejected on input.
                case global::NetMessages. Status.ACCOUNT_ID_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)9, protoWriter);
                    break;
                // Wire number 10 is likewise unused. From 11 up to 98 the numbers rise by one per
                // case, so a new member needs an unused number. Renumbering the cases after it
                // would change what every existing peer decodes.
                case global::NetMessages. Status.OS_VERSION_IS_TOO_SHORT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)11, protoWriter);
                    break;
                case global::NetMessages. Status.OS_VERSION_IS_TOO_LONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)12, protoWriter);
                    break;
                case global::NetMessages. Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)13, protoWriter);
                    break;
                case global::NetMessages. Status.HW_VERSION_IS_TOO_SHORT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)14, protoWriter);
                    break;
                case global::NetMessages. Status.HW_VERSION_IS_TOO_LONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)15, protoWriter);
                    break;
                case global::NetMessages. Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)16, protoWriter);
                    break;
                case global::NetMessages. Status.DEVICE_ID_IS_TOO_SHORT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)17, protoWriter);
                    break;
                case global::NetMessages. Status.DEVICE_ID_IS_TOO_LONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)18, protoWriter);
                    break;
                case global::NetMessages. Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)19, protoWriter);
                    break;
                case global::NetMessages. Status.PRODUCT_NAME_IS_TOO_SHORT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)20, protoWriter);
                    break;
                case global::NetMessages. Status.PRODUCT_NAME_IS_TOO_LONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)21, protoWriter);
                    break;
                case global::NetMessages. Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)22, protoWriter);
                    break;
                case global::NetMessages. Status.PRODUCT_VERSION_IS_TOO_SHORT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)23, protoWriter);
                    break;
                case global::NetMessages. Status.PRODUCT_VERSION_IS_TOO_LONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)24, protoWriter);
                    break;
                case global::NetMessages. Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)25, protoWriter);
                    break;
                case global::NetMessages. Status.FACEBOOK_UID_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)26, protoWriter);
                    break;
                case global::NetMessages. Status.FACEBOOK_SESSION_KEY_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)27, protoWriter);
                    break;
                case global::NetMessages. Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)28, protoWriter);
                    break;
                case global::NetMessages. Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)29, protoWriter);
                    break;
                case global::NetMessages. Status.FACEBOOK_API_IS_BORKEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)30, protoWriter);
                    break;
                case global::NetMessages. Status.EVENT_IS_INVALID_FOR_PRODUCT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)31, protoWriter);
                    break;
                case global::NetMessages. Status.EVENT_NAME_IS_TOO_LONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)32, protoWriter);
                    break;
                case global::NetMessages. Status.EVENT_DATA_IS_TOO_LARGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)33, protoWriter);
                    break;
                case global::NetMessages. Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)34, protoWriter);
                    break;
                case global::NetMessages. Status.GROUP_ID_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)35, protoWriter);
                    break;
                case global::NetMessages. Status.INVITATION_CREATION_HAS_FAILED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)36, protoWriter);
                    break;
                case global::NetMessages. Status.INVITATION_HAS_BEEN_ANSWERED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)37, protoWriter);
                    break;
                case global::NetMessages. Status.INVITATION_DOES_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)38, protoWriter);
                    break;
                case global::NetMessages. Status.INVITATION_GUEST_IS_HOST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)39, protoWriter);
                    break;
                case global::NetMessages. Status.RESOURCE_ID_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)40, protoWriter);
                    break;
                case global::NetMessages. Status.RESOURCE_VERSION_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)41, protoWriter);
                    break;
                case global::NetMessages. Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)42, protoWriter);
                    break;
                case global::NetMessages. Status.REQUESTED_BYTE_INDEX_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)43, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_ID_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)44, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_FILTER_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)45, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_LIMIT_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)46, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_ORDER_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)47, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_KEY_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)48, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)49, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_SUBMISSION_IS_CLOSED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)50, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_VALUE_IS_OUT_OF_RANGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)51, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)52, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)53, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)54, protoWriter);
                    break;
                case global::NetMessages. Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)55, protoWriter);
                    break;
                case global::NetMessages. Status.TWITTER_API_IS_UNAVAILABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)56, protoWriter);
                    break;
                case global::NetMessages. Status.COIN_BALANCE_IS_INSUFFICIENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)57, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)58, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)59, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)60, protoWriter);
                    break;
                case global::NetMessages. Status.ACCOUNT_ID_ALREADY_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)61, protoWriter);
                    break;
                case global::NetMessages. Status.REPOSITORY_DATA_NOT_FOUND:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)62, protoWriter);
                    break;
                case global::NetMessages. Status.REPOSITORY_ATTRIBUTES_MISSING:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)63, protoWriter);
                    break;
                case global::NetMessages. Status.REPOSITORY_TYPE_CONFLICT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)64, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)65, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)66, protoWriter);
                    break;
                case global::NetMessages. Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)67, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_PLAYER_RECORD_MISSING:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)68, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_NOT_ENTER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)69, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)70, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_CONFIG_FIELD_MISSING:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)71, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_CONFIG_INVALID_VALUE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)72, protoWriter);
                    break;
                case global::NetMessages. Status.TOURNAMENT_CONFIG_WRONG_ACTION:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)73, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)74, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)75, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)76, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_APPLE_REJECTS_JSON:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)77, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)78, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)79, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)80, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)81, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)82, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)83, protoWriter);
                    break;
                case global::NetMessages. Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)84, protoWriter);
                    break;
                case global::NetMessages. Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)85, protoWriter);
                    break;
                case global::NetMessages. Status.FOREIGN_LOGIN_FAILURE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)86, protoWriter);
                    break;
                // These members are encoded exactly like the error codes. Nothing in this
                // serializer treats any status differently from another, so the meaning of each
                // number lives entirely with the code that inspects status.
                case global::NetMessages. Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)87, protoWriter);
                    break;
                case global::NetMessages. Status.ACCOUNT_NEW_TOKEN_ADDED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)88, protoWriter);
                    break;
                case global::NetMessages. Status.NOTIFICATION_INVALID_SCHEDULE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)89, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_INVALID_MATCH_ID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)90, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_COIN_ACCOUNT_MISSING:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)91, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_MATCH_RECORD_ALREADY_POSTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)92, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_INVALID_MAX_PROGRESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)93, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_USER_NAME_MISSING:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)94, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_HAS_NOT_REGISTERED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)95, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_HIT_ACTIVE_GAME_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)96, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)97, protoWriter);
                    break;
                case global::NetMessages. Status.AMP_PROGRESS_ALREADY_UPDATED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)98, protoWriter);
                    break;
                // Wire number 99 has no member; the table resumes at 100 and ends at 101.
                case global::NetMessages. Status.INVALID_CLIENT_VERSION:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)100, protoWriter);
                    break;
                case global::NetMessages. Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((Int32)101, protoWriter);
                    break;
                default:
                    // Reached for any value outside the table, such as a number cast into the enum
                    // that has no named member. ThrowEnumException raises an error instead of
                    // writing a varint, so no value follows the field-1 header that was already
                    // written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(protoWriter, wireStatus);
                    break;
            }
            // A null list and an empty list produce identical output, with no field-2 bytes at
            // all. After a round trip, Read cannot tell which one was sent.
            if (writeValue.ratings != null)
            {
                // Repeated message fields cannot be packed, so every rating gets its own field-2
                // header. List order is kept on the wire, and Read appends entries in that same
                // order.
                foreach (var wireRatings in writeValue.ratings)
                {
                    // The header byte is (2 << 3) | 2 = 0x12. WireType.String marks a
                    // length-delimited payload, which is how nested messages are framed.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, protoWriter);
                    // StartSubItem returns a token that EndSubItem later uses to complete the
                    // length prefix for the bytes written in between. Each token must go back to
                    // its own matching EndSubItem, and the pairs must nest strictly.
                    var wireToken = global::ProtoBuf.ProtoWriter.StartSubItem(wireRatings, protoWriter);
                    // Overload resolution picks the Rating overload of Write in this partial
                    // class, which writes the rating's own fields inside the open sub-item.
                    global::Merge.Blade.NetMessagesSerializer.Write(wireRatings, protoWriter);
                    // Closing the sub-item finishes the framing. For example, a rating whose
                    // fields take 7 bytes ends up as 0x12 0x07 followed by those 7 bytes.
                    global::ProtoBuf.ProtoWriter.EndSubItem(wireToken, protoWriter);
                }
            }
            // Re-emits fields that Read stored as extension data because their numbers were
            // neither 1 nor 2, so fields this code does not understand survive a pass through it.
            // They are written last, after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(writeValue, protoWriter);
        }
        /// <summary>
        /// Decodes one response from protoReader, filling instance if one is given or creating one
        /// when needed. The reader's current limit, the whole input or an enclosing sub-item,
        /// decides where the message ends; this method never sees a length itself.
        /// </summary>
        private static global::NetMessages.GetRatingsByFilterResponse Read(global::NetMessages.GetRatingsByFilterResponse instance, global::ProtoBuf.ProtoReader protoReader)
        {
            // Holds the decoded status until the table lookup succeeds. Because ThrowEnumException
            // aborts the read, a rejected value never reaches instance.status.
            global::NetMessages.Status readStatus = default(global::NetMessages.Status);
            int nextNumber;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop. Fields may arrive in any order and any number of times, and each occurrence is
            // handled by the branch for its number.
            while ((nextNumber = protoReader.ReadFieldHeader()) > 0)
            {
                switch (nextNumber)
                {
                    case 1:
                        // Every branch repeats this block, so the object is built when the first
                        // field arrives, or after the loop if none did. NoteObject registers the
                        // new instance with the reader immediately after construction.
                        if (instance == null)
                        {
                            instance = new global::NetMessages.GetRatingsByFilterResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
                        }
                        // Reads the varint as a 32-bit int. Every number in the table lies between
                        // 0 and 101, so each valid status takes one byte on the wire.
                        int readValue = protoReader.ReadInt32();
                        // This is the inverse of the Write table. For example, the bytes 0x08 0x2C
                        // give field 1 with value 44, which selects RATING_ID_IS_INVALID.
                        switch (readValue)
                        {
                            case (Int32)0:
                                readStatus = global::NetMessages.Status.SUCCESS;
                                break;
                            case (Int32)1:
                                readStatus = global::NetMessages. Status.USER_NAME_IS_TOO_SHORT;
                                break;
                            case (Int32)2:
                                readStatus = global::NetMessages.Status.USER_NAME_IS_TOO_LONG;
                                break;
                            case (Int32)3:
                                readStatus = global::NetMessages. Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (Int32)4:
                                readStatus = global::NetMessages. Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                                break;
                            // Values 5 to 8 fall through to the default branch, matching the gap
                            // in Write.
                            case (Int32)9:
                                readStatus = global::NetMessages. Status.ACCOUNT_ID_IS_INVALID;
                                break;
                            // Value 10 is also unassigned and rejected.
                            case (Int32)11:
                                readStatus = global::NetMessages. Status.OS_VERSION_IS_TOO_SHORT;
                                break;
                            case (Int32)12:
                                readStatus = global::NetMessages. Status.OS_VERSION_IS_TOO_LONG;
                                break;
                            case (Int32)13:
                                readStatus = global::NetMessages. Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (Int32)14:
                                readStatus = global::NetMessages. Status.HW_VERSION_IS_TOO_SHORT;
                                break;
                            case (Int32)15:
                                readStatus = global::NetMessages. Status.HW_VERSION_IS_TOO_LONG;
                                break;
                            case (Int32)16:
                                readStatus = global::NetMessages. Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (Int32)17:
                                readStatus = global::NetMessages. Status.DEVICE_ID_IS_TOO_SHORT;
                                break;
                            case (Int32)18:
                                readStatus = global::NetMessages. Status.DEVICE_ID_IS_TOO_LONG;
                                break;
                            case (Int32)19:
                                readStatus = global::NetMessages. Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (Int32)20:
                                readStatus = global::NetMessages. Status.PRODUCT_NAME_IS_TOO_SHORT;
                                break;
                            case (Int32)21:
                                readStatus = global::NetMessages. Status.PRODUCT_NAME_IS_TOO_LONG;
                                break;
                            case (Int32)22:
                                readStatus = global::NetMessages. Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (Int32)23:
                                readStatus = global::NetMessages. Status.PRODUCT_VERSION_IS_TOO_SHORT;
                                break;
                            case (Int32)24:
                                readStatus = global::NetMessages. Status.PRODUCT_VERSION_IS_TOO_LONG;
                                break;
                            case (Int32)25:
                                readStatus = global::NetMessages. Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                                break;
                            case (Int32)26:
                                readStatus = global::NetMessages. Status.FACEBOOK_UID_IS_INVALID;
                                break;
                            case (Int32)27:
                                readStatus = global::NetMessages. Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                                break;
                            case (Int32)28:
                                readStatus = global::NetMessages. Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                                break;
                            case (Int32)29:
                                readStatus = global::NetMessages. Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                                break;
                            case (Int32)30:
                                readStatus = global::NetMessages. Status.FACEBOOK_API_IS_BORKEN;
                                break;
                            case (Int32)31:
                                readStatus = global::NetMessages. Status.EVENT_IS_INVALID_FOR_PRODUCT;
                                break;
                            case (Int32)32:
                                readStatus = global::NetMessages. Status.EVENT_NAME_IS_TOO_LONG;
                                break;
                            case (Int32)33:
                                readStatus = global::NetMessages. Status.EVENT_DATA_IS_TOO_LARGE;
                                break;
                            case (Int32)34:
                                readStatus = global::NetMessages. Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                                break;
                            case (Int32)35:
                                readStatus = global::NetMessages. Status.GROUP_ID_IS_INVALID;
                                break;
                            case (Int32)36:
                                readStatus = global::NetMessages. Status.INVITATION_CREATION_HAS_FAILED;
                                break;
                            case (Int32)37:
                                readStatus = global::NetMessages. Status.INVITATION_HAS_BEEN_ANSWERED;
                                break;
                            case (Int32)38:
                                readStatus = global::NetMessages. Status.INVITATION_DOES_NOT_EXIST;
                                break;
                            case (Int32)39:
                                readStatus = global::NetMessages. Status.INVITATION_GUEST_IS_HOST;
                                break;
                            case (Int32)40:
                                readStatus = global::NetMessages. Status.RESOURCE_ID_IS_INVALID;
                                break;
                            case (Int32)41:
                                readStatus = global::NetMessages. Status.RESOURCE_VERSION_IS_INVALID;
                                break;
                            case (Int32)42:
                                readStatus = global::NetMessages. Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                                break;
                            case (Int32)43:
                                readStatus = global::NetMessages. Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                                break;
                            case (Int32)44:
                                readStatus = global::NetMessages. Status.RATING_ID_IS_INVALID;
                                break;
                            case (Int32)45:
                                readStatus = global::NetMessages. Status.RATING_FILTER_IS_INVALID;
                                break;
                            case (Int32)46:
                                readStatus = global::NetMessages. Status.RATING_LIMIT_IS_INVALID;
                                break;
                            case (Int32)47:
                                readStatus = global::NetMessages. Status.RATING_ORDER_IS_INVALID;
                                break;
                            case (Int32)48:
                                readStatus = global::NetMessages. Status.RATING_KEY_IS_INVALID;
                                break;
                            case (Int32)49:
                                readStatus = global::NetMessages. Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                                break;
                            case (Int32)50:
                                readStatus = global::NetMessages. Status.RATING_SUBMISSION_IS_CLOSED;
                                break;
                            case (Int32)51:
                                readStatus = global::NetMessages. Status.RATING_VALUE_IS_OUT_OF_RANGE;
                                break;
                            case (Int32)52:
                                readStatus = global::NetMessages. Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                                break;
                            case (Int32)53:
                                readStatus = global::NetMessages. Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                                break;
                            case (Int32)54:
                                readStatus = global::NetMessages. Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                                break;
                            case (Int32)55:
                                readStatus = global::NetMessages. Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                                break;
                            case (Int32)56:
                                readStatus = global::NetMessages. Status.TWITTER_API_IS_UNAVAILABLE;
                                break;
                            case (Int32)57:
                                readStatus = global::NetMessages. Status.COIN_BALANCE_IS_INSUFFICIENT;
                                break;
                            case (Int32)58:
                                readStatus = global::NetMessages. Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                                break;
                            case (Int32)59:
                                readStatus = global::NetMessages. Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                                break;
                            case (Int32)60:
                                readStatus = global::NetMessages. Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                                break;
                            case (Int32)61:
                                readStatus = global::NetMessages. Status.ACCOUNT_ID_ALREADY_EXISTS;
                                break;
                            case (Int32)62:
                                readStatus = global::NetMessages. Status.REPOSITORY_DATA_NOT_FOUND;
                                break;
                            case (Int32)63:
                                readStatus = global::NetMessages. Status.REPOSITORY_ATTRIBUTES_MISSING;
                                break;
                            case (Int32)64:
                                readStatus = global::NetMessages. Status.REPOSITORY_TYPE_CONFLICT;
                                break;
                            case (Int32)65:
                                readStatus = global::NetMessages. Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                                break;
                            case (Int32)66:
                                readStatus = global::NetMessages. Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                                break;
                            case (Int32)67:
                                readStatus = global::NetMessages. Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                                break;
                            case (Int32)68:
                                readStatus = global::NetMessages. Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                                break;
                            case (Int32)69:
                                readStatus = global::NetMessages. Status.TOURNAMENT_NOT_ENTER;
                                break;
                            case (Int32)70:
                                readStatus = global::NetMessages. Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                                break;
                            case (Int32)71:
                                readStatus = global::NetMessages. Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                                break;
                            case (Int32)72:
                                readStatus = global::NetMessages. Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                                break;
                            case (Int32)73:
                                readStatus = global::NetMessages. Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                                break;
                            case (Int32)74:
                                readStatus = global::NetMessages. Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                                break;
                            case (Int32)75:
                                readStatus = global::NetMessages. Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                                break;
                            case (Int32)76:
                                readStatus = global::NetMessages. Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                                break;
                            case (Int32)77:
                                readStatus = global::NetMessages. Status.VALIDATOR_APPLE_REJECTS_JSON;
                                break;
                            case (Int32)78:
                                readStatus = global::NetMessages. Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                                break;
                            case (Int32)79:
                                readStatus = global::NetMessages. Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                                break;
                            case (Int32)80:
                                readStatus = global::NetMessages. Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                                break;
                            case (Int32)81:
                                readStatus = global::NetMessages. Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                                break;
                            case (Int32)82:
                                readStatus = global::NetMessages. Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                                break;
                            case (Int32)83:
                                readStatus = global::NetMessages. Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                                break;
                            case (Int32)84:
                                readStatus = global::NetMessages. Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                                break;
                            case (Int32)85:
                                readStatus = global::NetMessages. Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                                break;
                            case (Int32)86:
                                readStatus = global::NetMessages. Status.FOREIGN_LOGIN_FAILURE;
                                break;
                            case (Int32)87:
                                readStatus = global::NetMessages. Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                                break;
                            case (Int32)88:
                                readStatus = global::NetMessages. Status.ACCOUNT_NEW_TOKEN_ADDED;
                                break;
                            case (Int32)89:
                                readStatus = global::NetMessages. Status.NOTIFICATION_INVALID_SCHEDULE;
                                break;
                            case (Int32)90:
                                readStatus = global::NetMessages. Status.AMP_INVALID_MATCH_ID;
                                break;
                            case (Int32)91:
                                readStatus = global::NetMessages. Status.AMP_COIN_ACCOUNT_MISSING;
                                break;
                            case (Int32)92:
                                readStatus = global::NetMessages. Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                                break;
                            case (Int32)93:
                                readStatus = global::NetMessages. Status.AMP_INVALID_MAX_PROGRESS;
                                break;
                            case (Int32)94:
                                readStatus = global::NetMessages. Status.AMP_USER_NAME_MISSING;
                                break;
                            case (Int32)95:
                                readStatus = global::NetMessages. Status.AMP_HAS_NOT_REGISTERED;
                                break;
                            case (Int32)96:
                                readStatus = global::NetMessages. Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                                break;
                            case (Int32)97:
                                readStatus = global::NetMessages. Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                                break;
                            case (Int32)98:
                                readStatus = global::NetMessages. Status.AMP_PROGRESS_ALREADY_UPDATED;
                                break;
                            // Value 99 is unassigned; 100 and 101 are the last two accepted
                            // values.
                            case (Int32)100:
                                readStatus = global::NetMessages. Status.INVALID_CLIENT_VERSION;
                                break;
                            case (Int32)101:
                                readStatus = global::NetMessages. Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                                break;
                            default:
                                // Any unmapped number, such as 5, 10, 99 or anything above 101,
                                // makes ThrowEnumException raise an error that names the Status
                                // type and the value. This aborts the whole read rather than
                                // storing an unknown status.
                                protoReader.ThrowEnumException(typeof(global::NetMessages.Status), readValue);
                                break;
                        }
                        // If field 1 appears more than once, each occurrence overwrites the
                        // previous one, so the last status on the wire wins.
                        instance.status = readStatus;
                        break;
                    // Field 2 carries one length-delimited Rating per occurrence.
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::NetMessages.GetRatingsByFilterResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
                        }
                        // When instance.ratings is already a list, new ratings are appended after
                        // its existing entries. That includes entries from a caller-supplied
                        // instance or from an earlier, non-adjacent run of field 2.
                        var readRatings = (instance.ratings ?? new global::System.Collections.Generic.List<global::NetMessages.Rating>());
                        // Saves the current field number, 2, so the loop below keeps consuming
                        // headers only while they repeat this same field.
                        int num = protoReader.FieldNumber;
                        // The do/while handles a run of adjacent field-2 entries in one pass.
                        // TryReadFieldHeader consumes the next header only if it is field 2 again;
                        // otherwise it leaves the header for the outer ReadFieldHeader. Three
                        // consecutive ratings therefore take one trip into this case with three
                        // loop iterations.
                        do
                        {
                            // Opens the nested message. The reader is confined to the length
                            // prefix, so the Rating reader stops at the end of that entry.
                            var ratingToken = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            // A null instance is passed so each entry is read into its own object
                            // rather than into an existing one.
                            var rating = global::Merge.Blade.NetMessagesSerializer.Read(((global::NetMessages.Rating)(null)), protoReader);
                            // Checks that the nested read consumed exactly the length-prefixed
                            // bytes and restores the outer limit. It must be paired with the token
                            // from StartSubItem.
                            global::ProtoBuf.ProtoReader.EndSubItem(ratingToken, protoReader);
                            // The rating is added only after EndSubItem returns, so an entry that
                            // throws while being read is never added to the list.
                            readRatings.Add(rating);
                        }
                        while (protoReader.TryReadFieldHeader(num));
                        break;
                    // Any other field number, such as 3, is not discarded but kept as extension
                    // data on the instance, which lets Write re-emit it through
                    // AppendExtensionData.
                    default:
                        if (instance == null)
                        {
                            instance = new global::NetMessages.GetRatingsByFilterResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
                        }
                        protoReader.AppendExtensionData(instance);
                        break;
                }
            }
            // Input with no fields still yields an object: a new instance whose status is
            // default(Status) and whose ratings are whatever the constructor sets. A non-null
            // instance passed in is returned unchanged in that case.
            if (instance == null)
            {
                instance = new global::NetMessages.GetRatingsByFilterResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
            }
            // Returns either the caller's instance, now updated, or the one created along the way.
            // Callers must use the return value, because a null argument is never filled in place.
            return instance;
        }
    }
}
