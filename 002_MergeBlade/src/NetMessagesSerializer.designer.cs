namespace Merge.Blade {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using NetMessages;
    
    
    public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel {

        private static NetMessages.PostEventResponse Read(NetMessages.PostEventResponse instance, ProtoReader reader) {
            Status to_Status = default(Status);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                NetMessages.PostEventResponse typed_instance = new NetMessages.PostEventResponse();
                                ProtoReader.NoteObject(typed_instance, reader);
                                instance = typed_instance;
                            }
                            int enumNum = reader.ReadInt32();
                            switch (enumNum) {
                                case 0:
                                    to_Status = NetMessages.Status.Ok;
                                    break;
                                case 1:
                                    to_Status = NetMessages.Status.NoHandlerFound;
                                    break;
                                case 2:
                                    to_Status = NetMessages.Status.BadAccessToken;
                                    break;
                                case 3:
                                    to_Status = NetMessages.Status.Limit;
                                    break;
                                case 4:
                                    to_Status = NetMessages.Status.Timeout;
                                    break;
                                case 9:
                                    to_Status = NetMessages.Status.InvalidArguments;
                                    break;
                                case 11:
                                    to_Status = NetMessages.Status.Other;
                                    break;
                                case 12:
                                    to_Status = NetMessages.Status.UnknownClient;
                                    break;
                                case 13:
                                    to_Status = NetMessages.Status.NoConnectionToAndroidPublisher;
                                    break;
                                case 14:
                                    to_Status = NetMessages.Status.NoCredentialsFound;
                                    break;
                                case 15:
                                    to_Status = NetMessages.Status.FailedToLoadLockedContent;
                                    break;
                                case 16:
                                    to_Status = NetMessages.Status.NoSettingsFile;
                                    break;
                                case 17:
                                    to_Status = NetMessages.Status.FailedParsingSettingsFile;
                                    break;
                                case 18:
                                    to_Status = NetMessages.Status.LevelMustHaveLocation;
                                    break;
                                case 19:
                                    to_Status = NetMessages.Status.MissingProject;
                                    break;
                                case 20:
                                    to_Status = NetMessages.Status.NoValidProjectIdFound;
                                    break;
                                case 21:
                                    to_Status = NetMessages.Status.MissingEnvironment;
                                    break;
                                case 22:
                                    to_Status = NetMessages.Status.NoValidEnvironmentFound;
                                    break;
                                case 23:
                                    to_Status = NetMessages.Status.MissingEnvHash;
                                    break;
                                case 24:
                                    to_Status = NetMessages.Status.MissingLocaleHash;
                                    break;
                                case 25:
                                    to_Status = NetMessages.Status.MissingTokenProvider;
                                    break;
                                case 26:
                                    to_Status = NetMessages.Status.MissingGUI;
                                    break;
                                case 27:
                                    to_Status = NetMessages.Status.MissingEventHandler;
                                    break;
                                case 28:
                                    to_Status = NetMessages.Status.EventHandlerOutOfRange;
                                    break;
                                case 29:
                                    to_Status = NetMessages.Status.EventHandlerInvalid;
                                    break;
                                case 30:
                                    to_Status = NetMessages.Status.MissingEventHandlerEndpoint;
                                    break;
                                case 31:
                                    to_Status = NetMessages.Status.MissingEventHandlerAppKey;
                                    break;
                                case 32:
                                    to_Status = NetMessages.Status.MissingClientLib;
                                    break;
                                case 33:
                                    to_Status = NetMessages.Status.MissingClientSdk;
                                    break;
                                case 34:
                                    to_Status = NetMessages.Status.MissingClientAgent;
                                    break;
                                case 35:
                                    to_Status = NetMessages.Status.MissingClientPlatform;
                                    break;
                                case 36:
                                    to_Status = NetMessages.Status.MissingClientSessionId;
                                    break;
                                case 37:
                                    to_Status = NetMessages.Status.NoValidBundleIdFound;
                                    break;
                                case 38:
                                    to_Status = NetMessages.Status.PlatformConnectionFailed;
                                    break;
                                case 39:
                                    to_Status = NetMessages.Status.PlatformNotVerified;
                                    break;
                                case 40:
                                    to_Status = NetMessages.Status.PlatformForbiddenUrl;
                                    break;
                                case 41:
                                    to_Status = NetMessages.Status.PlatformLicensingIssue;
                                    break;
                                case 42:
                                    to_Status = NetMessages.Status.PlatformHeaderIssue;
                                    break;
                                case 43:
                                    to_Status = NetMessages.Status.SavedDataSyncFailed;
                                    break;
                                case 44:
                                    to_Status = NetMessages.Status.IAPServiceAlreadyRunning;
                                    break;
                                case 45:
                                    to_Status = NetMessages.Status.DefaultStoreNotSupported;
                                    break;
                                case 46:
                                    to_Status = NetMessages.Status.StoreRequestFailed;
                                    break;
                                case 47:
                                    to_Status = NetMessages.Status.UserCancelledStorePurchase;
                                    break;
                                case 48:
                                    to_Status = NetMessages.Status.FailureReceivingStoreItemList;
                                    break;
                                case 49:
                                    to_Status = NetMessages.Status.StoreCloseFailed;
                                    break;
                                case 50:
                                    to_Status = NetMessages.Status.ItemDetailsError;
                                    break;
                                case 51:
                                    to_Status = NetMessages.Status.ObjectNotLoaded;
                                    break;
                                case 52:
                                    to_Status = NetMessages.Status.EventTrackerInvalidArgument;
                                    break;
                                case 53:
                                    to_Status = NetMessages.Status.EventTrackerInvalidProps;
                                    break;
                                case 54:
                                    to_Status = NetMessages.Status.NotWhitelistedProject;
                                    break;
                                case 55:
                                    to_Status = NetMessages.Status.Unauthorised;
                                    break;
                                case 56:
                                    to_Status = NetMessages.Status.Error;
                                    break;
                                case 57:
                                    to_Status = NetMessages.Status.InvalidParams;
                                    break;
                                case 58:
                                    to_Status = NetMessages.Status.IdControlDisabled;
                                    break;
                                case 59:
                                    to_Status = NetMessages.Status.ServiceError;
                                    break;
                                case 60:
                                    to_Status = NetMessages.Status.GgidServerFail;
                                    break;
                                case 61:
                                    to_Status = NetMessages.Status.IsMissing;
                                    break;
                                case 62:
                                    to_Status = NetMessages.Status.Denied;
                                    break;
                                case 63:
                                    to_Status = NetMessages.Status.GgidInSilentMode;
                                    break;
                                case 64:
                                    to_Status = NetMessages.Status.GgidInMergeMode;
                                    break;
                                case 65:
                                    to_Status = NetMessages.Status.UnexpectedError;
                                    break;
                                case 66:
                                    to_Status = NetMessages.Status.ParseError;
                                    break;
                                case 67:
                                    to_Status = NetMessages.Status.StriceIndexOutOfRange;
                                    break;
                                case 68:
                                    to_Status = NetMessages.Status.CreatureIndexOutOfRange;
                                    break;
                                case 69:
                                    to_Status = NetMessages.Status.CreatorIndexOutOfRange;
                                    break;
                                case 70:
                                    to_Status = NetMessages.Status.AvatarIndexOutOfRange;
                                    break;
                                case 71:
                                    to_Status = NetMessages.Status.CreatorGroupIndexOutOfRange;
                                    break;
                                case 72:
                                    to_Status = NetMessages.Status.SubscriberParameterIndexOutOfRange;
                                    break;
                                case 73:
                                    to_Status = NetMessages.Status.CreatorCreatureIndexOutOfRange;
                                    break;
                                case 74:
                                    to_Status = NetMessages.Status.CreatorGroupCreatureIndexOutOfRange;
                                    break;
                                case 75:
                                    to_Status = NetMessages.Status.CreatureGroupIndexOutOfRange;
                                    break;
                                case 76:
                                    to_Status = NetMessages.Status.CatalogIndexOutOfRange;
                                    break;
                                case 77:
                                    to_Status = NetMessages.Status.BundleIndexOutOfRange;
                                    break;
                                case 78:
                                    to_Status = NetMessages.Status.TelemetryParameterIndexOutOfRange;
                                    break;
                                case 79:
                                    to_Status = NetMessages.Status.PrototypeCreatureIndexOutOfRange;
                                    break;
                                case 80:
                                    to_Status = NetMessages.Status.AvatarCreatureIndexOutOfRange;
                                    break;
                                case 81:
                                    to_Status = NetMessages.Status.PrototypeStatIndexOutOfRange;
                                    break;
                                case 82:
                                    to_Status = NetMessages.Status.AvatarStatIndexOutOfRange;
                                    break;
                                case 83:
                                    to_Status = NetMessages.Status.PrototypeCreatureStatIndexOutOfRange;
                                    break;
                                case 84:
                                    to_Status = NetMessages.Status.AvatarCreatureStatIndexOutOfRange;
                                    break;
                                case 85:
                                    to_Status = NetMessages.Status.CreatureGroupPrototypeCreatureIndexOutOfRange;
                                    break;
                                case 86:
                                    to_Status = NetMessages.Status.EliminationAvatarIndexOutOfRange;
                                    break;
                                case 87:
                                    to_Status = NetMessages.Status.EliminationDataCreatureIndexOutOfRange;
                                    break;
                                case 88:
                                    to_Status = NetMessages.Status.EliminationDataCreatureGroupIndexOutOfRange;
                                    break;
                                case 89:
                                    to_Status = NetMessages.Status.EliminationDataAvatarIndexOutOfRange;
                                    break;
                                case 90:
                                    to_Status = NetMessages.Status.MergeExpStatIndexOutOfRange;
                                    break;
                                case 91:
                                    to_Status = NetMessages.Status.EventAttributeIndexOutOfRange;
                                    break;
                                case 92:
                                    to_Status = NetMessages.Status.CreatureGroupPrototypeCreatureGroupIndexOutOfRange;
                                    break;
                                case 93:
                                    to_Status = NetMessages.Status.CreatorGroupPrototypeCreatureIndexOutOfRange;
                                    break;
                                case 94:
                                    to_Status = NetMessages.Status.CreatorGroupPrototypeCreatureGroupIndexOutOfRange;
                                    break;
                                case 95:
                                    to_Status = NetMessages.Status.CreatorGroupCatalogIndexOutOfRange;
                                    break;
                                case 96:
                                    to_Status = NetMessages.Status.CatalogEntryIndexOutOfRange;
                                    break;
                                case 97:
                                    to_Status = NetMessages.Status.AvatarParameterIndexOutOfRange;
                                    break;
                                case 98:
                                    to_Status = NetMessages.Status.CreatureParameterIndexOutOfRange;
                                    break;
                                case 100:
                                    to_Status = NetMessages.Status.CreatureGroupSizeZero;
                                    break;
                                case 101:
                                    to_Status = NetMessages.Status.FileNotFound;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(NetMessages.Status), enumNum);
                                    break;
                            }
                            to_Status = to_Status;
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
                            reader.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            if ((instance == null)) {
                NetMessages.PostEventResponse typed_instance = new NetMessages.PostEventResponse();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }

        private static void Write(NetMessages.PostFirstLaunchEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostFirstLaunchEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostFirstLaunchEventRequest), instance.GetType());
            }
            NetMessages.ClientInfo sub_client_info = instance.client_info;
            if ((sub_client_info != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token_client_info = ProtoWriter.StartSubItem(sub_client_info, writer);
                global::Merge.Blade.NetMessagesSerializer.Write(sub_client_info, writer);
                ProtoWriter.EndSubItem(token_client_info, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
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
                            NetMessages.ClientInfo overwriteList_client_info = instance.client_info;
                            SubItemToken token_client_info = ProtoReader.StartSubItem(reader);
                            NetMessages.ClientInfo tmp_client_info = global::Merge.Blade.NetMessagesSerializer.Read(overwriteList_client_info, reader);
                            ProtoReader.EndSubItem(token_client_info, reader);
                            NetMessages.ClientInfo sub_client_info = tmp_client_info;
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
            if ((instance == null)) {
                NetMessages.PostFirstLaunchEventRequest typed_instance = new NetMessages.PostFirstLaunchEventRequest();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }

        private static void Write(NetMessages.PostLevelEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostLevelEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostLevelEventRequest), instance.GetType());
            }
            int val_level = instance.level;
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(val_level, writer);
            System.Collections.Generic.List<EventHandler> repeated_handlers = instance.handlers;
            if ((repeated_handlers != null)) {
                System.Collections.Generic.List<EventHandler> enumerable_handlers = repeated_handlers;
                foreach (EventHandler element_handlers in enumerable_handlers) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                    EventHandler enumValue_handlers = element_handlers;
                    switch (enumValue_handlers) {
                        case NetMessages.EventHandler.LevelRetryRecommended:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case NetMessages.EventHandler.NoItemsFoundForSpecifiedLocale:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        default:
                            ProtoWriter.ThrowEnumException(writer, enumValue_handlers);
                            break;
                    }
                }
            }
            if (instance.localeSpecified) {
                string val_locale = instance.locale;
                if ((val_locale != null)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val_locale, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        private static NetMessages.PostLevelEventRequest Read(NetMessages.PostLevelEventRequest instance, ProtoReader reader) {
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
                            System.Collections.Generic.List<EventHandler> list = instance.handlers;
                            if ((list == null)) {
                                list = new System.Collections.Generic.List<EventHandler>();
                            }
                            if ((reader.WireType != WireType.String)) {
                                num = reader.FieldNumber;
                                do {
                                    System.Collections.Generic.List<EventHandler> enumValList_handlers = list;
                                    int enumNum = reader.ReadInt32();
                                    switch (enumNum) {
                                        case 1:
                                            to_handlers = NetMessages.EventHandler.LevelRetryRecommended;
                                            break;
                                        case 2:
                                            to_handlers = NetMessages.EventHandler.NoItemsFoundForSpecifiedLocale;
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
                                while (ProtoReader.HasSubValue(WireType.Varint, reader)) {
                                    System.Collections.Generic.List<EventHandler> enumValList_handlers = list;
                                    int enumNum = reader.ReadInt32();
                                    switch (enumNum) {
                                        case 1:
                                            to_handlers = NetMessages.EventHandler.LevelRetryRecommended;
                                            break;
                                        case 2:
                                            to_handlers = NetMessages.EventHandler.NoItemsFoundForSpecifiedLocale;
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

        private static void Write(NetMessages.PostPortalBuyEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostPortalBuyEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostPortalBuyEventRequest), instance.GetType());
            }
            Product val_product = instance.product;
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            Product enumValue_product = val_product;
            switch (enumValue_product) {
                case NetMessages.Product.Source:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case NetMessages.Product.UnityAdsSandbox:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case NetMessages.Product.CashAd:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case NetMessages.Product.UnityAdsFree:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case NetMessages.Product.CashAdFree:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, enumValue_product);
                    break;
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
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
                            Product to_product = default(Product);
                            switch (enumNum) {
                                case 0:
                                    to_product = NetMessages.Product.Source;
                                    break;
                                case 1:
                                    to_product = NetMessages.Product.UnityAdsSandbox;
                                    break;
                                case 2:
                                    to_product = NetMessages.Product.CashAd;
                                    break;
                                case 3:
                                    to_product = NetMessages.Product.UnityAdsFree;
                                    break;
                                case 4:
                                    to_product = NetMessages.Product.CashAdFree;
                                    break;
                                default:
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

        private static void Write(NetMessages.PostPortalEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostPortalEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostPortalEventRequest), instance.GetType());
            }
            PortalEvent val_event = instance.@event;
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            PortalEvent enumValue_event = val_event;
            switch (enumValue_event) {
                case NetMessages.PortalEvent.PortalLoaded:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case NetMessages.PortalEvent.PortalLoadFailed:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, enumValue_event);
                    break;
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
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
                                    to_event = NetMessages.PortalEvent.PortalLoaded;
                                    break;
                                case 1:
                                    to_event = NetMessages.PortalEvent.PortalLoadFailed;
                                    break;
                                default:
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

        private static void Write(NetMessages.PostScoreEventRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostScoreEventRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostScoreEventRequest), instance.GetType());
            }
            int val_score = instance.score;
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(val_score, writer);
            System.Collections.Generic.List<EventHandler> repeated_handlers = instance.handlers;
            if ((repeated_handlers != null)) {
                System.Collections.Generic.List<EventHandler> enumerable_handlers = repeated_handlers;
                foreach (EventHandler element_handlers in enumerable_handlers) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                    EventHandler enumValue_handlers = element_handlers;
                    switch (enumValue_handlers) {
                        case NetMessages.EventHandler.LevelRetryRecommended:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case NetMessages.EventHandler.NoItemsFoundForSpecifiedLocale:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        default:
                            ProtoWriter.ThrowEnumException(writer, enumValue_handlers);
                            break;
                    }
                }
            }
            if (instance.localeSpecified) {
                string val_locale = instance.locale;
                if ((val_locale != null)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val_locale, writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        private static NetMessages.PostScoreEventRequest Read(NetMessages.PostScoreEventRequest instance, ProtoReader reader) {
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
                            System.Collections.Generic.List<EventHandler> list = instance.handlers;
                            if ((list == null)) {
                                list = new System.Collections.Generic.List<EventHandler>();
                            }
                            if ((reader.WireType != WireType.String)) {
                                num = reader.FieldNumber;
                                do {
                                    System.Collections.Generic.List<EventHandler> enumValList_handlers = list;
                                    int enumNum = reader.ReadInt32();
                                    switch (enumNum) {
                                        case 1:
                                            to_handlers = NetMessages.EventHandler.LevelRetryRecommended;
                                            break;
                                        case 2:
                                            to_handlers = NetMessages.EventHandler.NoItemsFoundForSpecifiedLocale;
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
                                while (ProtoReader.HasSubValue(WireType.Varint, reader)) {
                                    System.Collections.Generic.List<EventHandler> enumValList_handlers = list;
                                    int enumNum = reader.ReadInt32();
                                    switch (enumNum) {
                                        case 1:
                                            to_handlers = NetMessages.EventHandler.LevelRetryRecommended;
                                            break;
                                        case 2:
                                            to_handlers = NetMessages.EventHandler.NoItemsFoundForSpecifiedLocale;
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
                            string val_locale = reader.ReadString();
                            if ((val_locale != null)) {
                                instance.locale = val_locale;
                            }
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
            if ((instance == null)) {
                NetMessages.PostScoreEventRequest typed_instance = new NetMessages.PostScoreEventRequest();
                ProtoReader.NoteObject(typed_instance, reader);
                instance = typed_instance;
            }
            return instance;
        }
        
        private static void Write(NetMessages.PostScoreRequest instance, ProtoWriter writer) {
            if ((instance.GetType() != typeof(NetMessages.PostScoreRequest))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PostScoreRequest), instance.GetType());
            }
            uint val_location = instance.location;
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteUInt32(val_location, writer);
            uint val_score = instance.score;
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteUInt32(val_score, writer);
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
