/*
 * Converts three network message types to and from the protobuf wire format:
 * ValidateReceiptResponse is read, WithdrawInvitationRequest is written and read, and
 * WithdrawInvitationResponse is written and read, all through protobuf-net's ProtoReader and
 * ProtoWriter inside the NetMessagesSerializer type model. Each Read loops over field headers
 * until the reader reports no more, creates its target object the first time anything needs it,
 * and moves unrecognised field numbers into the object's extension data. Each Write first rejects
 * subclasses, emits the known fields, and then appends that stored extension data, so unknown
 * fields survive a read-then-write round trip. Status is not cast to an integer but mapped through
 * explicit tables, so the only wire numbers accepted or produced are 0–4, 9, 11–98, 100 and 101;
 * any other value throws.
 */
namespace Merge.Blade
{
  using NetMessages;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System;
  
  public sealed partial class NetMessagesSerializer : TypeModel
  {
    /// <summary>
    /// Fills obj, or a new ValidateReceiptResponse when obj is null, from the fields the reader
    /// yields. Field 1 is the status, field 2 transaction_id and field 3 is_valid; every other
    /// field number goes into extension data. When obj is non-null, fields absent from the stream
    /// keep their previous values, so the method merges into an existing instance rather than
    /// resetting it.
    /// </summary>
    private static ValidateReceiptResponse Read(ValidateReceiptResponse obj, ProtoReader source)
    {
      // Holds the decoded status between the inner switch and the store into obj. Every branch
      // that does not throw overwrites it, so the initial default is never stored.
      Status status_2 = default(Status);
      int fieldNumber;
      // ReadFieldHeader returns 0 once the message or group ends, which stops the loop. Fields may
      // arrive in any order and may repeat; a repeated field overwrites the earlier value, so the
      // last one wins.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          // A status arrives as a varint. With field 1 and wire type 0 its header byte is (1 << 3)
          // | 0 = 8, followed by the mapped number, for example 37 for
          // INVITATION_HAS_BEEN_ANSWERED.
          case 1:
            // The instance is created lazily inside each case, so an existing obj passed in by the
            // caller is reused and only a null obj gets a fresh one.
            if (obj == null)
            {
              var local1 = new ValidateReceiptResponse();
              // Registers the new instance with the reader before any of its fields are assigned,
              // so the reader can track the object it is currently building.
              ProtoReader.NoteObject(local1, source);
              obj = local1;
            }
            // The raw integer is read first and only then translated, so an out-of-table value is
            // caught by the default branch below rather than stored as an undefined enum member.
            int value = source.ReadInt32();
            // Maps wire numbers to Status members one to one. This table must match the one in
            // Write(WithdrawInvitationResponse) and the one in Read(WithdrawInvitationResponse),
            // or a status written by one side would decode as a different member or throw on the
            // other.
            switch (value)
            {
              case 0:
                status_2 = Status.SUCCESS;
                break;
              case 1:
                status_2 = Status.USER_NAME_IS_TOO_SHORT;
                break;
              case 2:
                status_2 = Status.USER_NAME_IS_TOO_LONG;
                break;
              case 3:
                status_2 = Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                break;
              case 4:
                status_2 = Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                break;
              // Wire numbers 5 to 8 have no case, so a stream carrying any of them reaches the
              // default branch and throws.
              case 9:
                status_2 = Status.ACCOUNT_ID_IS_INVALID;
                break;
              // Wire number 10 has no case either; 9 is followed directly by 11.
              case 11:
                status_2 = Status.OS_VERSION_IS_TOO_SHORT;
                break;
              case 12:
                status_2 = Status.OS_VERSION_IS_TOO_LONG;
                break;
              case 13:
                status_2 = Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 14:
                status_2 = Status.HW_VERSION_IS_TOO_SHORT;
                break;
              case 15:
                status_2 = Status.HW_VERSION_IS_TOO_LONG;
                break;
              case 16:
                status_2 = Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 17:
                status_2 = Status.DEVICE_ID_IS_TOO_SHORT;
                break;
              case 18:
                status_2 = Status.DEVICE_ID_IS_TOO_LONG;
                break;
              case 19:
                status_2 = Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                break;
              case 20:
                status_2 = Status.PRODUCT_NAME_IS_TOO_SHORT;
                break;
              case 21:
                status_2 = Status.PRODUCT_NAME_IS_TOO_LONG;
                break;
              case 22:
                status_2 = Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                break;
              case 23:
                status_2 = Status.PRODUCT_VERSION_IS_TOO_SHORT;
                break;
              case 24:
                status_2 = Status.PRODUCT_VERSION_IS_TOO_LONG;
                break;
              case 25:
                status_2 = Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 26:
                status_2 = Status.FACEBOOK_UID_IS_INVALID;
                break;
              case 27:
                status_2 = Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                break;
              case 28:
                status_2 = Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                break;
              case 29:
                status_2 = Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                break;
              case 30:
                status_2 = Status.FACEBOOK_API_IS_BORKEN;
                break;
              case 31:
                status_2 = Status.EVENT_IS_INVALID_FOR_PRODUCT;
                break;
              case 32:
                status_2 = Status.EVENT_NAME_IS_TOO_LONG;
                break;
              case 33:
                status_2 = Status.EVENT_DATA_IS_TOO_LARGE;
                break;
              case 34:
                status_2 = Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                break;
              case 35:
                status_2 = Status.GROUP_ID_IS_INVALID;
                break;
              case 36:
                status_2 = Status.INVITATION_CREATION_HAS_FAILED;
                break;
              case 37:
                status_2 = Status.INVITATION_HAS_BEEN_ANSWERED;
                break;
              case 38:
                status_2 = Status.INVITATION_DOES_NOT_EXIST;
                break;
              case 39:
                status_2 = Status.INVITATION_GUEST_IS_HOST;
                break;
              case 40:
                status_2 = Status.RESOURCE_ID_IS_INVALID;
                break;
              case 41:
                status_2 = Status.RESOURCE_VERSION_IS_INVALID;
                break;
              case 42:
                status_2 = Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                break;
              case 43:
                status_2 = Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                break;
              case 44:
                status_2 = Status.RATING_ID_IS_INVALID;
                break;
              case 45:
                status_2 = Status.RATING_FILTER_IS_INVALID;
                break;
              case 46:
                status_2 = Status.RATING_LIMIT_IS_INVALID;
                break;
              case 47:
                status_2 = Status.RATING_ORDER_IS_INVALID;
                break;
              case 48:
                status_2 = Status.RATING_KEY_IS_INVALID;
                break;
              case 49:
                status_2 = Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                break;
              case 50:
                status_2 = Status.RATING_SUBMISSION_IS_CLOSED;
                break;
              case 51:
                status_2 = Status.RATING_VALUE_IS_OUT_OF_RANGE;
                break;
              case 52:
                status_2 = Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                break;
              case 53:
                status_2 = Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                break;
              case 54:
                status_2 = Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                break;
              case 55:
                status_2 = Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                break;
              case 56:
                status_2 = Status.TWITTER_API_IS_UNAVAILABLE;
                break;
              case 57:
                status_2 = Status.COIN_BALANCE_IS_INSUFFICIENT;
                break;
              case 58:
                status_2 = Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                break;
              case 59:
                status_2 = Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                break;
              case 60:
                status_2 = Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                break;
              case 61:
                status_2 = Status.ACCOUNT_ID_ALREADY_EXISTS;
                break;
              case 62:
                status_2 = Status.REPOSITORY_DATA_NOT_FOUND;
                break;
              case 63:
                status_2 = Status.REPOSITORY_ATTRIBUTES_MISSING;
                break;
              case 64:
                status_2 = Status.REPOSITORY_TYPE_CONFLICT;
                break;
              case 65:
                status_2 = Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                break;
              case 66:
                status_2 = Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                break;
              case 67:
                status_2 = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                break;
              case 68:
                status_2 = Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                break;
              case 69:
                status_2 = Status.TOURNAMENT_NOT_ENTER;
                break;
              case 70:
                status_2 = Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                break;
              case 71:
                status_2 = Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                break;
              case 72:
                status_2 = Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                break;
              case 73:
                status_2 = Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                break;
              case 74:
                status_2 = Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                break;
              case 75:
                status_2 = Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                break;
              case 76:
                status_2 = Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                break;
              case 77:
                status_2 = Status.VALIDATOR_APPLE_REJECTS_JSON;
                break;
              case 78:
                status_2 = Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                break;
              case 79:
                status_2 = Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                break;
              case 80:
                status_2 = Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                break;
              case 81:
                status_2 = Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                break;
              case 82:
                status_2 = Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                break;
              case 83:
                status_2 = Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                break;
              case 84:
                status_2 = Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                break;
              case 85:
                status_2 = Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                break;
              case 86:
                status_2 = Status.FOREIGN_LOGIN_FAILURE;
                break;
              case 87:
                status_2 = Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                break;
              case 88:
                status_2 = Status.ACCOUNT_NEW_TOKEN_ADDED;
                break;
              case 89:
                status_2 = Status.NOTIFICATION_INVALID_SCHEDULE;
                break;
              case 90:
                status_2 = Status.AMP_INVALID_MATCH_ID;
                break;
              case 91:
                status_2 = Status.AMP_COIN_ACCOUNT_MISSING;
                break;
              case 92:
                status_2 = Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                break;
              case 93:
                status_2 = Status.AMP_INVALID_MAX_PROGRESS;
                break;
              case 94:
                status_2 = Status.AMP_USER_NAME_MISSING;
                break;
              case 95:
                status_2 = Status.AMP_HAS_NOT_REGISTERED;
                break;
              case 96:
                status_2 = Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                break;
              case 97:
                status_2 = Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                break;
              case 98:
                status_2 = Status.AMP_PROGRESS_ALREADY_UPDATED;
                break;
              // There is no case for 99; the table jumps from 98 to 100.
              case 100:
                status_2 = Status.INVALID_CLIENT_VERSION;
                break;
              case 101:
                status_2 = Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                break;
              // ThrowEnumException raises an exception naming the Status type and the offending
              // number, so decoding stops instead of storing an unknown value and obj is never
              // returned to the caller.
              default:
                source.ThrowEnumException(typeof (Status), value);
                break;
            }
            // Stored only after the inner switch succeeds, so a throwing value leaves obj.status
            // as it was.
            obj.status = status_2;
            break;
          // transaction_id is a length-delimited string with header byte (2 << 3) | 2 = 18.
          case 2:
            if (obj == null)
            {
              var local2 = new ValidateReceiptResponse();
              ProtoReader.NoteObject(local2, source);
              obj = local2;
            }
            // Only a non-null string replaces transaction_id; otherwise the property keeps
            // whatever value obj already had.
            string str = source.ReadString();
            if (str != null)
              obj.transaction_id = str;
            // The Specified flag is set whenever field 2 appears, whether or not the string
            // replaced the old value, marking the field as present in the stream.
            obj.transaction_idSpecified = true;
            break;
          // is_valid is a boolean sent as a varint with header byte (3 << 3) | 0 = 24.
          case 3:
            if (obj == null)
            {
              var local3 = new ValidateReceiptResponse();
              ProtoReader.NoteObject(local3, source);
              obj = local3;
            }
            bool flag = source.ReadBoolean();
            obj.is_valid = flag;
            // Marks is_valid as present, so a false value read from the stream can be told apart
            // from a field that was never sent.
            obj.is_validSpecified = true;
            break;
          // Any field number other than 1, 2 or 3 lands here, including fields added to the
          // message after this reader was built.
          default:
            if (obj == null)
            {
              var local4 = new ValidateReceiptResponse();
              ProtoReader.NoteObject(local4, source);
              obj = local4;
            }
            // Copies the current unknown field, header and payload, into the object's IExtensible
            // store, which is why ValidateReceiptResponse must implement IExtensible. A later
            // Write that calls ProtoWriter.AppendExtensionData emits it again unchanged.
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      // An empty stream never enters the switch, so this fallback guarantees a non-null result, a
      // default ValidateReceiptResponse, even when the message carried no fields at all.
      if (obj == null)
      {
        var local5 = new ValidateReceiptResponse();
        ProtoReader.NoteObject(local5, source);
        obj = local5;
      }
      // Returns either the caller's instance updated in place or the one created above; the
      // reference may differ from the argument only when the argument was null.
      return obj;
    }

    /// <summary>
    /// Writes a WithdrawInvitationRequest as protobuf: at most one known field, followed by any
    /// extension data captured by an earlier Read. obj must be non-null, since obj.GetType() is
    /// called before anything else.
    /// </summary>
    private static void Write(WithdrawInvitationRequest obj, ProtoWriter dest)
    {
      // Only the exact type is accepted; a subclass would carry members this method does not know
      // how to write, so ThrowUnexpectedSubtype raises an exception before any bytes are emitted.
      if (obj.GetType() != typeof (WithdrawInvitationRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (WithdrawInvitationRequest), ((object) obj).GetType());
      // A null invitation_code is treated as absent and skips both the header and the value, so
      // the field does not appear on the wire at all.
      string invitationCode = obj.invitation_code;
      if (invitationCode != null)
      {
        // Field 1 with wire type String produces header byte (1 << 3) | 2 = 10; WriteString then
        // adds the UTF-8 length prefix and the bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        ProtoWriter.WriteString(invitationCode, dest);
      }
      // Appends fields this type does not model but which were stored by Read's
      // AppendExtensionData, keeping them in the output after the known field.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills obj, or a new WithdrawInvitationRequest when obj is null, from the reader. Field 1 is
    /// invitation_code; all other fields go into extension data. It is the counterpart of the Write
    /// above, which emits field 1 as a string.
    /// </summary>
    private static WithdrawInvitationRequest Read(WithdrawInvitationRequest obj, ProtoReader source)
    {
      int fieldNumber;
      // Reads headers until the reader returns 0 at the end of the message; a repeated field 1
      // overwrites the earlier code, so the last occurrence wins.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          // Creates the target lazily, as in the other readers, reusing a caller-supplied obj when
          // there is one.
          case 1:
            if (obj == null)
            {
              var local1 = new WithdrawInvitationRequest();
              ProtoReader.NoteObject(local1, source);
              obj = local1;
            }
            // Only a non-null string is stored, so the property keeps its previous value
            // otherwise; unlike ValidateReceiptResponse, this type has no Specified flag to set.
            string str = source.ReadString();
            if (str != null)
            {
              obj.invitation_code = str;
              break;
            }
            break;
          // Unknown field numbers are kept rather than skipped, so forwarding the request through
          // Write preserves them.
          default:
            if (obj == null)
            {
              var local2 = new WithdrawInvitationRequest();
              ProtoReader.NoteObject(local2, source);
              obj = local2;
            }
            // Stores the raw unknown field in the object's extension store; this cast needs
            // WithdrawInvitationRequest to implement IExtensible.
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // Ensures a non-null return when the stream held no fields, yielding a request whose
      // invitation_code is still its default.
      if (obj == null)
      {
        var local3 = new WithdrawInvitationRequest();
        ProtoReader.NoteObject(local3, source);
        obj = local3;
      }
      return obj;
    }

    /// <summary>
    /// Writes a WithdrawInvitationResponse. Unlike the request writer, its only known field, the
    /// status, is always written, so even a success response carries field 1 on the wire.
    /// </summary>
    private static void Write(WithdrawInvitationResponse obj, ProtoWriter dest)
    {
      // Rejects subclasses before writing anything, since only the fields of the exact type are
      // handled here.
      if (obj.GetType() != typeof (WithdrawInvitationResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (WithdrawInvitationResponse), ((object) obj).GetType());
      // Read once into a local so the value switched on and the value reported on failure are the
      // same.
      Status status = obj.status;
      // The header is written before the value is validated, so an unmapped status throws after
      // the header has been emitted; the header byte is (1 << 3) | 0 = 8.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // Translates each Status member into its fixed wire number instead of casting, so the bytes
      // on the wire do not depend on the enum's own integer values. This table must stay the exact
      // inverse of the two Read tables in this class.
      switch (status)
      {
        // SUCCESS is sent as 0 and still written explicitly; with the header, a success response
        // encodes as the two bytes 8 and 0, plus any extension data.
        case Status.SUCCESS:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case Status.USER_NAME_IS_TOO_SHORT:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case Status.USER_NAME_IS_TOO_LONG:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
          ProtoWriter.WriteInt32(4, dest);
          break;
        // The numbering skips 5 to 8 and 10, so 9 and 11 follow the user-name entries.
        case Status.ACCOUNT_ID_IS_INVALID:
          ProtoWriter.WriteInt32(9, dest);
          break;
        case Status.OS_VERSION_IS_TOO_SHORT:
          ProtoWriter.WriteInt32(11, dest);
          break;
        case Status.OS_VERSION_IS_TOO_LONG:
          ProtoWriter.WriteInt32(12, dest);
          break;
        case Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
          ProtoWriter.WriteInt32(13, dest);
          break;
        case Status.HW_VERSION_IS_TOO_SHORT:
          ProtoWriter.WriteInt32(14, dest);
          break;
        case Status.HW_VERSION_IS_TOO_LONG:
          ProtoWriter.WriteInt32(15, dest);
          break;
        case Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
          ProtoWriter.WriteInt32(16, dest);
          break;
        case Status.DEVICE_ID_IS_TOO_SHORT:
          ProtoWriter.WriteInt32(17, dest);
          break;
        case Status.DEVICE_ID_IS_TOO_LONG:
          ProtoWriter.WriteInt32(18, dest);
          break;
        case Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
          ProtoWriter.WriteInt32(19, dest);
          break;
        case Status.PRODUCT_NAME_IS_TOO_SHORT:
          ProtoWriter.WriteInt32(20, dest);
          break;
        case Status.PRODUCT_NAME_IS_TOO_LONG:
          ProtoWriter.WriteInt32(21, dest);
          break;
        case Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
          ProtoWriter.WriteInt32(22, dest);
          break;
        case Status.PRODUCT_VERSION_IS_TOO_SHORT:
          ProtoWriter.WriteInt32(23, dest);
          break;
        case Status.PRODUCT_VERSION_IS_TOO_LONG:
          ProtoWriter.WriteInt32(24, dest);
          break;
        case Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
          ProtoWriter.WriteInt32(25, dest);
          break;
        case Status.FACEBOOK_UID_IS_INVALID:
          ProtoWriter.WriteInt32(26, dest);
          break;
        case Status.FACEBOOK_SESSION_KEY_IS_INVALID:
          ProtoWriter.WriteInt32(27, dest);
          break;
        case Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
          ProtoWriter.WriteInt32(28, dest);
          break;
        case Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
          ProtoWriter.WriteInt32(29, dest);
          break;
        case Status.FACEBOOK_API_IS_BORKEN:
          ProtoWriter.WriteInt32(30, dest);
          break;
        case Status.EVENT_IS_INVALID_FOR_PRODUCT:
          ProtoWriter.WriteInt32(31, dest);
          break;
        case Status.EVENT_NAME_IS_TOO_LONG:
          ProtoWriter.WriteInt32(32, dest);
          break;
        case Status.EVENT_DATA_IS_TOO_LARGE:
          ProtoWriter.WriteInt32(33, dest);
          break;
        case Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
          ProtoWriter.WriteInt32(34, dest);
          break;
        case Status.GROUP_ID_IS_INVALID:
          ProtoWriter.WriteInt32(35, dest);
          break;
        case Status.INVITATION_CREATION_HAS_FAILED:
          ProtoWriter.WriteInt32(36, dest);
          break;
        case Status.INVITATION_HAS_BEEN_ANSWERED:
          ProtoWriter.WriteInt32(37, dest);
          break;
        // Worked example: INVITATION_DOES_NOT_EXIST is written as header 8 then varint 38, and
        // both Read tables turn 38 back into INVITATION_DOES_NOT_EXIST.
        case Status.INVITATION_DOES_NOT_EXIST:
          ProtoWriter.WriteInt32(38, dest);
          break;
        case Status.INVITATION_GUEST_IS_HOST:
          ProtoWriter.WriteInt32(39, dest);
          break;
        case Status.RESOURCE_ID_IS_INVALID:
          ProtoWriter.WriteInt32(40, dest);
          break;
        case Status.RESOURCE_VERSION_IS_INVALID:
          ProtoWriter.WriteInt32(41, dest);
          break;
        case Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
          ProtoWriter.WriteInt32(42, dest);
          break;
        case Status.REQUESTED_BYTE_INDEX_IS_INVALID:
          ProtoWriter.WriteInt32(43, dest);
          break;
        case Status.RATING_ID_IS_INVALID:
          ProtoWriter.WriteInt32(44, dest);
          break;
        case Status.RATING_FILTER_IS_INVALID:
          ProtoWriter.WriteInt32(45, dest);
          break;
        case Status.RATING_LIMIT_IS_INVALID:
          ProtoWriter.WriteInt32(46, dest);
          break;
        case Status.RATING_ORDER_IS_INVALID:
          ProtoWriter.WriteInt32(47, dest);
          break;
        case Status.RATING_KEY_IS_INVALID:
          ProtoWriter.WriteInt32(48, dest);
          break;
        case Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
          ProtoWriter.WriteInt32(49, dest);
          break;
        case Status.RATING_SUBMISSION_IS_CLOSED:
          ProtoWriter.WriteInt32(50, dest);
          break;
        case Status.RATING_VALUE_IS_OUT_OF_RANGE:
          ProtoWriter.WriteInt32(51, dest);
          break;
        case Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
          ProtoWriter.WriteInt32(52, dest);
          break;
        case Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
          ProtoWriter.WriteInt32(53, dest);
          break;
        case Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
          ProtoWriter.WriteInt32(54, dest);
          break;
        case Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
          ProtoWriter.WriteInt32(55, dest);
          break;
        case Status.TWITTER_API_IS_UNAVAILABLE:
          ProtoWriter.WriteInt32(56, dest);
          break;
        case Status.COIN_BALANCE_IS_INSUFFICIENT:
          ProtoWriter.WriteInt32(57, dest);
          break;
        case Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
          ProtoWriter.WriteInt32(58, dest);
          break;
        case Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
          ProtoWriter.WriteInt32(59, dest);
          break;
        case Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
          ProtoWriter.WriteInt32(60, dest);
          break;
        case Status.ACCOUNT_ID_ALREADY_EXISTS:
          ProtoWriter.WriteInt32(61, dest);
          break;
        case Status.REPOSITORY_DATA_NOT_FOUND:
          ProtoWriter.WriteInt32(62, dest);
          break;
        case Status.REPOSITORY_ATTRIBUTES_MISSING:
          ProtoWriter.WriteInt32(63, dest);
          break;
        case Status.REPOSITORY_TYPE_CONFLICT:
          ProtoWriter.WriteInt32(64, dest);
          break;
        case Status.TOURNAMENT_SCHEDULE_ID_INVALID:
          ProtoWriter.WriteInt32(65, dest);
          break;
        case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
          ProtoWriter.WriteInt32(66, dest);
          break;
        case Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
          ProtoWriter.WriteInt32(67, dest);
          break;
        case Status.TOURNAMENT_PLAYER_RECORD_MISSING:
          ProtoWriter.WriteInt32(68, dest);
          break;
        case Status.TOURNAMENT_NOT_ENTER:
          ProtoWriter.WriteInt32(69, dest);
          break;
        case Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
          ProtoWriter.WriteInt32(70, dest);
          break;
        case Status.TOURNAMENT_CONFIG_FIELD_MISSING:
          ProtoWriter.WriteInt32(71, dest);
          break;
        case Status.TOURNAMENT_CONFIG_INVALID_VALUE:
          ProtoWriter.WriteInt32(72, dest);
          break;
        case Status.TOURNAMENT_CONFIG_WRONG_ACTION:
          ProtoWriter.WriteInt32(73, dest);
          break;
        case Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
          ProtoWriter.WriteInt32(74, dest);
          break;
        case Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
          ProtoWriter.WriteInt32(75, dest);
          break;
        case Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
          ProtoWriter.WriteInt32(76, dest);
          break;
        case Status.VALIDATOR_APPLE_REJECTS_JSON:
          ProtoWriter.WriteInt32(77, dest);
          break;
        case Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
          ProtoWriter.WriteInt32(78, dest);
          break;
        case Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
          ProtoWriter.WriteInt32(79, dest);
          break;
        case Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
          ProtoWriter.WriteInt32(80, dest);
          break;
        case Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
          ProtoWriter.WriteInt32(81, dest);
          break;
        case Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
          ProtoWriter.WriteInt32(82, dest);
          break;
        case Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
          ProtoWriter.WriteInt32(83, dest);
          break;
        case Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
          ProtoWriter.WriteInt32(84, dest);
          break;
        case Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
          ProtoWriter.WriteInt32(85, dest);
          break;
        case Status.FOREIGN_LOGIN_FAILURE:
          ProtoWriter.WriteInt32(86, dest);
          break;
        case Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
          ProtoWriter.WriteInt32(87, dest);
          break;
        case Status.ACCOUNT_NEW_TOKEN_ADDED:
          ProtoWriter.WriteInt32(88, dest);
          break;
        case Status.NOTIFICATION_INVALID_SCHEDULE:
          ProtoWriter.WriteInt32(89, dest);
          break;
        case Status.AMP_INVALID_MATCH_ID:
          ProtoWriter.WriteInt32(90, dest);
          break;
        case Status.AMP_COIN_ACCOUNT_MISSING:
          ProtoWriter.WriteInt32(91, dest);
          break;
        case Status.AMP_MATCH_RECORD_ALREADY_POSTED:
          ProtoWriter.WriteInt32(92, dest);
          break;
        case Status.AMP_INVALID_MAX_PROGRESS:
          ProtoWriter.WriteInt32(93, dest);
          break;
        case Status.AMP_USER_NAME_MISSING:
          ProtoWriter.WriteInt32(94, dest);
          break;
        case Status.AMP_HAS_NOT_REGISTERED:
          ProtoWriter.WriteInt32(95, dest);
          break;
        case Status.AMP_HIT_ACTIVE_GAME_LIMIT:
          ProtoWriter.WriteInt32(96, dest);
          break;
        case Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
          ProtoWriter.WriteInt32(97, dest);
          break;
        case Status.AMP_PROGRESS_ALREADY_UPDATED:
          ProtoWriter.WriteInt32(98, dest);
          break;
        // 99 is skipped on the write side as well, matching the readers, so INVALID_CLIENT_VERSION
        // is sent as 100.
        case Status.INVALID_CLIENT_VERSION:
          ProtoWriter.WriteInt32(100, dest);
          break;
        case Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
          ProtoWriter.WriteInt32(101, dest);
          break;
        // Any Status value without a case, such as a number cast to the enum, makes
        // ThrowEnumException raise an exception, leaving a field header already written to dest.
        default:
          ProtoWriter.ThrowEnumException(dest, (object) status);
          break;
      }
      // Re-emits unknown fields kept by Read, after the status, so they survive a round trip
      // through this serializer.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills obj, or a new WithdrawInvitationResponse when obj is null, with field 1 decoded as a
    /// Status and every other field kept as extension data. It uses the same number-to-member table
    /// as the ValidateReceiptResponse reader.
    /// </summary>
    private static WithdrawInvitationResponse Read(WithdrawInvitationResponse obj, ProtoReader source)
    {
      // Receives the mapped status; every path that reaches the store below assigns it first, so
      // its initial default is never written to obj.
      Status status_2 = default(Status);
      int fieldNumber;
      // Loops until ReadFieldHeader returns 0; a repeated field 1 overwrites the previous status,
      // so the last one wins.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          // Creates the response lazily on the first field, so a caller-supplied instance is
          // filled in place.
          case 1:
            if (obj == null)
            {
              var local1 = new WithdrawInvitationResponse();
              ProtoReader.NoteObject(local1, source);
              obj = local1;
            }
            // The integer is read before translation so that unmapped numbers such as 5, 10 or 99
            // reach the throwing default instead of becoming undefined enum values.
            int value = source.ReadInt32();
            // Maps wire numbers back to Status members; it must mirror the Write table above entry
            // for entry, so, for example, 101 decodes to SUCCESS_NUM_DAYS_TO_EXPIRE.
            switch (value)
            {
              case 0:
                status_2 = Status.SUCCESS;
                break;
              case 1:
                status_2 = Status.USER_NAME_IS_TOO_SHORT;
                break;
              case 2:
                status_2 = Status.USER_NAME_IS_TOO_LONG;
                break;
              case 3:
                status_2 = Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                break;
              case 4:
                status_2 = Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                break;
              case 9:
                status_2 = Status.ACCOUNT_ID_IS_INVALID;
                break;
              case 11:
                status_2 = Status.OS_VERSION_IS_TOO_SHORT;
                break;
              case 12:
                status_2 = Status.OS_VERSION_IS_TOO_LONG;
                break;
              case 13:
                status_2 = Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 14:
                status_2 = Status.HW_VERSION_IS_TOO_SHORT;
                break;
              case 15:
                status_2 = Status.HW_VERSION_IS_TOO_LONG;
                break;
              case 16:
                status_2 = Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 17:
                status_2 = Status.DEVICE_ID_IS_TOO_SHORT;
                break;
              case 18:
                status_2 = Status.DEVICE_ID_IS_TOO_LONG;
                break;
              case 19:
                status_2 = Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                break;
              case 20:
                status_2 = Status.PRODUCT_NAME_IS_TOO_SHORT;
                break;
              case 21:
                status_2 = Status.PRODUCT_NAME_IS_TOO_LONG;
                break;
              case 22:
                status_2 = Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                break;
              case 23:
                status_2 = Status.PRODUCT_VERSION_IS_TOO_SHORT;
                break;
              case 24:
                status_2 = Status.PRODUCT_VERSION_IS_TOO_LONG;
                break;
              case 25:
                status_2 = Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 26:
                status_2 = Status.FACEBOOK_UID_IS_INVALID;
                break;
              case 27:
                status_2 = Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                break;
              case 28:
                status_2 = Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                break;
              case 29:
                status_2 = Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                break;
              case 30:
                status_2 = Status.FACEBOOK_API_IS_BORKEN;
                break;
              case 31:
                status_2 = Status.EVENT_IS_INVALID_FOR_PRODUCT;
                break;
              case 32:
                status_2 = Status.EVENT_NAME_IS_TOO_LONG;
                break;
              case 33:
                status_2 = Status.EVENT_DATA_IS_TOO_LARGE;
                break;
              case 34:
                status_2 = Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                break;
              case 35:
                status_2 = Status.GROUP_ID_IS_INVALID;
                break;
              case 36:
                status_2 = Status.INVITATION_CREATION_HAS_FAILED;
                break;
              case 37:
                status_2 = Status.INVITATION_HAS_BEEN_ANSWERED;
                break;
              case 38:
                status_2 = Status.INVITATION_DOES_NOT_EXIST;
                break;
              case 39:
                status_2 = Status.INVITATION_GUEST_IS_HOST;
                break;
              case 40:
                status_2 = Status.RESOURCE_ID_IS_INVALID;
                break;
              case 41:
                status_2 = Status.RESOURCE_VERSION_IS_INVALID;
                break;
              case 42:
                status_2 = Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                break;
              case 43:
                status_2 = Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                break;
              case 44:
                status_2 = Status.RATING_ID_IS_INVALID;
                break;
              case 45:
                status_2 = Status.RATING_FILTER_IS_INVALID;
                break;
              case 46:
                status_2 = Status.RATING_LIMIT_IS_INVALID;
                break;
              case 47:
                status_2 = Status.RATING_ORDER_IS_INVALID;
                break;
              case 48:
                status_2 = Status.RATING_KEY_IS_INVALID;
                break;
              case 49:
                status_2 = Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                break;
              case 50:
                status_2 = Status.RATING_SUBMISSION_IS_CLOSED;
                break;
              case 51:
                status_2 = Status.RATING_VALUE_IS_OUT_OF_RANGE;
                break;
              case 52:
                status_2 = Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                break;
              case 53:
                status_2 = Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                break;
              case 54:
                status_2 = Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                break;
              case 55:
                status_2 = Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                break;
              case 56:
                status_2 = Status.TWITTER_API_IS_UNAVAILABLE;
                break;
              case 57:
                status_2 = Status.COIN_BALANCE_IS_INSUFFICIENT;
                break;
              case 58:
                status_2 = Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                break;
              case 59:
                status_2 = Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                break;
              case 60:
                status_2 = Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                break;
              case 61:
                status_2 = Status.ACCOUNT_ID_ALREADY_EXISTS;
                break;
              case 62:
                status_2 = Status.REPOSITORY_DATA_NOT_FOUND;
                break;
              case 63:
                status_2 = Status.REPOSITORY_ATTRIBUTES_MISSING;
                break;
              case 64:
                status_2 = Status.REPOSITORY_TYPE_CONFLICT;
                break;
              case 65:
                status_2 = Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                break;
              case 66:
                status_2 = Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                break;
              case 67:
                status_2 = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                break;
              case 68:
                status_2 = Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                break;
              case 69:
                status_2 = Status.TOURNAMENT_NOT_ENTER;
                break;
              case 70:
                status_2 = Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                break;
              case 71:
                status_2 = Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                break;
              case 72:
                status_2 = Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                break;
              case 73:
                status_2 = Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                break;
              case 74:
                status_2 = Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                break;
              case 75:
                status_2 = Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                break;
              case 76:
                status_2 = Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                break;
              case 77:
                status_2 = Status.VALIDATOR_APPLE_REJECTS_JSON;
                break;
              case 78:
                status_2 = Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                break;
              case 79:
                status_2 = Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                break;
              case 80:
                status_2 = Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                break;
              case 81:
                status_2 = Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                break;
              case 82:
                status_2 = Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                break;
              case 83:
                status_2 = Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                break;
              case 84:
                status_2 = Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                break;
              case 85:
                status_2 = Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                break;
              case 86:
                status_2 = Status.FOREIGN_LOGIN_FAILURE;
                break;
              case 87:
                status_2 = Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                break;
              case 88:
                status_2 = Status.ACCOUNT_NEW_TOKEN_ADDED;
                break;
              case 89:
                status_2 = Status.NOTIFICATION_INVALID_SCHEDULE;
                break;
              case 90:
                status_2 = Status.AMP_INVALID_MATCH_ID;
                break;
              case 91:
                status_2 = Status.AMP_COIN_ACCOUNT_MISSING;
                break;
              case 92:
                status_2 = Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                break;
              case 93:
                status_2 = Status.AMP_INVALID_MAX_PROGRESS;
                break;
              case 94:
                status_2 = Status.AMP_USER_NAME_MISSING;
                break;
              case 95:
                status_2 = Status.AMP_HAS_NOT_REGISTERED;
                break;
              case 96:
                status_2 = Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                break;
              case 97:
                status_2 = Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                break;
              case 98:
                status_2 = Status.AMP_PROGRESS_ALREADY_UPDATED;
                break;
              case 100:
                status_2 = Status.INVALID_CLIENT_VERSION;
                break;
              case 101:
                status_2 = Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                break;
              // An unknown number stops decoding with an exception that names the Status type and
              // the number, so obj is never returned with a status this table does not recognise.
              default:
                source.ThrowEnumException(typeof (Status), value);
                break;
            }
            // Runs only after a successful mapping, so obj.status changes only when a valid number
            // was read.
            obj.status = status_2;
            break;
          // Field numbers other than 1 are preserved rather than discarded, for example fields
          // sent by a peer that uses a newer message definition.
          default:
            if (obj == null)
            {
              var local4 = new WithdrawInvitationResponse();
              ProtoReader.NoteObject(local4, source);
              obj = local4;
            }
            // Stores the unknown field in the IExtensible store, from which the Write method above
            // re-emits it.
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      // Guarantees a non-null result for an empty stream; the returned response then keeps its
      // default status.
      if (obj == null)
      {
        var local5 = new WithdrawInvitationResponse();
        ProtoReader.NoteObject(local5, source);
        obj = local5;
      }
      // Returns the caller's instance updated in place, or the one created here when none was
      // supplied.
      return obj;
    }
  }
}
