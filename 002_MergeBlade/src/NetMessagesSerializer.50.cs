namespace Merge.Blade
{
  using NetMessages;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System;
  
  public sealed partial class NetMessagesSerializer : TypeModel
  {
    /// <summary>
    /// Builds or fills a ValidateReceiptResponse from the fields in source. obj may be null. An
    /// instance is created only when the first field arrives, or after the loop for an empty
    /// message, so this method never returns null. Fields may come in any order, and a repeated
    /// field overwrites the earlier value.
    /// </summary>
    private static ValidateReceiptResponse Read(ValidateReceiptResponse obj, ProtoReader source)
    {
      // Holds the decoded status only until it is copied to obj after the switch. The default case
      // throws, so an unmapped value never reaches obj.status.
      Status status_2 = default(Status);
      int fieldNumber;
      // ReadFieldHeader yields 0 at the end of the message, which ends the loop. Each case must
      // consume its field's payload, or the next header read would start in the middle of a value.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            // The lazy creation is repeated in every case, because obj is still null if this is
            // the first field read.
            if (obj == null)
            {
              var local1 = new ValidateReceiptResponse();
              // Registers the new instance with the reader before any of its fields are filled.
              ProtoReader.NoteObject(local1, source);
              obj = local1;
            }
            int value = source.ReadInt32();
            // Wire values map one to one onto Status names and must stay identical to the table in
            // the WithdrawInvitationResponse writer below. Values 5 to 8, 10 and 99 have no case
            // and fall to the default, which throws. For example, wire 98 reads as
            // ENCRYPTION_ERROR and 100 as HTTP_EVAL_FAILED.
            switch (value)
            {
              case 0:
                status_2 = Status.SUCCESS;
                break;
              case 1:
                status_2 = Status.UNKNOWN;
                break;
              case 2:
                status_2 = Status.INVALID_CLIENT_REQUEST;
                break;
              case 3:
                status_2 = Status.ACCESS_DENIED;
                break;
              case 4:
                status_2 = Status.INVALID_USERNAME_OR_PASSWORD;
                break;
              case 9:
                status_2 = Status.INVALID_LOCALE;
                break;
              case 11:
                status_2 = Status.SESSION_ID_REQUIRED;
                break;
              case 12:
                status_2 = Status.INVALID_SESSION_ID;
                break;
              case 13:
                status_2 = Status.ILLEGAL_OPERATION;
                break;
              case 14:
                status_2 = Status.USERNAME_ALREADY_EXISTS;
                break;
              case 15:
                status_2 = Status.CREDIT_CARD_NUMBER_REQUIRED;
                break;
              case 16:
                status_2 = Status.INVALID_CREDIT_CARD_NUMBER;
                break;
              case 17:
                status_2 = Status.INVALID_CREDIT_CARD_CVV2;
                break;
              case 18:
                status_2 = Status.INVALID_CREDIT_CARD_EXPIRATION_DATE;
                break;
              case 19:
                status_2 = Status.RECEIPT_VALIDATION_ERROR;
                break;
              case 20:
                status_2 = Status.PURCHASE_TRANSACTION_NOT_FOUND;
                break;
              case 21:
                status_2 = Status.DUPLICATED_TRANSACTION_ID;
                break;
              case 22:
                status_2 = Status.INVALID_GOLD_TYPE;
                break;
              case 23:
                status_2 = Status.ITEM_RECORD_NOT_FOUND;
                break;
              case 24:
                status_2 = Status.ITEM_BUY_PRICE_NOT_FOUND;
                break;
              case 25:
                status_2 = Status.INSUFFICIENT_FUNDS;
                break;
              case 26:
                status_2 = Status.INVALID_PURCHASE_COUNT;
                break;
              case 27:
                status_2 = Status.INVALID_DESCRIPTOR;
                break;
              case 28:
                status_2 = Status.INVALID_PROPERTY_VALUE;
                break;
              case 29:
                status_2 = Status.ITEM_NOT_INSTANTIABLE;
                break;
              case 30:
                status_2 = Status.ITEM_INSTANCE_DESCRIPTOR_NOT_FOUND;
                break;
              case 31:
                status_2 = Status.ITEM_NOT_SHOPABLE;
                break;
              case 32:
                status_2 = Status.USER_RECORD_NOT_FOUND;
                break;
              case 33:
                status_2 = Status.ITEM_INSTANCE_NOT_USABLE;
                break;
              case 34:
                status_2 = Status.ITEM_INSTANCE_LIMIT_EXCEEDED;
                break;
              case 35:
                status_2 = Status.ITEM_PURCHASE_LIMIT_EXCEEDED;
                break;
              case 36:
                status_2 = Status.UPC_CODE_REQUIRED;
                break;
              case 37:
                status_2 = Status.INVALID_UPC_CODE;
                break;
              case 38:
                status_2 = Status.INVALID_ITEM_STATE;
                break;
              case 39:
                status_2 = Status.ITEM_INSTANCE_FLAGS_REQUIRED;
                break;
              case 40:
                status_2 = Status.INVALID_ITEM_INSTANCE_FLAGS;
                break;
              case 41:
                status_2 = Status.ITEM_INSTANCE_CONSUMED;
                break;
              case 42:
                status_2 = Status.INVALID_MAIL_ADDRESS;
                break;
              case 43:
                status_2 = Status.ORDER_COMMENT_TOO_LONG;
                break;
              case 44:
                status_2 = Status.IRREVOCABLE_ORDER;
                break;
              case 45:
                status_2 = Status.INVALID_ORDER_ID;
                break;
              case 46:
                status_2 = Status.INVALID_ORDER_STATE;
                break;
              case 47:
                status_2 = Status.MULTIPLE_ORDERS_NOT_FOUND;
                break;
              case 48:
                status_2 = Status.REVISION_NOT_FOUND;
                break;
              case 49:
                status_2 = Status.REVISION_DOES_NOT_APPLY_TO_REVIEW;
                break;
              case 50:
                status_2 = Status.UNDERSIZED_REVIEW;
                break;
              case 51:
                status_2 = Status.OVERSIZED_REVIEW;
                break;
              case 52:
                status_2 = Status.INVALID_REVIEW_VALUES;
                break;
              case 53:
                status_2 = Status.INVALID_RATING_NUMBER;
                break;
              case 54:
                status_2 = Status.RATING_REMOVAL_NOT_ALLOWED;
                break;
              case 55:
                status_2 = Status.DATABASE_STATE_ERROR;
                break;
              case 56:
                status_2 = Status.UNDERSIZED_SEARCH_KEY;
                break;
              case 57:
                status_2 = Status.NICKNAME_ALREADY_EXISTS;
                break;
              case 58:
                status_2 = Status.UNDERSIZED_NICKNAME;
                break;
              case 59:
                status_2 = Status.OVERSIZED_NICKNAME;
                break;
              case 60:
                status_2 = Status.INVALID_NICKNAME_CHARS;
                break;
              case 61:
                status_2 = Status.NICKNAME_NOT_AVAILABLE;
                break;
              case 62:
                status_2 = Status.INVALID_PASSWORD;
                break;
              case 63:
                status_2 = Status.PASSWORD_REQUIRED;
                break;
              case 64:
                status_2 = Status.INVALID_NAME;
                break;
              case 65:
                status_2 = Status.INVALID_EMAIL;
                break;
              case 66:
                status_2 = Status.INVALID_ADDRESS;
                break;
              case 67:
                status_2 = Status.INVALID_AGE;
                break;
              case 68:
                status_2 = Status.INVALID_GENDER;
                break;
              case 69:
                status_2 = Status.INVALID_REFERRER;
                break;
              case 70:
                status_2 = Status.OVERSIZED_MESSAGE;
                break;
              case 71:
                status_2 = Status.INVALID_WISP_TYPE;
                break;
              case 72:
                status_2 = Status.INVALID_CREDIT_CARD_NAME;
                break;
              case 73:
                status_2 = Status.INVALID_PROPERTY_TYPE;
                break;
              case 74:
                status_2 = Status.INVALID_APPLICATION_ID;
                break;
              case 75:
                status_2 = Status.INVALID_APPLICATION_PROGRAM_TYPE;
                break;
              case 76:
                status_2 = Status.INVALID_PROTOCOL_TYPE;
                break;
              case 77:
                status_2 = Status.INVALID_METHOD;
                break;
              case 78:
                status_2 = Status.CLIENT_PROTOCOL_VERSION_MISMATCH;
                break;
              case 79:
                status_2 = Status.DATABASE_TIMEOUT_ERROR;
                break;
              case 80:
                status_2 = Status.DATABASE_CASE_ERROR;
                break;
              case 81:
                status_2 = Status.DATABASE_KEY_CONFLICT_ERROR;
                break;
              case 82:
                status_2 = Status.DATABASE_NOT_FOUND_ERROR;
                break;
              case 83:
                status_2 = Status.DATABASE_VALIDATION_ERROR;
                break;
              case 84:
                status_2 = Status.DATABASE_READONLY_ERROR;
                break;
              case 85:
                status_2 = Status.DATABASE_LIMIT_ERROR;
                break;
              case 86:
                status_2 = Status.DATABASE_INTERRUPTED_ERROR;
                break;
              case 87:
                status_2 = Status.DATABASE_TYPING_ERROR;
                break;
              case 88:
                status_2 = Status.DATABASE_REQUEST_ERROR;
                break;
              case 89:
                status_2 = Status.DATABASE_SERIALIZE_ERROR;
                break;
              case 90:
                status_2 = Status.DATABASE_INVALID_DATA_ERROR;
                break;
              case 91:
                status_2 = Status.DATABASE_IO_ERROR;
                break;
              case 92:
                status_2 = Status.DATABASE_UNKNOWN_ERROR;
                break;
              case 93:
                status_2 = Status.OUTDATED_VERSION;
                break;
              case 94:
                status_2 = Status.INVALID_RATING;
                break;
              case 95:
                status_2 = Status.INVALID_EVAL_STRING;
                break;
              case 96:
                status_2 = Status.INVALID_EVAL_POS_TAG;
                break;
              case 97:
                status_2 = Status.INVALID_EVAL_INDEX;
                break;
              case 98:
                status_2 = Status.ENCRYPTION_ERROR;
                break;
              case 100:
                status_2 = Status.HTTP_EVAL_FAILED;
                break;
              case 101:
                status_2 = Status.BYTECODE_EVAL_FAILED;
                break;
              // Any unlisted value, including a negative one, raises an enum exception instead of
              // being stored. A status number unknown here therefore fails the whole read rather
              // than landing in extension data.
              default:
                source.ThrowEnumException(typeof (Status), value);
                break;
            }
            obj.status = status_2;
            break;
          case 2:
            if (obj == null)
            {
              var local2 = new ValidateReceiptResponse();
              ProtoReader.NoteObject(local2, source);
              obj = local2;
            }
            string str = source.ReadString();
            // A null string leaves transaction_id as it was. The Specified flag below is still
            // set, because the field was present on the wire.
            if (str != null)
              obj.transaction_id = str;
            obj.transaction_idSpecified = true;
            break;
          case 3:
            if (obj == null)
            {
              var local3 = new ValidateReceiptResponse();
              ProtoReader.NoteObject(local3, source);
              obj = local3;
            }
            bool flag = source.ReadBoolean();
            obj.is_valid = flag;
            // is_validSpecified separates an explicit false on the wire from a field that was
            // never sent.
            obj.is_validSpecified = true;
            break;
          default:
            if (obj == null)
            {
              var local4 = new ValidateReceiptResponse();
              ProtoReader.NoteObject(local4, source);
              obj = local4;
            }
            // Unknown field numbers are kept as extension data on obj, so a writer that appends
            // extension data passes them on unchanged. Without this step they would be dropped.
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      // Handles a message with no fields at all, so the caller still gets a fresh instance rather
      // than null.
      if (obj == null)
      {
        var local5 = new ValidateReceiptResponse();
        ProtoReader.NoteObject(local5, source);
        obj = local5;
      }
      return obj;
    }

    /// <summary>
    /// Writes a WithdrawInvitationRequest as field 1, followed by any extension data.
    /// </summary>
    private static void Write(WithdrawInvitationRequest obj, ProtoWriter dest)
    {
      // Only the exact type is written; a derived instance throws instead of being serialized as
      // the base type.
      if (obj.GetType() != typeof (WithdrawInvitationRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (WithdrawInvitationRequest), ((object) obj).GetType());
      string invitationCode = obj.invitation_code;
      // A null invitation_code writes nothing for field 1, so a reader sees the field as absent.
      // An empty string is still written.
      if (invitationCode != null)
      {
        // The header for field 1 as length-delimited is (1 << 3) | 2 = 0x0A. The string's byte
        // length and its bytes follow.
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        ProtoWriter.WriteString(invitationCode, dest);
      }
      // Extension data goes after the known fields, so unknown fields captured by Read are sent
      // on.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Follows the same lazy-creation rule as the receipt reader. It never returns null, and the
    /// last field 1 wins when it repeats.
    /// </summary>
    private static WithdrawInvitationRequest Read(WithdrawInvitationRequest obj, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              var local1 = new WithdrawInvitationRequest();
              ProtoReader.NoteObject(local1, source);
              obj = local1;
            }
            string str = source.ReadString();
            // A null read leaves any invitation_code already on a passed-in obj untouched.
            if (str != null)
            {
              obj.invitation_code = str;
              break;
            }
            break;
          default:
            if (obj == null)
            {
              var local2 = new WithdrawInvitationRequest();
              ProtoReader.NoteObject(local2, source);
              obj = local2;
            }
            // Unknown field numbers are kept on obj rather than skipped, so they survive a read
            // followed by a write.
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // For an empty message the caller still gets a new instance.
      if (obj == null)
      {
        var local3 = new WithdrawInvitationRequest();
        ProtoReader.NoteObject(local3, source);
        obj = local3;
      }
      return obj;
    }

    /// <summary>
    /// Writes a WithdrawInvitationResponse. status is always emitted, including SUCCESS as 0, so a
    /// reader never has to infer it from absence.
    /// </summary>
    private static void Write(WithdrawInvitationResponse obj, ProtoWriter dest)
    {
      // Only the exact type is written; a derived instance throws.
      if (obj.GetType() != typeof (WithdrawInvitationResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (WithdrawInvitationResponse), ((object) obj).GetType());
      Status status = obj.status;
      // The header for field 1 as a varint is (1 << 3) | 0 = 0x08. Every listed wire value is
      // below 128, so the value takes one byte; for example, INVALID_LOCALE is written as 08 09.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // This table must mirror the status switch in the ValidateReceiptResponse reader above. Wire
      // numbers 5 to 8, 10 and 99 are unused on both sides, and changing one number here alone
      // breaks the round trip.
      switch (status)
      {
        case Status.SUCCESS:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case Status.UNKNOWN:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case Status.INVALID_CLIENT_REQUEST:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case Status.ACCESS_DENIED:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case Status.INVALID_USERNAME_OR_PASSWORD:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case Status.INVALID_LOCALE:
          ProtoWriter.WriteInt32(9, dest);
          break;
        case Status.SESSION_ID_REQUIRED:
          ProtoWriter.WriteInt32(11, dest);
          break;
        case Status.INVALID_SESSION_ID:
          ProtoWriter.WriteInt32(12, dest);
          break;
        case Status.ILLEGAL_OPERATION:
          ProtoWriter.WriteInt32(13, dest);
          break;
        case Status.USERNAME_ALREADY_EXISTS:
          ProtoWriter.WriteInt32(14, dest);
          break;
        case Status.CREDIT_CARD_NUMBER_REQUIRED:
          ProtoWriter.WriteInt32(15, dest);
          break;
        case Status.INVALID_CREDIT_CARD_NUMBER:
          ProtoWriter.WriteInt32(16, dest);
          break;
        case Status.INVALID_CREDIT_CARD_CVV2:
          ProtoWriter.WriteInt32(17, dest);
          break;
        case Status.INVALID_CREDIT_CARD_EXPIRATION_DATE:
          ProtoWriter.WriteInt32(18, dest);
          break;
        case Status.RECEIPT_VALIDATION_ERROR:
          ProtoWriter.WriteInt32(19, dest);
          break;
        case Status.PURCHASE_TRANSACTION_NOT_FOUND:
          ProtoWriter.WriteInt32(20, dest);
          break;
        case Status.DUPLICATED_TRANSACTION_ID:
          ProtoWriter.WriteInt32(21, dest);
          break;
        case Status.INVALID_GOLD_TYPE:
          ProtoWriter.WriteInt32(22, dest);
          break;
        case Status.ITEM_RECORD_NOT_FOUND:
          ProtoWriter.WriteInt32(23, dest);
          break;
        case Status.ITEM_BUY_PRICE_NOT_FOUND:
          ProtoWriter.WriteInt32(24, dest);
          break;
        case Status.INSUFFICIENT_FUNDS:
          ProtoWriter.WriteInt32(25, dest);
          break;
        case Status.INVALID_PURCHASE_COUNT:
          ProtoWriter.WriteInt32(26, dest);
          break;
        case Status.INVALID_DESCRIPTOR:
          ProtoWriter.WriteInt32(27, dest);
          break;
        case Status.INVALID_PROPERTY_VALUE:
          ProtoWriter.WriteInt32(28, dest);
          break;
        case Status.ITEM_NOT_INSTANTIABLE:
          ProtoWriter.WriteInt32(29, dest);
          break;
        case Status.ITEM_INSTANCE_DESCRIPTOR_NOT_FOUND:
          ProtoWriter.WriteInt32(30, dest);
          break;
        case Status.ITEM_NOT_SHOPABLE:
          ProtoWriter.WriteInt32(31, dest);
          break;
        case Status.USER_RECORD_NOT_FOUND:
          ProtoWriter.WriteInt32(32, dest);
          break;
        case Status.ITEM_INSTANCE_NOT_USABLE:
          ProtoWriter.WriteInt32(33, dest);
          break;
        case Status.ITEM_INSTANCE_LIMIT_EXCEEDED:
          ProtoWriter.WriteInt32(34, dest);
          break;
        case Status.ITEM_PURCHASE_LIMIT_EXCEEDED:
          ProtoWriter.WriteInt32(35, dest);
          break;
        case Status.UPC_CODE_REQUIRED:
          ProtoWriter.WriteInt32(36, dest);
          break;
        case Status.INVALID_UPC_CODE:
          ProtoWriter.WriteInt32(37, dest);
          break;
        case Status.INVALID_ITEM_STATE:
          ProtoWriter.WriteInt32(38, dest);
          break;
        case Status.ITEM_INSTANCE_FLAGS_REQUIRED:
          ProtoWriter.WriteInt32(39, dest);
          break;
        case Status.INVALID_ITEM_INSTANCE_FLAGS:
          ProtoWriter.WriteInt32(40, dest);
          break;
        case Status.ITEM_INSTANCE_CONSUMED:
          ProtoWriter.WriteInt32(41, dest);
          break;
        case Status.INVALID_MAIL_ADDRESS:
          ProtoWriter.WriteInt32(42, dest);
          break;
        case Status.ORDER_COMMENT_TOO_LONG:
          ProtoWriter.WriteInt32(43, dest);
          break;
        case Status.IRREVOCABLE_ORDER:
          ProtoWriter.WriteInt32(44, dest);
          break;
        case Status.INVALID_ORDER_ID:
          ProtoWriter.WriteInt32(45, dest);
          break;
        case Status.INVALID_ORDER_STATE:
          ProtoWriter.WriteInt32(46, dest);
          break;
        case Status.MULTIPLE_ORDERS_NOT_FOUND:
          ProtoWriter.WriteInt32(47, dest);
          break;
        case Status.REVISION_NOT_FOUND:
          ProtoWriter.WriteInt32(48, dest);
          break;
        case Status.REVISION_DOES_NOT_APPLY_TO_REVIEW:
          ProtoWriter.WriteInt32(49, dest);
          break;
        case Status.UNDERSIZED_REVIEW:
          ProtoWriter.WriteInt32(50, dest);
          break;
        case Status.OVERSIZED_REVIEW:
          ProtoWriter.WriteInt32(51, dest);
          break;
        case Status.INVALID_REVIEW_VALUES:
          ProtoWriter.WriteInt32(52, dest);
          break;
        case Status.INVALID_RATING_NUMBER:
          ProtoWriter.WriteInt32(53, dest);
          break;
        case Status.RATING_REMOVAL_NOT_ALLOWED:
          ProtoWriter.WriteInt32(54, dest);
          break;
        case Status.DATABASE_STATE_ERROR:
          ProtoWriter.WriteInt32(55, dest);
          break;
        case Status.UNDERSIZED_SEARCH_KEY:
          ProtoWriter.WriteInt32(56, dest);
          break;
        case Status.NICKNAME_ALREADY_EXISTS:
          ProtoWriter.WriteInt32(57, dest);
          break;
        case Status.UNDERSIZED_NICKNAME:
          ProtoWriter.WriteInt32(58, dest);
          break;
        case Status.OVERSIZED_NICKNAME:
          ProtoWriter.WriteInt32(59, dest);
          break;
        case Status.INVALID_NICKNAME_CHARS:
          ProtoWriter.WriteInt32(60, dest);
          break;
        case Status.NICKNAME_NOT_AVAILABLE:
          ProtoWriter.WriteInt32(61, dest);
          break;
        case Status.INVALID_PASSWORD:
          ProtoWriter.WriteInt32(62, dest);
          break;
        case Status.PASSWORD_REQUIRED:
          ProtoWriter.WriteInt32(63, dest);
          break;
        case Status.INVALID_NAME:
          ProtoWriter.WriteInt32(64, dest);
          break;
        case Status.INVALID_EMAIL:
          ProtoWriter.WriteInt32(65, dest);
          break;
        case Status.INVALID_ADDRESS:
          ProtoWriter.WriteInt32(66, dest);
          break;
        case Status.INVALID_AGE:
          ProtoWriter.WriteInt32(67, dest);
          break;
        case Status.INVALID_GENDER:
          ProtoWriter.WriteInt32(68, dest);
          break;
        case Status.INVALID_REFERRER:
          ProtoWriter.WriteInt32(69, dest);
          break;
        case Status.OVERSIZED_MESSAGE:
          ProtoWriter.WriteInt32(70, dest);
          break;
        case Status.INVALID_WISP_TYPE:
          ProtoWriter.WriteInt32(71, dest);
          break;
        case Status.INVALID_CREDIT_CARD_NAME:
          ProtoWriter.WriteInt32(72, dest);
          break;
        case Status.INVALID_PROPERTY_TYPE:
          ProtoWriter.WriteInt32(73, dest);
          break;
        case Status.INVALID_APPLICATION_ID:
          ProtoWriter.WriteInt32(74, dest);
          break;
        case Status.INVALID_APPLICATION_PROGRAM_TYPE:
          ProtoWriter.WriteInt32(75, dest);
          break;
        case Status.INVALID_PROTOCOL_TYPE:
          ProtoWriter.WriteInt32(76, dest);
          break;
        case Status.INVALID_METHOD:
          ProtoWriter.WriteInt32(77, dest);
          break;
        case Status.CLIENT_PROTOCOL_VERSION_MISMATCH:
          ProtoWriter.WriteInt32(78, dest);
          break;
        case Status.DATABASE_TIMEOUT_ERROR:
          ProtoWriter.WriteInt32(79, dest);
          break;
        case Status.DATABASE_CASE_ERROR:
          ProtoWriter.WriteInt32(80, dest);
          break;
        case Status.DATABASE_KEY_CONFLICT_ERROR:
          ProtoWriter.WriteInt32(81, dest);
          break;
        case Status.DATABASE_NOT_FOUND_ERROR:
          ProtoWriter.WriteInt32(82, dest);
          break;
        case Status.DATABASE_VALIDATION_ERROR:
          ProtoWriter.WriteInt32(83, dest);
          break;
        case Status.DATABASE_READONLY_ERROR:
          ProtoWriter.WriteInt32(84, dest);
          break;
        case Status.DATABASE_LIMIT_ERROR:
          ProtoWriter.WriteInt32(85, dest);
          break;
        case Status.DATABASE_INTERRUPTED_ERROR:
          ProtoWriter.WriteInt32(86, dest);
          break;
        case Status.DATABASE_TYPING_ERROR:
          ProtoWriter.WriteInt32(87, dest);
          break;
        case Status.DATABASE_REQUEST_ERROR:
          ProtoWriter.WriteInt32(88, dest);
          break;
        case Status.DATABASE_SERIALIZE_ERROR:
          ProtoWriter.WriteInt32(89, dest);
          break;
        case Status.DATABASE_INVALID_DATA_ERROR:
          ProtoWriter.WriteInt32(90, dest);
          break;
        case Status.DATABASE_IO_ERROR:
          ProtoWriter.WriteInt32(91, dest);
          break;
        case Status.DATABASE_UNKNOWN_ERROR:
          ProtoWriter.WriteInt32(92, dest);
          break;
        case Status.OUTDATED_VERSION:
          ProtoWriter.WriteInt32(93, dest);
          break;
        case Status.INVALID_RATING:
          ProtoWriter.WriteInt32(94, dest);
          break;
        case Status.INVALID_EVAL_STRING:
          ProtoWriter.WriteInt32(95, dest);
          break;
        case Status.INVALID_EVAL_POS_TAG:
          ProtoWriter.WriteInt32(96, dest);
          break;
        case Status.INVALID_EVAL_INDEX:
          ProtoWriter.WriteInt32(97, dest);
          break;
        case Status.ENCRYPTION_ERROR:
          ProtoWriter.WriteInt32(98, dest);
          break;
        case Status.HTTP_EVAL_FAILED:
          ProtoWriter.WriteInt32(100, dest);
          break;
        case Status.BYTECODE_EVAL_FAILED:
          ProtoWriter.WriteInt32(101, dest);
          break;
        // A Status value with no case here throws rather than writing a number the reader would
        // reject. By then the field header above has already been written to dest.
        default:
          ProtoWriter.ThrowEnumException(dest, (object) status);
          break;
      }
      // Extension data kept on obj is appended after the status field.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }
  }
}
