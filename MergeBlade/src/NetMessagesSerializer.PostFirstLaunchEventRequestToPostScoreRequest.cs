namespace Merge.Blade {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using NetMessages;
    
    
    public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Reads a PostEventResponse from the current message or sub-item. Instance may be null or
        /// an existing object to merge into.
        /// </summary>
        private static NetMessages.PostEventResponse Read(NetMessages.PostEventResponse instance, ProtoReader reader) {
            Status to_Status = default(Status);
            int num;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop.
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        {
                            // A null instance is only created once a field actually arrives.
                            // NoteObject registers the new object with the reader before any of
                            // its contents are read, as protobuf-net expects for reference
                            // tracking.
                            if ((instance == null)) {
                                NetMessages.PostEventResponse typed_instance = new NetMessages.PostEventResponse();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            // The Status numbers on the wire have gaps and are not assumed to
                            // match the enum's own underlying values. Each accepted number is
                            // listed explicitly, for example wire 100 reads as
                            // INVALID_CLIENT_VERSION and 101 as SUCCESS_NUM_DAYS_TO_EXPIRE.
                            int enumNum = reader.ReadInt32();
                            switch (enumNum) {
                                case 0:
                                    to_Status = NetMessages.Status.SUCCESS;
                                    break;
                                case 1:
                                    to_Status = NetMessages.Status.USER_NAME_IS_TOO_SHORT;
                                    break;
                                case 2:
                                    to_Status = NetMessages.Status.USER_NAME_IS_TOO_LONG;
                                    break;
                                case 3:
                                    to_Status = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
                                    break;
                                case 4:
                                    to_Status = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
                                    break;
                                case 9:
                                    to_Status = NetMessages.Status.ACCOUNT_ID_IS_INVALID;
                                    break;
                                case 11:
                                    to_Status = NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
                                    break;
                                case 12:
                                    to_Status = NetMessages.Status.OS_VERSION_IS_TOO_LONG;
                                    break;
                                case 13:
                                    to_Status = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
                                    break;
                                case 14:
                                    to_Status = NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
                                    break;
                                case 15:
                                    to_Status = NetMessages.Status.HW_VERSION_IS_TOO_LONG;
                                    break;
                                case 16:
                                    to_Status = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
                                    break;
                                case 17:
                                    to_Status = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
                                    break;
                                case 18:
                                    to_Status = NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
                                    break;
                                case 19:
                                    to_Status = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
                                    break;
                                case 20:
                                    to_Status = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
                                    break;
                                case 21:
                                    to_Status = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
                                    break;
                                case 22:
                                    to_Status = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
                                    break;
                                case 23:
                                    to_Status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
                                    break;
                                case 24:
                                    to_Status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
                                    break;
                                case 25:
                                    to_Status = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
                                    break;
                                case 26:
                                    to_Status = NetMessages.Status.FACEBOOK_UID_IS_INVALID;
                                    break;
                                case 27:
                                    to_Status = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
                                    break;
                                case 28:
                                    to_Status = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
                                    break;
                                case 29:
                                    to_Status = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
                                    break;
                                case 30:
                                    to_Status = NetMessages.Status.FACEBOOK_API_IS_BORKEN;
                                    break;
                                case 31:
                                    to_Status = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
                                    break;
                                case 32:
                                    to_Status = NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
                                    break;
                                case 33:
                                    to_Status = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
                                    break;
                                case 34:
                                    to_Status = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
                                    break;
                                case 35:
                                    to_Status = NetMessages.Status.GROUP_ID_IS_INVALID;
                                    break;
                                case 36:
                                    to_Status = NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
                                    break;
                                case 37:
                                    to_Status = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
                                    break;
                                case 38:
                                    to_Status = NetMessages.Status.INVITATION_DOES_NOT_EXIST;
                                    break;
                                case 39:
                                    to_Status = NetMessages.Status.INVITATION_GUEST_IS_HOST;
                                    break;
                                case 40:
                                    to_Status = NetMessages.Status.RESOURCE_ID_IS_INVALID;
                                    break;
                                case 41:
                                    to_Status = NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
                                    break;
                                case 42:
                                    to_Status = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
                                    break;
                                case 43:
                                    to_Status = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
                                    break;
                                case 44:
                                    to_Status = NetMessages.Status.RATING_ID_IS_INVALID;
                                    break;
                                case 45:
                                    to_Status = NetMessages.Status.RATING_FILTER_IS_INVALID;
                                    break;
                                case 46:
                                    to_Status = NetMessages.Status.RATING_LIMIT_IS_INVALID;
                                    break;
                                case 47:
                                    to_Status = NetMessages.Status.RATING_ORDER_IS_INVALID;
                                    break;
                                case 48:
                                    to_Status = NetMessages.Status.RATING_KEY_IS_INVALID;
                                    break;
                                case 49:
                                    to_Status = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
                                    break;
                                case 50:
                                    to_Status = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
                                    break;
                                case 51:
                                    to_Status = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
                                    break;
                                case 52:
                                    to_Status = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
                                    break;
                                case 53:
                                    to_Status = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
                                    break;
                                case 54:
                                    to_Status = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
                                    break;
                                case 55:
                                    to_Status = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
                                    break;
                                case 56:
                                    to_Status = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
                                    break;
                                case 57:
                                    to_Status = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
                                    break;
                                case 58:
                                    to_Status = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
                                    break;
                                case 59:
                                    to_Status = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
                                    break;
                                case 60:
                                    to_Status = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
                                    break;
                                case 61:
                                    to_Status = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
                                    break;
                                case 62:
                                    to_Status = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
                                    break;
                                case 63:
                                    to_Status = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
                                    break;
                                case 64:
                                    to_Status = NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
                                    break;
                                case 65:
                                    to_Status = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
                                    break;
                                case 66:
                                    to_Status = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
                                    break;
                                case 67:
                                    to_Status = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
                                    break;
                                case 68:
                                    to_Status = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
                                    break;
                                case 69:
                                    to_Status = NetMessages.Status.TOURNAMENT_NOT_ENTER;
                                    break;
                                case 70:
                                    to_Status = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
                                    break;
                                case 71:
                                    to_Status = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
                                    break;
                                case 72:
                                    to_Status = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
                                    break;
                                case 73:
                                    to_Status = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
                                    break;
                                case 74:
                                    to_Status = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
                                    break;
                                case 75:
                                    to_Status = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
                                    break;
                                case 76:
                                    to_Status = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
                                    break;
                                case 77:
                                    to_Status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
                                    break;
                                case 78:
                                    to_Status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
                                    break;
                                case 79:
                                    to_Status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
                                    break;
                                case 80:
                                    to_Status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
                                    break;
                                case 81:
                                    to_Status = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
                                    break;
                                case 82:
                                    to_Status = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
                                    break;
                                case 83:
                                    to_Status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
                                    break;
                                case 84:
                                    to_Status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
                                    break;
                                case 85:
                                    to_Status = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
                                    break;
                                case 86:
                                    to_Status = NetMessages.Status.FOREIGN_LOGIN_FAILURE;
                                    break;
                                case 87:
                                    to_Status = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
                                    break;
                                case 88:
                                    to_Status = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
                                    break;
                                case 89:
                                    to_Status = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
                                    break;
                                case 90:
                                    to_Status = NetMessages.Status.AMP_INVALID_MATCH_ID;
                                    break;
                                case 91:
                                    to_Status = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
                                    break;
                                case 92:
                                    to_Status = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
                                    break;
                                case 93:
                                    to_Status = NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
                                    break;
                                case 94:
                                    to_Status = NetMessages.Status.AMP_USER_NAME_MISSING;
                                    break;
                                case 95:
                                    to_Status = NetMessages.Status.AMP_HAS_NOT_REGISTERED;
                                    break;
                                case 96:
                                    to_Status = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
                                    break;
                                case 97:
                                    to_Status = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
                                    break;
                                case 98:
                                    to_Status = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
                                    break;
                                case 100:
                                    to_Status = NetMessages.Status.INVALID_CLIENT_VERSION;
                                    break;
                                case 101:
                                    to_Status = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
                                    break;
                                default:
                                    // Any wire number without a case throws and aborts reading the
                                    // whole response, including 5–8, 10, 99 and anything above
                                    // 101. A status added on the other side fails to parse here
                                    // until a case is added. Values are never cast straight to the
                                    // enum.
                                    reader.ThrowEnumException(typeof(NetMessages.Status), enumNum);
                                    break;
                            }
                            to_Status = to_Status;
                            // If field 1 repeats, the last status read wins.
                            instance.status = to_Status;
                            break;
                        }
                    default:
                        {
                            if ((instance == null)) {
                                NetMessages.PostEventResponse typed_instance = new NetMessages.PostEventResponse();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            // A field number this reader does not know is kept as raw extension
                            // data on the instance, not dropped. ProtoWriter.AppendExtensionData
                            // in the matching Write emits it again, so unknown fields survive a
                            // read-then-write round trip.
                            reader.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // When the input holds no fields at all (an empty message), no case ran and instance
            // may still be null. A default instance is created so this method never returns null.
            // For PostEventResponse that instance carries the default Status.
            if ((instance == null)) {
                NetMessages.PostEventResponse typed_instance = new NetMessages.PostEventResponse();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }

        /// <summary>
        /// Instance must not be null, since GetType() is called on it first.
        /// </summary>
        private static void Write(NetMessages.PostFirstLaunchEventRequest instance, ProtoWriter writer) {
            // Only the exact type is accepted. A subclass would be serialized without its extra
            // members, so it is rejected instead of silently truncated.
            if ((instance.GetType() != typeof(NetMessages.PostFirstLaunchEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostFirstLaunchEventRequest), instance.GetType());
            }
            NetMessages.ClientInfo sub_client_info = instance.client_info;
            if ((sub_client_info != null)) {
                // The sub-message is length-delimited. StartSubItem/EndSubItem take care of the
                // length prefix around the nested Write, so the two calls must always be paired
                // and must wrap exactly the nested Write. With client_info null, field 1 is
                // omitted entirely, and reading that back leaves client_info as the instance's
                // default.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token_client_info = ProtoWriter.StartSubItem(sub_client_info, writer);
                global::Merge.Blade.NetMessagesSerializer.Write(sub_client_info, writer);
                ProtoWriter.EndSubItem(token_client_info, writer);
            }
            // Extension data captured by Read goes after all known fields. Field order does not
            // matter to protobuf readers, so the re-emitted unknown fields still parse.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a PostFirstLaunchEventRequest. Field 1 is the nested ClientInfo, and anything else
        /// is kept as extension data.
        /// </summary>
        private static NetMessages.PostFirstLaunchEventRequest Read(NetMessages.PostFirstLaunchEventRequest instance, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                NetMessages.PostFirstLaunchEventRequest typed_instance = new NetMessages.PostFirstLaunchEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            // The existing client_info is passed in so that a repeated field 1
                            // merges into the same object, following protobuf's rule that repeated
                            // sub-messages combine. Only a null existing value gets a fresh
                            // ClientInfo from the nested Read.
                            NetMessages.ClientInfo overwriteList_client_info = instance.client_info;
                            SubItemToken token_client_info = ProtoReader.StartSubItem(reader);
                            NetMessages.ClientInfo tmp_client_info = global::Merge.Blade.NetMessagesSerializer.Read(overwriteList_client_info, reader);
                            ProtoReader.EndSubItem(token_client_info, reader);
                            NetMessages.ClientInfo sub_client_info = tmp_client_info;
                            // A null result never clears a client_info that is already set.
                            if ((sub_client_info != null)) {
                                instance.client_info = sub_client_info;
                            }
                            break;
                        }
                    default:
                        {
                            if ((instance == null)) {
                                NetMessages.PostFirstLaunchEventRequest typed_instance = new NetMessages.PostFirstLaunchEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            reader.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // Empty input still yields a non-null request, with client_info left at the type's
            // default.
            if ((instance == null)) {
                NetMessages.PostFirstLaunchEventRequest typed_instance = new NetMessages.PostFirstLaunchEventRequest();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes fields 1 to 3 in ascending order, then any preserved unknown fields.
        /// </summary>
        private static void Write(NetMessages.PostLevelEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostLevelEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostLevelEventRequest), instance.GetType());
            }
            // level is written on every call, zero included, so it never relies on a default being
            // assumed on the other side. Level 5 encodes as bytes 08 05: tag (1 << 3 | 0) = 8,
            // then the varint 5.
            int val_level = instance.level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // A negative int32 is written as a sign-extended 64-bit varint, which protobuf always
            // encodes in 10 bytes. Level −1 therefore costs 11 bytes with its tag.
            ProtoWriter.WriteInt32(val_level, writer);
            // Handlers are written unpacked, each element with its own field-2 Variant header. A
            // null list writes nothing, and an empty list also writes nothing, so the reader
            // cannot tell the two apart.
            System.Collections.Generic.List<EventHandler> repeated_handlers = instance.handlers;
            if ((repeated_handlers != null)) {
                System.Collections.Generic.List<EventHandler> enumerable_handlers = repeated_handlers;
                foreach (EventHandler element_handlers in enumerable_handlers) {
                    // Each element costs a tag byte plus its value. Handlers [OnClick,
                    // OnGainFocus] encode as 10 01 10 02: tag (2 << 3 | 0) = 16 = 0x10.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    EventHandler enumValue_handlers = element_handlers;
                    switch (enumValue_handlers) {
                        // The wire numbers are 1 and 2. No handler value maps to 0, so
                        // default(EventHandler) is written only if the enum itself places a member
                        // at 1 or 2. Any other value throws.
                        case NetMessages.EventHandler.OnClick:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case NetMessages.EventHandler.OnGainFocus:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        default:
                            ProtoWriter.ThrowEnumException(writer, enumValue_handlers);
                            break;
                    }
                }
            }
            // locale is written only when localeSpecified is set and the string is non-null. With
            // localeSpecified true and locale null, no field 3 is emitted, so the reread object
            // has localeSpecified false.
            if (instance.localeSpecified) {
                string val_locale = instance.locale;
                if ((val_locale != null)) {
                    // Tag for field 3 with WireType.String is (3 << 3 | 2) = 26 = 0x1A. A length
                    // prefix and then the UTF-8 bytes follow.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val_locale, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a PostLevelEventRequest. Fields may arrive in any order and may repeat.
        /// </summary>
        private static NetMessages.PostLevelEventRequest Read(NetMessages.PostLevelEventRequest instance, ProtoReader reader) {
            // Declared once for the whole read. Every element goes through the switch before Add,
            // so a stale value is never appended without a throw first.
            EventHandler to_handlers = default(EventHandler);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                NetMessages.PostLevelEventRequest typed_instance = new NetMessages.PostLevelEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            // The last field 1 seen wins if the field repeats, matching protobuf's
                            // rule for scalar fields.
                            int val_level = reader.ReadInt32();
                            instance.level = val_level;
                            break;
                        }
                    case 2:
                        {
                            if ((instance == null)) {
                                NetMessages.PostLevelEventRequest typed_instance = new NetMessages.PostLevelEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            // The list is filled in place, so handlers already on a supplied
                            // instance are kept and new entries are appended after them.
                            System.Collections.Generic.List<EventHandler> list = instance.handlers;
                            if ((list == null)) {
                                list = new System.Collections.Generic.List<EventHandler>();
                            }
                            // A packed field arrives as one length-delimited block
                            // (WireType.String) holding several varints, while an unpacked one
                            // arrives as separate Variant fields. Both forms are accepted, so a
                            // sender may use either, even though Write below only produces the
                            // unpacked form.
                            if ((reader.WireType != WireType.String)) {
                                // The field number is reloaded from the reader because the
                                // do/while below compares against it.
                                num = reader.FieldNumber;
                                do {
                                    System.Collections.Generic.List<EventHandler> enumValList_handlers = list;
                                    // Wire 0 and anything above 2 throw, so a handler the sender
                                    // added later fails the whole message.
                                    int enumNum = reader.ReadInt32();
                                    switch (enumNum) {
                                        case 1:
                                            to_handlers = NetMessages.EventHandler.OnClick;
                                            break;
                                        case 2:
                                            to_handlers = NetMessages.EventHandler.OnGainFocus;
                                            break;
                                        default:
                                            reader.ThrowEnumException(typeof(NetMessages.EventHandler), enumNum);
                                            break;
                                    }
                                    enumValList_handlers.Add(to_handlers);
                                } while (reader.TryReadFieldHeader(num));
                            }
                            else {
                                SubItemToken token_handlers = ProtoReader.StartSubItem(reader);
                                // HasSubValue turns false at the end of the length-delimited
                                // block, so an empty packed block adds no elements.
                                while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                    System.Collections.Generic.List<EventHandler> enumValList_handlers = list;
                                    int enumNum = reader.ReadInt32();
                                    switch (enumNum) {
                                        case 1:
                                            to_handlers = NetMessages.EventHandler.OnClick;
                                            break;
                                        case 2:
                                            to_handlers = NetMessages.EventHandler.OnGainFocus;
                                            break;
                                        default:
                                            reader.ThrowEnumException(typeof(NetMessages.EventHandler), enumNum);
                                            break;
                                    }
                                    enumValList_handlers.Add(to_handlers);
                                }
                                ProtoReader.EndSubItem(token_handlers, reader);
                            }
                            break;
                        }
                    case 3:
                        {
                            if ((instance == null)) {
                                NetMessages.PostLevelEventRequest typed_instance = new NetMessages.PostLevelEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            string val_locale = reader.ReadString();
                            if ((val_locale != null)) {
                                instance.locale = val_locale;
                            }
                            // Seeing field 3 at all sets localeSpecified, even if ReadString gave
                            // null. The flag then records presence on the wire, not a non-null
                            // value.
                            instance.localeSpecified = true;
                            break;
                        }
                    default:
                        {
                            if ((instance == null)) {
                                NetMessages.PostLevelEventRequest typed_instance = new NetMessages.PostLevelEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            reader.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if ((instance == null)) {
                NetMessages.PostLevelEventRequest typed_instance = new NetMessages.PostLevelEventRequest();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes the single product field. Instance must not be null and must be exactly
        /// PostPortalBuyEventRequest.
        /// </summary>
        private static void Write(NetMessages.PostPortalBuyEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostPortalBuyEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostPortalBuyEventRequest), instance.GetType());
            }
            // Product is always written, including product_unknown, which maps to wire 0. The
            // default enum value is therefore serializable and reads back as product_unknown.
            Product val_product = instance.product;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            Product enumValue_product = val_product;
            switch (enumValue_product) {
                // The mapping is explicit both ways. Wire numbers 0–4 must stay in step with the
                // matching Read, or a written value comes back as a different product or throws.
                case NetMessages.Product.product_unknown:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case NetMessages.Product.product_blade:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case NetMessages.Product.product_rewind:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case NetMessages.Product.product_shoot:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case NetMessages.Product.product_isaac:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    // An enum value outside the five listed members, such as one produced by a
                    // cast from an int, throws here instead of writing an unreadable number.
                    ProtoWriter.ThrowEnumException(writer, enumValue_product);
                    break;
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a PostPortalBuyEventRequest. With no fields present, the product stays at the
        /// type's default.
        /// </summary>
        private static NetMessages.PostPortalBuyEventRequest Read(NetMessages.PostPortalBuyEventRequest instance, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                NetMessages.PostPortalBuyEventRequest typed_instance = new NetMessages.PostPortalBuyEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            int enumNum = reader.ReadInt32();
                            // Starts at the enum default each time, but every accepted case
                            // overwrites it before it is stored.
                            Product to_product = default(Product);
                            switch (enumNum) {
                                case 0:
                                    to_product = NetMessages.Product.product_unknown;
                                    break;
                                case 1:
                                    to_product = NetMessages.Product.product_blade;
                                    break;
                                case 2:
                                    to_product = NetMessages.Product.product_rewind;
                                    break;
                                case 3:
                                    to_product = NetMessages.Product.product_shoot;
                                    break;
                                case 4:
                                    to_product = NetMessages.Product.product_isaac;
                                    break;
                                default:
                                    // Wire numbers outside 0–4 throw rather than falling back to
                                    // product_unknown, so unknown products are rejected and not
                                    // silently mapped.
                                    reader.ThrowEnumException(typeof(NetMessages.Product), enumNum);
                                    break;
                            }
                            to_product = to_product;
                            instance.product = to_product;
                            break;
                        }
                    default:
                        {
                            if ((instance == null)) {
                                NetMessages.PostPortalBuyEventRequest typed_instance = new NetMessages.PostPortalBuyEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            reader.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if ((instance == null)) {
                NetMessages.PostPortalBuyEventRequest typed_instance = new NetMessages.PostPortalBuyEventRequest();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes the single event field.
        /// </summary>
        private static void Write(NetMessages.PostPortalEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostPortalEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostPortalEventRequest), instance.GetType());
            }
            PortalEvent val_event = instance.@event;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            PortalEvent enumValue_event = val_event;
            switch (enumValue_event) {
                // SERVICE_PURCHASE maps to wire 0, so a freshly constructed request with the
                // default event is still written as field 1 with value 0.
                case NetMessages.PortalEvent.SERVICE_PURCHASE:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case NetMessages.PortalEvent.NON_COMPLETE_PURCHASE:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, enumValue_event);
                    break;
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a PostPortalEventRequest, returning a default instance for empty input.
        /// </summary>
        private static NetMessages.PostPortalEventRequest Read(NetMessages.PostPortalEventRequest instance, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                NetMessages.PostPortalEventRequest typed_instance = new NetMessages.PostPortalEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            int enumNum = reader.ReadInt32();
                            PortalEvent to_event = default(PortalEvent);
                            switch (enumNum) {
                                case 0:
                                    to_event = NetMessages.PortalEvent.SERVICE_PURCHASE;
                                    break;
                                case 1:
                                    to_event = NetMessages.PortalEvent.NON_COMPLETE_PURCHASE;
                                    break;
                                default:
                                    // Only 0 and 1 are accepted. Anything else aborts reading the
                                    // request.
                                    reader.ThrowEnumException(typeof(NetMessages.PortalEvent), enumNum);
                                    break;
                            }
                            to_event = to_event;
                            instance.@event = to_event;
                            break;
                        }
                    default:
                        {
                            if ((instance == null)) {
                                NetMessages.PostPortalEventRequest typed_instance = new NetMessages.PostPortalEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            reader.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if ((instance == null)) {
                NetMessages.PostPortalEventRequest typed_instance = new NetMessages.PostPortalEventRequest();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }

        /// <summary>
        /// Same layout as PostLevelEventRequest, with field 1 holding the score instead of the
        /// level.
        /// </summary>
        private static void Write(NetMessages.PostScoreEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostScoreEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostScoreEventRequest), instance.GetType());
            }
            // score is always written, zero included. Score 300 encodes as 08 AC 02: tag 8, then
            // the varint 300 split into 7-bit groups, 0x2C with the continuation bit (0xAC), then
            // 0x02.
            int val_score = instance.score;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val_score, writer);
            System.Collections.Generic.List<EventHandler> repeated_handlers = instance.handlers;
            if ((repeated_handlers != null)) {
                System.Collections.Generic.List<EventHandler> enumerable_handlers = repeated_handlers;
                foreach (EventHandler element_handlers in enumerable_handlers) {
                    // Same unpacked layout as PostLevelEventRequest. Each handler gets its own
                    // field-2 header.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    EventHandler enumValue_handlers = element_handlers;
                    switch (enumValue_handlers) {
                        case NetMessages.EventHandler.OnClick:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case NetMessages.EventHandler.OnGainFocus:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        default:
                            ProtoWriter.ThrowEnumException(writer, enumValue_handlers);
                            break;
                    }
                }
            }
            // Field 3 is skipped unless localeSpecified is true and locale is non-null.
            if (instance.localeSpecified) {
                string val_locale = instance.locale;
                if ((val_locale != null)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val_locale, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a PostScoreEventRequest, accepting packed or unpacked handlers.
        /// </summary>
        private static NetMessages.PostScoreEventRequest Read(NetMessages.PostScoreEventRequest instance, ProtoReader reader) {
            // Shared across all elements of field 2. Each element is assigned in the switch or the
            // read throws before Add.
            EventHandler to_handlers = default(EventHandler);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                NetMessages.PostScoreEventRequest typed_instance = new NetMessages.PostScoreEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            // A negative score on the wire reads back as the same negative int32,
                            // because protobuf sign-extends int32 varints.
                            int val_score = reader.ReadInt32();
                            instance.score = val_score;
                            break;
                        }
                    case 2:
                        {
                            if ((instance == null)) {
                                NetMessages.PostScoreEventRequest typed_instance = new NetMessages.PostScoreEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            // Entries read here are appended to whatever list the supplied
                            // instance already holds.
                            System.Collections.Generic.List<EventHandler> list = instance.handlers;
                            if ((list == null)) {
                                list = new System.Collections.Generic.List<EventHandler>();
                            }
                            if ((reader.WireType != WireType.String)) {
                                // The field number is reloaded here because
                                // TryReadFieldHeader(num) below keeps reading only while headers
                                // repeat this number.
                                num = reader.FieldNumber;
                                do {
                                    System.Collections.Generic.List<EventHandler> enumValList_handlers = list;
                                    // Only wire values 1 and 2 are accepted for a handler. Others
                                    // throw.
                                    int enumNum = reader.ReadInt32();
                                    switch (enumNum) {
                                        case 1:
                                            to_handlers = NetMessages.EventHandler.OnClick;
                                            break;
                                        case 2:
                                            to_handlers = NetMessages.EventHandler.OnGainFocus;
                                            break;
                                        default:
                                            reader.ThrowEnumException(typeof(NetMessages.EventHandler), enumNum);
                                            break;
                                    }
                                    enumValList_handlers.Add(to_handlers);
                                } while (reader.TryReadFieldHeader(num));
                            }
                            else {
                                // A packed block is bounded by StartSubItem/EndSubItem. Reading
                                // past its length or stopping short of it breaks the position of
                                // every field after it.
                                SubItemToken token_handlers = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                    System.Collections.Generic.List<EventHandler> enumValList_handlers = list;
                                    int enumNum = reader.ReadInt32();
                                    switch (enumNum) {
                                        case 1:
                                            to_handlers = NetMessages.EventHandler.OnClick;
                                            break;
                                        case 2:
                                            to_handlers = NetMessages.EventHandler.OnGainFocus;
                                            break;
                                        default:
                                            reader.ThrowEnumException(typeof(NetMessages.EventHandler), enumNum);
                                            break;
                                    }
                                    enumValList_handlers.Add(to_handlers);
                                }
                                ProtoReader.EndSubItem(token_handlers, reader);
                            }
                            break;
                        }
                    case 3:
                        {
                            if ((instance == null)) {
                                NetMessages.PostScoreEventRequest typed_instance = new NetMessages.PostScoreEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            // ReadString decodes the length-prefixed UTF-8 payload.
                            string val_locale = reader.ReadString();
                            if ((val_locale != null)) {
                                instance.locale = val_locale;
                            }
                            // Presence of field 3 sets localeSpecified regardless of the string,
                            // mirroring the guard in Write.
                            instance.localeSpecified = true;
                            break;
                        }
                    default:
                        {
                            if ((instance == null)) {
                                NetMessages.PostScoreEventRequest typed_instance = new NetMessages.PostScoreEventRequest();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            reader.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // Empty input still yields a non-null request.
            if ((instance == null)) {
                NetMessages.PostScoreEventRequest typed_instance = new NetMessages.PostScoreEventRequest();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }
        
        /// <summary>
        /// location and score are uint32 and are always written, zero included. Unsigned values
        /// never take the 10-byte form that negative int32 values do. The maximum 4294967295 fits
        /// in 5 varint bytes.
        /// </summary>
        private static void Write(NetMessages.PostScoreRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostScoreRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostScoreRequest), instance.GetType());
            }
            uint val_location = instance.location;
            // Tag for field 1 Variant is 0x08 and for field 2 Variant is 0x10. Location 1 with
            // score 300 encodes as 08 01 10 AC 02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val_location, writer);
            uint val_score = instance.score;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val_score, writer);
            // Unknown fields picked up when this request was read are re-emitted after location
            // and score.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
