/*
 * Converts a set of NetMessages request and response types to and from the protobuf wire format
 * using protobuf-net's ProtoReader and ProtoWriter, as static Read/Write pairs on a partial
 * TypeModel. Every Read loops over field headers until the reader reports zero, creates the target
 * instance the first time any field arrives, and registers it with the reader through NoteObject.
 * Known field numbers are stored on the matching members, and every other field is kept as
 * extension data. Each Write refuses subclasses, emits only the members that are present, and then
 * appends the kept extension data so unknown fields survive a read-then-write round trip.
 * ForeignLoginResponse has only a Read here, which turns the integer status on the wire into the
 * Status enum through an explicit switch.
 */
#pragma warning disable CS1591

#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace Merge.Blade {

  public sealed partial class NetMessagesSerializer : pb::Meta.TypeModel {
    /// <summary>
    /// Rebuilds a ForeignLoginResponse from the reader, filling the instance passed in or a new one
    /// when it is null. Field 1 is the status and field 2 is the account id; any other field number
    /// goes to extension data. With no fields at all, it still returns a new, empty instance and
    /// never returns null.
    /// </summary>
    static NetMessages.ForeignLoginResponse Read(NetMessages.ForeignLoginResponse value, pb::ProtoReader source) {
      // Holds the translated status for the current field 1. It is declared outside the loop, so
      // each field 1 overwrites the previous one, and a repeated status tag leaves the last one
      // read.
      NetMessages.Status fieldValue;
      int field;
      // ReadFieldHeader returns the next field number, or zero at the end of the message or
      // sub-message, so a zero or negative result ends the loop.
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            // The instance is created only when the first field actually arrives, so a caller that
            // passes in an existing object gets it filled in place. This same null check is
            // repeated in every branch because any field may come first.
            if (value == null) {
              NetMessages.ForeignLoginResponse val = new NetMessages.ForeignLoginResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            // The status is sent as a plain varint integer, so it is read as Int32 and then mapped
            // by the switch below instead of being cast straight to the enum.
            var tmpValue = source.ReadInt32();
            // Each accepted wire number maps to exactly one Status member. The numbers are not
            // contiguous: for example 5 through 8, 10 and 99 have no case, so they reach the
            // default branch the same way any other unlisted value does.
            switch (tmpValue) {
              case 0:
                fieldValue = global::NetMessages.Status.SUCCESS;
                break;
              case 1:
                fieldValue = global::NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                break;
              case 2:
                fieldValue = global::NetMessages.Status.USER_NAME_IS_TOO_LONG;
                break;
              case 3:
                fieldValue = global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                break;
              case 4:
                fieldValue = global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                break;
              case 9:
                fieldValue = global::NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                break;
              case 11:
                fieldValue = global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                break;
              case 12:
                fieldValue = global::NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                break;
              case 13:
                fieldValue = global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 14:
                fieldValue = global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                break;
              case 15:
                fieldValue = global::NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                break;
              case 16:
                fieldValue = global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 17:
                fieldValue = global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                break;
              case 18:
                fieldValue = global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                break;
              case 19:
                fieldValue = global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                break;
              case 20:
                fieldValue = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                break;
              case 21:
                fieldValue = global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                break;
              case 22:
                fieldValue = global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                break;
              case 23:
                fieldValue = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                break;
              case 24:
                fieldValue = global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                break;
              case 25:
                fieldValue = global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                break;
              case 26:
                fieldValue = global::NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                break;
              case 27:
                fieldValue = global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                break;
              case 28:
                fieldValue = global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                break;
              case 29:
                fieldValue = global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                break;
              case 30:
                fieldValue = global::NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                break;
              case 31:
                fieldValue = global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                break;
              case 32:
                fieldValue = global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                break;
              case 33:
                fieldValue = global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                break;
              case 34:
                fieldValue = global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                break;
              case 35:
                fieldValue = global::NetMessages.Status.GROUP_ID_IS_INVALID;
                break;
              case 36:
                fieldValue = global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                break;
              case 37:
                fieldValue = global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                break;
              case 38:
                fieldValue = global::NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                break;
              case 39:
                fieldValue = global::NetMessages.Status.INVITATION_GUEST_IS_HOST;
                break;
              case 40:
                fieldValue = global::NetMessages.Status.RESOURCE_ID_IS_INVALID;
                break;
              case 41:
                fieldValue = global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                break;
              case 42:
                fieldValue = global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                break;
              case 43:
                fieldValue = global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                break;
              case 44:
                fieldValue = global::NetMessages.Status.RATING_ID_IS_INVALID;
                break;
              case 45:
                fieldValue = global::NetMessages.Status.RATING_FILTER_IS_INVALID;
                break;
              case 46:
                fieldValue = global::NetMessages.Status.RATING_LIMIT_IS_INVALID;
                break;
              case 47:
                fieldValue = global::NetMessages.Status.RATING_ORDER_IS_INVALID;
                break;
              case 48:
                fieldValue = global::NetMessages.Status.RATING_KEY_IS_INVALID;
                break;
              case 49:
                fieldValue = global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                break;
              case 50:
                fieldValue = global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
                break;
              case 51:
                fieldValue = global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
                break;
              case 52:
                fieldValue = global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                break;
              case 53:
                fieldValue = global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                break;
              case 54:
                fieldValue = global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                break;
              case 55:
                fieldValue = global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                break;
              case 56:
                fieldValue = global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
                break;
              case 57:
                fieldValue = global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
                break;
              case 58:
                fieldValue = global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                break;
              case 59:
                fieldValue = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                break;
              case 60:
                fieldValue = global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                break;
              case 61:
                fieldValue = global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
                break;
              case 62:
                fieldValue = global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
                break;
              case 63:
                fieldValue = global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
                break;
              case 64:
                fieldValue = global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
                break;
              case 65:
                fieldValue = global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                break;
              case 66:
                fieldValue = global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                break;
              case 67:
                fieldValue = global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                break;
              case 68:
                fieldValue = global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                break;
              case 69:
                fieldValue = global::NetMessages.Status.TOURNAMENT_NOT_ENTER;
                break;
              case 70:
                fieldValue = global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                break;
              case 71:
                fieldValue = global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                break;
              case 72:
                fieldValue = global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                break;
              case 73:
                fieldValue = global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                break;
              case 74:
                fieldValue = global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                break;
              case 75:
                fieldValue = global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                break;
              case 76:
                fieldValue = global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                break;
              case 77:
                fieldValue = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
                break;
              case 78:
                fieldValue = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                break;
              case 79:
                fieldValue = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                break;
              case 80:
                fieldValue = global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                break;
              case 81:
                fieldValue = global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                break;
              case 82:
                fieldValue = global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                break;
              case 83:
                fieldValue = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                break;
              case 84:
                fieldValue = global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                break;
              case 85:
                fieldValue = global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                break;
              case 86:
                fieldValue = global::NetMessages.Status.FOREIGN_LOGIN_FAILURE;
                break;
              case 87:
                fieldValue = global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                break;
              case 88:
                fieldValue = global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
                break;
              case 89:
                fieldValue = global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
                break;
              case 90:
                fieldValue = global::NetMessages.Status.AMP_INVALID_MATCH_ID;
                break;
              case 91:
                fieldValue = global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
                break;
              case 92:
                fieldValue = global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                break;
              case 93:
                fieldValue = global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
                break;
              case 94:
                fieldValue = global::NetMessages.Status.AMP_USER_NAME_MISSING;
                break;
              case 95:
                fieldValue = global::NetMessages.Status.AMP_HAS_NOT_REGISTERED;
                break;
              case 96:
                fieldValue = global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                break;
              case 97:
                fieldValue = global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                break;
              case 98:
                fieldValue = global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
                break;
              case 100:
                fieldValue = global::NetMessages.Status.INVALID_CLIENT_VERSION;
                break;
              case 101:
                fieldValue = global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                break;
              // An integer outside the listed cases is not stored as a raw enum value. It is
              // handed to the reader's enum error path instead.
              default:
                // ThrowEnumException reports the enum type and the offending integer; for example
                // a wire value of 7 would be reported against NetMessages.Status.
                source.ThrowEnumException(typeof(NetMessages.Status), tmpValue);
                // Skips the assignment below when the value was not recognised. Under C#
                // definite-assignment rules, fieldValue has no value on this path and could not be
                // read.
                continue;
            }

            // Only a recognised status reaches this point, so status always holds one of the enum
            // members listed above.
            value.status = fieldValue;
            continue;
          // Field 2 carries the account id as a length-prefixed string.
          case 2:
            if (value == null) {
              NetMessages.ForeignLoginResponse val = new NetMessages.ForeignLoginResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            // A null result leaves any account_id already on the instance unchanged, while a
            // non-null string replaces it.
            var tmpValue2 = source.ReadString();
            if (tmpValue2 != null) value.account_id = tmpValue2;
            // The Specified flag records that the tag was present on the wire, and it is set as
            // soon as field 2 is seen, whatever string came back.
            value.account_idSpecified = true;
            continue;
          // Field numbers with no case are not dropped. They are stored on the instance so a later
          // Write can send them out again unchanged.
          default:
            if(value == null)
            {
              NetMessages.ForeignLoginResponse val = new NetMessages.ForeignLoginResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            // AppendExtensionData consumes the current field from the reader and adds it to the
            // instance's extension store. Without this call the reader would not move past the
            // field's payload.
            source.AppendExtensionData(value);
            continue;
        }
      }
      // Reached when the message had no fields at all, so the caller still gets a non-null object
      // with default members.
      if (value == null) {
        NetMessages.ForeignLoginResponse val = new NetMessages.ForeignLoginResponse();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// The request has no members of its own, so its whole encoded form is whatever extension data
    /// it holds.
    /// </summary>
    static void Write(NetMessages.ForgetFacebookAuthorizationRequest source, pb::ProtoWriter dest) {
      // Only the exact type is accepted. A derived class is rejected because its extra members
      // have no field numbers here and would be lost silently.
      if (source.GetType() != typeof(NetMessages.ForgetFacebookAuthorizationRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.ForgetFacebookAuthorizationRequest), source.GetType());
      {
        // For an instance created locally with no stored extension data this writes nothing, so
        // the message encodes as zero bytes.
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Every field of this message is unknown to the reader, so each field goes to extension data,
    /// and an empty payload yields a new default instance.
    /// </summary>
    static NetMessages.ForgetFacebookAuthorizationRequest Read(NetMessages.ForgetFacebookAuthorizationRequest value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          // The switch has only a default branch because the message defines no numbered fields.
          // It keeps the same shape as the Read methods that do.
          default:
            if(value == null)
            {
              NetMessages.ForgetFacebookAuthorizationRequest val = new NetMessages.ForgetFacebookAuthorizationRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            source.AppendExtensionData(value);
            continue;
        }
      }
      // Ensures an empty or zero-length payload still produces an instance rather than returning
      // the null that was passed in.
      if (value == null) {
        NetMessages.ForgetFacebookAuthorizationRequest val = new NetMessages.ForgetFacebookAuthorizationRequest();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// Like the other field-less messages, the encoded form is only the extension data retained
    /// from an earlier read, after the exact-type check.
    /// </summary>
    static void Write(NetMessages.ForgetFacebookAuthorizationResponse source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.ForgetFacebookAuthorizationResponse)) ThrowUnexpectedSubtype(typeof(NetMessages.ForgetFacebookAuthorizationResponse), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Reads a message with no defined fields, keeping every incoming field as extension data so it
    /// can be written back unchanged.
    /// </summary>
    static NetMessages.ForgetFacebookAuthorizationResponse Read(NetMessages.ForgetFacebookAuthorizationResponse value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if(value == null)
            {
              NetMessages.ForgetFacebookAuthorizationResponse val = new NetMessages.ForgetFacebookAuthorizationResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            source.AppendExtensionData(value);
            continue;
        }
      }
      if (value == null) {
        NetMessages.ForgetFacebookAuthorizationResponse val = new NetMessages.ForgetFacebookAuthorizationResponse();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// Writes a request that defines no fields of its own: the exact-type check runs, then any
    /// stored extension data is appended.
    /// </summary>
    static void Write(NetMessages.ForgetTwitterAuthorizationRequest source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.ForgetTwitterAuthorizationRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.ForgetTwitterAuthorizationRequest), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Each field of this request lands in extension data, and a payload with no fields returns a
    /// new default instance.
    /// </summary>
    static NetMessages.ForgetTwitterAuthorizationRequest Read(NetMessages.ForgetTwitterAuthorizationRequest value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if(value == null)
            {
              NetMessages.ForgetTwitterAuthorizationRequest val = new NetMessages.ForgetTwitterAuthorizationRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            source.AppendExtensionData(value);
            continue;
        }
      }
      if (value == null) {
        NetMessages.ForgetTwitterAuthorizationRequest val = new NetMessages.ForgetTwitterAuthorizationRequest();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// Encodes only the retained extension data after rejecting subtypes, since this response
    /// carries no members of its own.
    /// </summary>
    static void Write(NetMessages.ForgetTwitterAuthorizationResponse source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.ForgetTwitterAuthorizationResponse)) ThrowUnexpectedSubtype(typeof(NetMessages.ForgetTwitterAuthorizationResponse), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Reads a field-less response. As in the other Read methods, the instance is created lazily
    /// and is never returned as null.
    /// </summary>
    static NetMessages.ForgetTwitterAuthorizationResponse Read(NetMessages.ForgetTwitterAuthorizationResponse value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if(value == null)
            {
              NetMessages.ForgetTwitterAuthorizationResponse val = new NetMessages.ForgetTwitterAuthorizationResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            source.AppendExtensionData(value);
            continue;
        }
      }
      if (value == null) {
        NetMessages.ForgetTwitterAuthorizationResponse val = new NetMessages.ForgetTwitterAuthorizationResponse();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// Writes the one optional boolean as field 1, followed by any retained extension data.
    /// </summary>
    static void Write(NetMessages.GetAllMyGroupsAndMembersRequest source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.GetAllMyGroupsAndMembersRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.GetAllMyGroupsAndMembersRequest), source.GetType());
      // Presence is tracked by the Specified flag, not by the value. So include_me set to false
      // with the flag set is still written, as field 1 with varint 0, while an unset flag writes
      // nothing for the field.
      if (source.include_meSpecified)
      {
        bool val = source.include_me;
        // Booleans travel as varints, so the header uses WireType.Variant and WriteBoolean emits a
        // single 0 or 1.
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteBoolean(val, dest);
      }
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Reads field 1 into include_me and sets its Specified flag, so a later Write sends the field
    /// again even when its value is false.
    /// </summary>
    static NetMessages.GetAllMyGroupsAndMembersRequest Read(NetMessages.GetAllMyGroupsAndMembersRequest value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (value == null) {
              NetMessages.GetAllMyGroupsAndMembersRequest val = new NetMessages.GetAllMyGroupsAndMembersRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            // A repeated field 1 overwrites the earlier value, so the last occurrence wins.
            var tmpValue = source.ReadBoolean();
            value.include_me = tmpValue;
            // Setting the flag here pairs with the check in Write. Without it, a false value read
            // from the wire would be dropped when the message is sent on.
            value.include_meSpecified = true;
            continue;
          default:
            if(value == null)
            {
              NetMessages.GetAllMyGroupsAndMembersRequest val = new NetMessages.GetAllMyGroupsAndMembersRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            source.AppendExtensionData(value);
            continue;
        }
      }
      if (value == null) {
        NetMessages.GetAllMyGroupsAndMembersRequest val = new NetMessages.GetAllMyGroupsAndMembersRequest();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// Writes a request with no members of its own: after the exact-type check, only retained
    /// extension data is emitted.
    /// </summary>
    static void Write(NetMessages.GetFacebookConnectInformationRequest source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.GetFacebookConnectInformationRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.GetFacebookConnectInformationRequest), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Reads a field-less request, sending every field to extension data and falling back to a new
    /// instance when the payload is empty.
    /// </summary>
    static NetMessages.GetFacebookConnectInformationRequest Read(NetMessages.GetFacebookConnectInformationRequest value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          default:
            if(value == null)
            {
              NetMessages.GetFacebookConnectInformationRequest val = new NetMessages.GetFacebookConnectInformationRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            source.AppendExtensionData(value);
            continue;
        }
      }
      if (value == null) {
        NetMessages.GetFacebookConnectInformationRequest val = new NetMessages.GetFacebookConnectInformationRequest();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// Writes two optional strings as fields 1 and 2, in that order, then any extension data. There
    /// is no Specified flag, so a string is treated as present exactly when it is non-null.
    /// </summary>
    static void Write(NetMessages.GetFacebookConnectInformationResponse source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.GetFacebookConnectInformationResponse)) ThrowUnexpectedSubtype(typeof(NetMessages.GetFacebookConnectInformationResponse), source.GetType());
      {
        // A null fb_api_key produces no bytes for field 1, while an empty string is still written
        // as a header with zero length.
        string val = source.fb_api_key;
        if (val != null)
        {
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(val, dest);
        }
      }
      {
        // fb_session_proxy_url follows the same rule as field 1: it is skipped when null and
        // written with a String wire-type header otherwise.
        string val = source.fb_session_proxy_url;
        if (val != null)
        {
          pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(val, dest);
        }
      }
      {
        // Extension data always goes after the known fields, so known fields appear first in the
        // output whatever order they arrived in.
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Reads fields 1 and 2 into the two string members and keeps everything else as extension
    /// data.
    /// </summary>
    static NetMessages.GetFacebookConnectInformationResponse Read(NetMessages.GetFacebookConnectInformationResponse value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (value == null) {
              NetMessages.GetFacebookConnectInformationResponse val = new NetMessages.GetFacebookConnectInformationResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            var tmpValue = source.ReadString();
            // Only a non-null result replaces fb_api_key, so a value already on the instance
            // passed in is kept in that case.
            if (tmpValue != null) value.fb_api_key = tmpValue;
            continue;
          case 2:
            if (value == null) {
              NetMessages.GetFacebookConnectInformationResponse val = new NetMessages.GetFacebookConnectInformationResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            var tmpValue2 = source.ReadString();
            // fb_session_proxy_url uses the same rule: a non-null read replaces the current value,
            // otherwise the existing one stays.
            if (tmpValue2 != null) value.fb_session_proxy_url = tmpValue2;
            continue;
          default:
            if(value == null)
            {
              NetMessages.GetFacebookConnectInformationResponse val = new NetMessages.GetFacebookConnectInformationResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            source.AppendExtensionData(value);
            continue;
        }
      }
      if (value == null) {
        NetMessages.GetFacebookConnectInformationResponse val = new NetMessages.GetFacebookConnectInformationResponse();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// Writes the group ids as repeated field 1 and the optional include_me flag as field 2, then
    /// extension data.
    /// </summary>
    static void Write(NetMessages.GetGroupMembersRequest source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.GetGroupMembersRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.GetGroupMembersRequest), source.GetType());
      {
        // A null list writes nothing for field 1, which looks the same on the wire as an empty
        // list.
        scg::List<uint> repeated = source.group_id;
        if (repeated != null)
        {
          // The ids are written unpacked: each id gets its own header. For example, [7, 9] becomes
          // header 1 with varint 7, then header 1 with varint 9, in list order.
          foreach (uint item in repeated)
          {
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteUInt32(item, dest);
          }
        }
      }
      // As in the other request, include_me is emitted only when its Specified flag is set, as a
      // varint boolean under field 2.
      if (source.include_meSpecified)
      {
        bool val = source.include_me;
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteBoolean(val, dest);
      }
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Reads the repeated group ids from field 1 in either packed or unpacked form, reads the
    /// include_me flag from field 2, and keeps other fields as extension data.
    /// </summary>
    static NetMessages.GetGroupMembersRequest Read(NetMessages.GetGroupMembersRequest value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (value == null) {
              NetMessages.GetGroupMembersRequest val = new NetMessages.GetGroupMembersRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            // Values are added to the list the instance already holds, so reading into an existing
            // message adds new ids after the earlier ones instead of replacing them.
            var tmpRepeated = value.group_id;

            // This fallback list is used when the instance has no list yet, for example a newly
            // created instance.
            if (tmpRepeated == null) tmpRepeated = new System.Collections.Generic.List<uint>();
            // A String wire type on a uint field means the packed form: one length-prefixed block
            // holding back-to-back varints, all read inside a sub-item.
            if (source.WireType == pb::WireType.String) {
              pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source)) tmpRepeated.Add(source.ReadUInt32());
              pb::ProtoReader.EndSubItem(token, source);
            } else { int __fieldNumber = source.FieldNumber;
              // The do-while reads the value for the header that has already been consumed, then
              // keeps going while the next header has the same field number. For example, headers
              // 1,1,2 add two ids and leave field 2 for the outer loop.
              do tmpRepeated.Add(source.ReadUInt32()); while (source.TryReadFieldHeader(__fieldNumber));
            }

            continue;
          case 2:
            if (value == null) {
              NetMessages.GetGroupMembersRequest val = new NetMessages.GetGroupMembersRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            // Field 2 is handled the same way as include_me in the other request: it is read as a
            // varint boolean, and the last occurrence wins.
            var tmpValue = source.ReadBoolean();
            value.include_me = tmpValue;
            value.include_meSpecified = true;
            continue;
          default:
            if(value == null)
            {
              NetMessages.GetGroupMembersRequest val = new NetMessages.GetGroupMembersRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            source.AppendExtensionData(value);
            continue;
        }
      }
      // A payload with neither field still yields a non-null instance, with the Specified flag
      // clear and no ids added.
      if (value == null) {
        NetMessages.GetGroupMembersRequest val = new NetMessages.GetGroupMembersRequest();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

  }

}

#endregion Designer generated code
