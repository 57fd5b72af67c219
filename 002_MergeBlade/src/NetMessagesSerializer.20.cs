#pragma warning disable CS1591

#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace Merge.Blade {

  public sealed partial class NetMessagesSerializer : pb::Meta.TypeModel {
    /// <summary>
    /// Reads a ForeignLoginResponse. If value is null, an instance is created on the first field;
    /// otherwise fields found in the stream overwrite the given instance and absent fields keep
    /// their old values. A field that appears twice ends with its last value.
    /// </summary>
    static NetMessages.ForeignLoginResponse Read(NetMessages.ForeignLoginResponse value, pb::ProtoReader source) {
      NetMessages.Status fieldValue;
      int field;
      // ReadFieldHeader returns 0 at the end of the message, which ends the loop; field numbers
      // above 0 drive the switch.
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            // The instance is created and registered with the reader before its field is read.
            // Every branch repeats this because the first field seen can be any of them.
            if (value == null) {
              NetMessages.ForeignLoginResponse val = new NetMessages.ForeignLoginResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            var tmpValue = source.ReadInt32();
            // Each wire number maps to one Status member. The numbers are the contract with the
            // other side, so an existing case must never be renumbered; a new status needs its own
            // case or it is rejected.
            switch (tmpValue) {
              case 0:
                fieldValue = global::NetMessages.Status.OK;
                break;
              case 1:
                fieldValue = global::NetMessages.Status.FAIL_UNKNOWN_USER;
                break;
              case 2:
                fieldValue = global::NetMessages.Status.FAIL_UNKNOWN_GROUP;
                break;
              case 3:
                fieldValue = global::NetMessages.Status.FAIL_NOT_IN_GROUP;
                break;
              case 4:
                fieldValue = global::NetMessages.Status.FAIL_ALREADY_IN_GROUP;
                break;
              case 9:
                fieldValue = global::NetMessages.Status.RESULTS_TRUNCATED;
                break;
              case 11:
                fieldValue = global::NetMessages.Status.FAIL_FAMILY_NOT_ENABLED;
                break;
              case 12:
                fieldValue = global::NetMessages.Status.FAIL_CANT_SENT_INVITE;
                break;
              case 13:
                fieldValue = global::NetMessages.Status.FAIL_INVITE_DELIVERY_FAILED;
                break;
              case 14:
                fieldValue = global::NetMessages.Status.FAIL_INVITE_ALREADY_USED;
                break;
              case 15:
                fieldValue = global::NetMessages.Status.FAIL_USERNAME_ALREADY_USED;
                break;
              case 16:
                fieldValue = global::NetMessages.Status.FAIL_GROUPNAME_ALREADY_USED;
                break;
              case 17:
                fieldValue = global::NetMessages.Status.FAIL_CANT_CREATE_INVITATION;
                break;
              case 18:
                fieldValue = global::NetMessages.Status.FAIL_USER_CANT_CREATE_GROUP;
                break;
              case 19:
                fieldValue = global::NetMessages.Status.FAIL_USER_CANT_SEND_INVITE;
                break;
              case 20:
                fieldValue = global::NetMessages.Status.FAIL_USER_CANT_JOIN_GROUP;
                break;
              case 21:
                fieldValue = global::NetMessages.Status.FAIL_USER_NOT_GROUP_ADMIN;
                break;
              case 22:
                fieldValue = global::NetMessages.Status.FAIL_USER_IS_GROUP_ADMIN;
                break;
              case 23:
                fieldValue = global::NetMessages.Status.FAIL_GROUP_FULL;
                break;
              case 24:
                fieldValue = global::NetMessages.Status.FAIL_ANOTHER_GROUP_OPERATION_PENDING;
                break;
              case 25:
                fieldValue = global::NetMessages.Status.FAIL_INVITE_BLOCKED_BY_USER;
                break;
              case 26:
                fieldValue = global::NetMessages.Status.FAIL_INVITE_AGE_GROUP_MISMATCH;
                break;
              case 27:
                fieldValue = global::NetMessages.Status.FAIL_GROUP_AGE_DOWNGRADE_NOT_ALLOWED;
                break;
              case 28:
                fieldValue = global::NetMessages.Status.FAIL_CANT_CREATE_CHILD_ACCOUNTS;
                break;
              case 29:
                fieldValue = global::NetMessages.Status.FAIL_CANT_CREATE_ALREADY_CHILD;
                break;
              case 30:
                fieldValue = global::NetMessages.Status.FAIL_CANT_SET_PARENT_TO_CHILD;
                break;
              case 31:
                fieldValue = global::NetMessages.Status.FAIL_CANT_CREATE_GROUP_WITH_CHILD_ACCOUNTS;
                break;
              case 32:
                fieldValue = global::NetMessages.Status.FAIL_CANT_CREATE_CHILD_SHOW_WARNING;
                break;
              case 33:
                fieldValue = global::NetMessages.Status.FAIL_NOT_KID_ADMIN;
                break;
              case 34:
                fieldValue = global::NetMessages.Status.FAIL_NOT_ACCOUNT_OWNER;
                break;
              case 35:
                fieldValue = global::NetMessages.Status.FAIL_RAW_PERIOD_CHARACTER;
                break;
              case 36:
                fieldValue = global::NetMessages.Status.USERNAME_SHORT;
                break;
              case 37:
                fieldValue = global::NetMessages.Status.USERNAME_INVALID;
                break;
              case 38:
                fieldValue = global::NetMessages.Status.USERNAME_CONTAINS_BANNED_WORD;
                break;
              case 39:
                fieldValue = global::NetMessages.Status.USERNAME_LINK_ATTEMPT;
                break;
              case 40:
                fieldValue = global::NetMessages.Status.SHORT_FLIGHT;
                break;
              case 41:
                fieldValue = global::NetMessages.Status.INVALID_FLIGHT;
                break;
              case 42:
                fieldValue = global::NetMessages.Status.NO_FLIGHT_PLANS_SUBMITTED;
                break;
              case 43:
                fieldValue = global::NetMessages.Status.TSA_BLOCK;
                break;
              case 44:
                fieldValue = global::NetMessages.Status.TSA_NOT_VERIFIED;
                break;
              case 45:
                fieldValue = global::NetMessages.Status.INTL_REQD;
                break;
              case 46:
                fieldValue = global::NetMessages.Status.INVALID_FLT;
                break;
              case 47:
                fieldValue = global::NetMessages.Status.UNKNOWN_AIRPORT;
                break;
              case 48:
                fieldValue = global::NetMessages.Status.NO_FLIGHTS;
                break;
              case 49:
                fieldValue = global::NetMessages.Status.FLIGHT_EXPIRED;
                break;
              case 50:
                fieldValue = global::NetMessages.Status.NOT_GOV_ISSUED;
                break;
              case 51:
                fieldValue = global::NetMessages.Status.USERNAME_NOT_AVAILABLE;
                break;
              case 52:
                fieldValue = global::NetMessages.Status.INVALID_PASSWORD;
                break;
              case 53:
                fieldValue = global::NetMessages.Status.INVALID_ID_NUMBER;
                break;
              case 54:
                fieldValue = global::NetMessages.Status.ID_VERIFIED_DOB_BLOCK;
                break;
              case 55:
                fieldValue = global::NetMessages.Status.ID_NOT_VERIFIED;
                break;
              case 56:
                fieldValue = global::NetMessages.Status.DEPRECATED_ID_TYPE;
                break;
              case 57:
                fieldValue = global::NetMessages.Status.ID_TYPE_NOT_SUPPORTED_FOR_CREDENTIAL_VALIDATION;
                break;
              case 58:
                fieldValue = global::NetMessages.Status.INTL_UNSUPPORTED_PASSPORT;
                break;
              case 59:
                fieldValue = global::NetMessages.Status.INVALID_USERNAME_PASSWORD;
                break;
              case 60:
                fieldValue = global::NetMessages.Status.PARENTAL_EMAIL_PENDING;
                break;
              case 61:
                fieldValue = global::NetMessages.Status.PARENTAL_EMAIL_ALREADY_APPROVED;
                break;
              case 62:
                fieldValue = global::NetMessages.Status.UNABLE_TO_PROCESS_REQUEST;
                break;
              case 63:
                fieldValue = global::NetMessages.Status.UNACCEPTABLE_ID_TYPE;
                break;
              case 64:
                fieldValue = global::NetMessages.Status.UNVERIFIED_USER;
                break;
              case 65:
                fieldValue = global::NetMessages.Status.UNKNOWN_USER;
                break;
              case 66:
                fieldValue = global::NetMessages.Status.INVALID_DOB;
                break;
              case 67:
                fieldValue = global::NetMessages.Status.VERIFIED_USER;
                break;
              case 68:
                fieldValue = global::NetMessages.Status.NO_ID_ON_FILE;
                break;
              case 69:
                fieldValue = global::NetMessages.Status.BAD_ID_NUMBER;
                break;
              case 70:
                fieldValue = global::NetMessages.Status.SEARCH_FAIL_USERNAME;
                break;
              case 71:
                fieldValue = global::NetMessages.Status.SEARCH_FAIL_EMAIL;
                break;
              case 72:
                fieldValue = global::NetMessages.Status.INVALID_FIRST_NAME;
                break;
              case 73:
                fieldValue = global::NetMessages.Status.INVALID_LAST_NAME;
                break;
              case 74:
                fieldValue = global::NetMessages.Status.INVALID_EMAIL_ADDRESS;
                break;
              case 75:
                fieldValue = global::NetMessages.Status.INVALID_COUNTRY_CODE;
                break;
              case 76:
                fieldValue = global::NetMessages.Status.NO_CHANGE;
                break;
              case 77:
                fieldValue = global::NetMessages.Status.DEPRECATED_FIELD;
                break;
              case 78:
                fieldValue = global::NetMessages.Status.PASSWORD_TOO_SHORT;
                break;
              case 79:
                fieldValue = global::NetMessages.Status.PASSWORD_TOO_WEAK;
                break;
              case 80:
                fieldValue = global::NetMessages.Status.INVALID_MOBILE_TYPE;
                break;
              case 81:
                fieldValue = global::NetMessages.Status.INVALID_OS_VERSION;
                break;
              case 82:
                fieldValue = global::NetMessages.Status.DEPRECATED_MOBILE_NUMBER;
                break;
              case 83:
                fieldValue = global::NetMessages.Status.INVALID_GROUP_NAME;
                break;
              case 84:
                fieldValue = global::NetMessages.Status.TSA_SERVER_FAIL;
                break;
              case 85:
                fieldValue = global::NetMessages.Status.AMEX_SERVER_FAIL;
                break;
              case 86:
                fieldValue = global::NetMessages.Status.HIPAA_OVER_13;
                break;
              case 87:
                fieldValue = global::NetMessages.Status.USERNAME_BLOCKED;
                break;
              case 88:
                fieldValue = global::NetMessages.Status.PASSPORT_MISSING_COUNTRY_OF_ISSUANCE;
                break;
              case 89:
                fieldValue = global::NetMessages.Status.USERNAME_RCD_REQUIRED;
                break;
              case 90:
                fieldValue = global::NetMessages.Status.HMS_TSA_SERVER_FAIL;
                break;
              case 91:
                fieldValue = global::NetMessages.Status.TSA_NO_RECORD_OF_CHILD;
                break;
              case 92:
                fieldValue = global::NetMessages.Status.LIMITED_BETA_GROUP_BLOCK;
                break;
              case 93:
                fieldValue = global::NetMessages.Status.INVALID_REFERRAL_CODE;
                break;
              case 94:
                fieldValue = global::NetMessages.Status.GROUP_MEMBER_FETCH_NOT_ALLOWED;
                break;
              case 95:
                fieldValue = global::NetMessages.Status.HMS_UNABLE_TO_AUTHENTICATE;
                break;
              case 96:
                fieldValue = global::NetMessages.Status.HMS_GPC_INVALID;
                break;
              case 97:
                fieldValue = global::NetMessages.Status.FACEBOOK_AUTH_INVALID;
                break;
              case 98:
                fieldValue = global::NetMessages.Status.FACEBOOK_AUTH_MISSING;
                break;
              case 100:
                fieldValue = global::NetMessages.Status.UNDERAGE;
                break;
              case 101:
                fieldValue = global::NetMessages.Status.ONLY_CHILD;
                break;
              default:
                // Wire numbers not listed above are rejected through the reader rather than
                // stored; gaps such as 5–8, 10, 99 and any negative value fall here. The continue
                // is only reached if that call returns, and it keeps fieldValue from being used
                // unassigned.
                source.ThrowEnumException(typeof(NetMessages.Status), tmpValue);
                continue;
            }

            value.status = fieldValue;
            continue;
          case 2:
            if (value == null) {
              NetMessages.ForeignLoginResponse val = new NetMessages.ForeignLoginResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            var tmpValue2 = source.ReadString();
            // When the read yields null, the field keeps its previous value.
            if (tmpValue2 != null) value.account_id = tmpValue2;
            // The flag is set whenever field 2 appears, so an empty string still counts as present
            // and is distinguishable from an absent account id.
            value.account_idSpecified = true;
            continue;
          default:
            if(value == null)
            {
              NetMessages.ForeignLoginResponse val = new NetMessages.ForeignLoginResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            // Unrecognised fields are kept as extension data on the object, and Write appends them
            // again, so a message passing through this code does not lose fields added by a newer
            // peer.
            source.AppendExtensionData(value);
            continue;
        }
      }
      // A message with no fields still returns a new instance, never null, so callers can rely on
      // a result for an empty body.
      if (value == null) {
        NetMessages.ForeignLoginResponse val = new NetMessages.ForeignLoginResponse();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    /// <summary>
    /// This message declares no fields, so its output is exactly the preserved unknown fields; a
    /// newly constructed request writes zero bytes.
    /// </summary>
    static void Write(NetMessages.ForgetFacebookAuthorizationRequest source, pb::ProtoWriter dest) {
      // Only the exact type is accepted. A subtype would otherwise be written with just the base
      // type's fields and lose its own data silently.
      if (source.GetType() != typeof(NetMessages.ForgetFacebookAuthorizationRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.ForgetFacebookAuthorizationRequest), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// With no declared fields, every field in the stream goes to extension data, and the result is
    /// never null.
    /// </summary>
    static NetMessages.ForgetFacebookAuthorizationRequest Read(NetMessages.ForgetFacebookAuthorizationRequest value, pb::ProtoReader source) {
      int field;
      while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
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
      if (value == null) {
        NetMessages.ForgetFacebookAuthorizationRequest val = new NetMessages.ForgetFacebookAuthorizationRequest();
        pb::ProtoReader.NoteObject(val, source);
        value = val;
      }

      return value;
    }

    static void Write(NetMessages.ForgetFacebookAuthorizationResponse source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.ForgetFacebookAuthorizationResponse)) ThrowUnexpectedSubtype(typeof(NetMessages.ForgetFacebookAuthorizationResponse), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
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

    static void Write(NetMessages.ForgetTwitterAuthorizationRequest source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.ForgetTwitterAuthorizationRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.ForgetTwitterAuthorizationRequest), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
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

    static void Write(NetMessages.ForgetTwitterAuthorizationResponse source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.ForgetTwitterAuthorizationResponse)) ThrowUnexpectedSubtype(typeof(NetMessages.ForgetTwitterAuthorizationResponse), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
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

    static void Write(NetMessages.GetAllMyGroupsAndMembersRequest source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.GetAllMyGroupsAndMembersRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.GetAllMyGroupsAndMembersRequest), source.GetType());
      // include_me is written only when its Specified flag is set, so "absent" and "false" stay
      // distinct. Setting include_me alone without the flag sends nothing.
      if (source.include_meSpecified)
      {
        bool val = source.include_me;
        // Booleans go as varints: false is 0 and true is 1, one byte each.
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Varint, dest);
        pb::ProtoWriter.WriteBoolean(val, dest);
      }
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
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

            var tmpValue = source.ReadBoolean();
            // Setting the flag along with the value makes a later Write send the field again, even
            // when the value read was false.
            value.include_me = tmpValue;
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
    /// Like the other field-less requests, only extension data is written, so the output is empty
    /// unless unknown fields were kept from a read.
    /// </summary>
    static void Write(NetMessages.GetFacebookConnectInformationRequest source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.GetFacebookConnectInformationRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.GetFacebookConnectInformationRequest), source.GetType());
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// Any field in this request is unknown to this code and is kept for round-tripping rather than
    /// dropped.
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
    /// Fields are written in ascending number order, followed by the preserved unknown fields.
    /// </summary>
    static void Write(NetMessages.GetFacebookConnectInformationResponse source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.GetFacebookConnectInformationResponse)) ThrowUnexpectedSubtype(typeof(NetMessages.GetFacebookConnectInformationResponse), source.GetType());
      {
        string val = source.fb_api_key;
        // A null string is left out of the output. An empty string is still written, as a
        // zero-length field 2 or field 1.
        if (val != null)
        {
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = source.fb_session_proxy_url;
        if (val != null)
        {
          pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(val, dest);
        }
      }
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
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
            // These strings have no Specified flag, so presence is only visible as non-null.
            // Reading field 1 twice leaves the second value.
            if (tmpValue != null) value.fb_api_key = tmpValue;
            continue;
          case 2:
            if (value == null) {
              NetMessages.GetFacebookConnectInformationResponse val = new NetMessages.GetFacebookConnectInformationResponse();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            var tmpValue2 = source.ReadString();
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
    /// group_id is written before include_me, and extension data always comes last, so the byte
    /// order is fixed for a given object.
    /// </summary>
    static void Write(NetMessages.GetGroupMembersRequest source, pb::ProtoWriter dest) {
      if (source.GetType() != typeof(NetMessages.GetGroupMembersRequest)) ThrowUnexpectedSubtype(typeof(NetMessages.GetGroupMembersRequest), source.GetType());
      {
        scg::List<uint> repeated = source.group_id;
        if (repeated != null)
        {
          // Writes the unpacked form, one field-1 header per element. For example, [3, 300]
          // becomes two entries; the 300 takes two varint bytes. A null or empty list writes
          // nothing, so the two are indistinguishable on the wire.
          foreach (uint item in repeated)
          {
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Varint, dest);
            pb::ProtoWriter.WriteUInt32(item, dest);
          }
        }
      }
      if (source.include_meSpecified)
      {
        bool val = source.include_me;
        // include_me is field 2 here, while in GetAllMyGroupsAndMembersRequest it is field 1; each
        // number must match its own message's definition.
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Varint, dest);
        pb::ProtoWriter.WriteBoolean(val, dest);
      }
      {
        pb::ProtoWriter.AppendExtensionData(source, dest);
      }
    }
    /// <summary>
    /// group_id entries are added to the list in stream order, duplicates included. The reader does
    /// not deduplicate or sort them.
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

            var tmpRepeated = value.group_id;

            if (tmpRepeated == null) tmpRepeated = new System.Collections.Generic.List<uint>();
            // Field 1 is accepted both packed (one length-delimited block of varints) and unpacked
            // (one header per element), so either encoding from the other side decodes to the same
            // list.
            if (source.WireType == pb::WireType.String) {
              pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
              while (pb::ProtoReader.HasSubValue(pb::WireType.Varint, source)) tmpRepeated.Add(source.ReadUInt32());
              pb::ProtoReader.EndSubItem(token, source);
            } else { int __fieldNumber = source.FieldNumber;
              // Unpacked form: the first element's header has already been read, so a value is
              // read before any check. TryReadFieldHeader then takes the next header only if it
              // carries the same field number; any other header is left for the outer loop. A run
              // of three field-1 entries is therefore taken in one pass.
              do tmpRepeated.Add(source.ReadUInt32()); while (source.TryReadFieldHeader(__fieldNumber));
            }

            continue;
          case 2:
            if (value == null) {
              NetMessages.GetGroupMembersRequest val = new NetMessages.GetGroupMembersRequest();
              pb::ProtoReader.NoteObject(val, source);
              value = val;
            }

            // Like field 1, a repeated field 2 ends with the last boolean read.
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
