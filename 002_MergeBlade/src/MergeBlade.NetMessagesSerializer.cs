namespace Merge.Blade {
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes an AmpTokenMatchChallengeRequest from the reader and merges it into
        /// object_identity, which may be null. The instance is created only when the first field
        /// header arrives. Field 1 is token, field 2 is max_progress and field 3 is client_data.
        /// Any other field number is kept as extension data instead of being dropped.
        /// </summary>
        private static NetMessages.AmpTokenMatchChallengeRequest Read(NetMessages.AmpTokenMatchChallengeRequest object_identity, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if (num != 1) {
                }
                else {
                    // The instance is created only once a field is actually present, and this
                    // check repeats in every branch because any field may come first. The branches
                    // must stay in step: whichever one runs first is the one that builds the
                    // object.
                    if (object.ReferenceEquals((object_identity), (null))) {
                        NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                        // Registers the new instance with the reader before any nested item is
                        // read. The reader's object tracking therefore already knows it while its
                        // children are being decoded.
                        ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                        object_identity = container_local;
                    }
                    // The existing token, if any, is passed in so the nested message is merged
                    // into it rather than replacing it. A second field 1 on the wire therefore
                    // updates the same Uuid.
                    NetMessages.Uuid member_local = object_identity.token;
                    // StartSubItem and EndSubItem must always be paired. The token returned here
                    // is what ties the end to this start, so no read may be skipped between them.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.Uuid value_local = Read(member_local, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // A null result leaves any token already on the instance untouched.
                    if (!object.ReferenceEquals((value_local), (null))) {
                        object_identity.token = value_local;
                    }
                    continue;
                }
                if (num != 2) {
                }
                else {
                    if (object.ReferenceEquals((object_identity), (null))) {
                        NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                        ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                        object_identity = container_local;
                    }
                    // If field 2 appears more than once, the last value read wins. No specified
                    // flag is kept for this field, unlike client_data.
                    uint value_local = reader.ReadUInt32();
                    object_identity.max_progress = value_local;
                    continue;
                }
                if (num != 3) {
                }
                else {
                    if (object.ReferenceEquals((object_identity), (null))) {
                        NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                        ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                        object_identity = container_local;
                    }
                    // AppendBytes adds the payload to whatever client_data already holds instead
                    // of replacing it. For example, two field-3 entries of 2 and 3 bytes give a
                    // 5-byte client_data.
                    byte[] value_local = ProtoBuf.ProtoReader.AppendBytes((object_identity.client_data), reader);
                    if (value_local != null) {
                        object_identity.client_data = value_local;
                    }
                    // Set whenever field 3 is present on the wire, whatever its length. A
                    // zero-length payload therefore still marks client_data as specified.
                    object_identity.client_dataSpecified = true;
                    continue;
                }
                // An unknown field still needs an instance, because the extension data is stored
                // on the object itself.
                if (object.ReferenceEquals((object_identity), (null))) {
                    NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                    ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                    object_identity = container_local;
                }
                // Unknown fields are kept rather than skipped so that writing this object later
                // can emit them again. This means fields from a peer with a wider schema survive a
                // read and write round trip.
                reader.AppendExtensionData(object_identity);
            }
            // An empty message, or one with no fields at all, still yields a fresh default
            // instance. This method therefore never returns null.
            if (object.ReferenceEquals((object_identity), (null))) {
                NetMessages.AmpTokenMatchChallengeRequest container_local = new NetMessages.AmpTokenMatchChallengeRequest();
                ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                object_identity = container_local;
            }
            return ((NetMessages.AmpTokenMatchChallengeRequest)(object_identity));
        }
        /// <summary>
        /// Encodes an AmpTokenMatchChallengeResponse. It writes status as field 1, then match as
        /// field 2 when present, then any kept extension data.
        /// </summary>
        private static void Write(NetMessages.AmpTokenMatchChallengeResponse object_identity, ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted, and a derived type throws before anything is
            // written. This writer knows only this type's fields, so a subtype's extra members
            // would otherwise be silently lost.
            if ((((object)(object_identity)).GetType()) != typeof(NetMessages.AmpTokenMatchChallengeResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchChallengeResponse), ((object)(object_identity)).GetType());
            }
            // Status is always written, including Status_Ok. The field is never omitted as a
            // default, so the peer always receives an explicit status.
            NetMessages.Status value_local = (object_identity.status);
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            // The mapping goes by enum member to a fixed wire number, not by the member's
            // underlying value. The wire numbers therefore stay as listed here even if the enum's
            // own values differ. Any new Status member must get a case here and in the matching
            // Read, or it will throw.
            switch (((int)(value_local))) {
                case ((int)(NetMessages.Status.Status_Ok)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_GraphError)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TransactionAlreadyProcessed)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountProblem)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_FraudSuspicion)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), writer);
                    break;
                // Wire numbers 5 to 8 and 10 have no member in this table. The Read method rejects
                // them for the same reason.
                case ((int)(NetMessages.Status.Status_Canceled)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_FeatureNotApprovedRules)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_FeatureNotApprovedLegal)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AmountsDontAdd)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountBalanceTooLowForAction)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountDoesNotExist)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountCreationDenied)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountUpdateDenied)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountClosingDenied)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountLocked)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_LegalIssue)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_MaximumBalanceReached)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(21)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_BalanceAccountDoesNotExist)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(22)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_CurrencyNotSupportedOnAccount)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(23)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountAlreadyActive)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(24)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_CurrencyIsNotCompatibleWithBank)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(25)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_CurrencyHasNoExchangeRate)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(26)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountOwnershipMismatch)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(27)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DeviceOwnershipMismatch)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(28)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TemporaryLockoutViolation)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(29)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TokenMustBeVerified)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(30)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_InputNameRequired)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(31)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_InputDobRequired)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(32)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_InputCountryRequired)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(33)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TermsAndConditionsNotAccepted)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(34)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_MatchEntryNotFound)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(35)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_FollowEntryNotFound)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(36)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_MatchEntryBelongsToWrongDevice)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(37)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TransactionReferenceIdAlreadyProcessed)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(38)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DestinationCashAccountInactive)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(39)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DestinationCashAccountClosed)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(40)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DestinationCashAccountSuspended)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(41)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DestinationCashAccountBlocked)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(42)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountQueryConditionsInconsistent)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(43)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_ServiceUnavailable)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(44)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_SessionExpired)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(45)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountDeviceMismatch)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(46)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_ProfanityExist)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(47)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_PotentialFraud)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(48)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DuplicateTransaction)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(49)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_InvalidChecksum)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(50)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_EncryptionError)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(51)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TransactionIdentifierNotFound)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(52)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_ApprovalCodeNotFound)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(53)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_UserNotEligible)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(54)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_UserNotRegistered)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(55)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_InsufficientBalance)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(56)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountLimitReached)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(57)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_MessageFormatNotValid)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(58)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_SystemFailure)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(59)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_BankWillingButNotAbleToRespond)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(60)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_FeatureNotApproved)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(61)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_MandatoryFieldNotProvided)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(62)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_InvalidFieldValue)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(63)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialMaxCountReached)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(64)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialMaxCountPerCategoryReached)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(65)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialLengthTooLong)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(66)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialLengthTooShort)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(67)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialInvalidCharacters)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(68)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialContentsNotAllowed)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(69)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialContentsRepetitious)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(70)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialContentsAreSequential)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(71)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialContentsTooSimple)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(72)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialLastNUsed)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(73)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialBlacklisted)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(74)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialExpirationTooShort)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(75)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialExpirationTooLong)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(76)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialUseLimitTooSmall)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(77)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialUseLimitTooLarge)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(78)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCredentialMaxAcceptableFailedAttemptsInvalid)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(79)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsContentInvalidForCategory)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(80)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCategoryIneligibleForLockout)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(81)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_TmsCategoryCannotBeEnabled)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(82)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_OptInOut)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(83)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_ClientReportingError)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(84)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_ServerReportingError)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(85)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DebitAmountNegative)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(86)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DebitCashBackNotSpecified)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(87)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DebitTotalAmountDoesNotMatch)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(88)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DebitCashBackAmountNotSupported)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(89)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DebitCashBackAmountExceeded)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(90)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DebitAmountTooSmall)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(91)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_DebitAmountTooLarge)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(92)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_ChecksumCouldNotBeCalculated)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(93)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountAlreadyRegistered)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(94)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_OtpInvalid)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(95)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_OktaNotApproved)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(96)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_OtpEmailClientError)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(97)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_OtpEmailServerError)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(98)), writer);
                    break;
                // Wire number 99 has no member in this table and is rejected on read.
                case ((int)(NetMessages.Status.Status_AccountPendingVerification)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(100)), writer);
                    break;
                case ((int)(NetMessages.Status.Status_AccountTypeUpgradeRequired)):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(101)), writer);
                    break;
                default:
                    // A Status value without a case above throws here. The field-1 header has
                    // already been written at this point, so the output is incomplete when this
                    // happens.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, (value_local));
                    break;
            }
            // match is optional, and field 2 is left out entirely when it is null.
            NetMessages.AmpMatch member_local = object_identity.match;
            if (member_local == null) {
            }
            else {
                // WireType.String is the length-prefixed wire type, which nested messages use as
                // well as strings and bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // Must be paired with the EndSubItem below, which closes the length-prefixed block
                // opened here.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(member_local, writer);
                Write(member_local, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data kept by a previous read is written after the known fields, so unknown
            // fields survive a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(object_identity)), writer);
        }
        /// <summary>
        /// Decodes an AmpTokenMatchChallengeResponse and merges it into object_identity, which may
        /// be null. Field 1 is status and field 2 is match. Any other field number is kept as
        /// extension data.
        /// </summary>
        private static NetMessages.AmpTokenMatchChallengeResponse Read(NetMessages.AmpTokenMatchChallengeResponse object_identity, ProtoBuf.ProtoReader reader) {
            // Declared outside the loop, but it is only copied to the instance after a successful
            // decode of field 1. If field 1 never appears, status keeps whatever value the
            // instance already held.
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
                    // The raw value is read as a signed 32-bit integer. A negative or unlisted
                    // number falls through to the default case.
                    int raw_local = reader.ReadInt32();
                    // This is the inverse of the table in Write and must list exactly the same
                    // pairs. A number mapped on one side but not the other would be written fine
                    // and then rejected on read, or the other way round.
                    switch (((int)(raw_local))) {
                        case ((int)(0)):
                            value_local = (NetMessages.Status.Status_Ok);
                            break;
                        case ((int)(1)):
                            value_local = (NetMessages.Status.Status_GraphError);
                            break;
                        case ((int)(2)):
                            value_local = (NetMessages.Status.Status_TransactionAlreadyProcessed);
                            break;
                        case ((int)(3)):
                            value_local = (NetMessages.Status.Status_AccountProblem);
                            break;
                        case ((int)(4)):
                            value_local = (NetMessages.Status.Status_FraudSuspicion);
                            break;
                        case ((int)(9)):
                            value_local = (NetMessages.Status.Status_Canceled);
                            break;
                        case ((int)(11)):
                            value_local = (NetMessages.Status.Status_FeatureNotApprovedRules);
                            break;
                        case ((int)(12)):
                            value_local = (NetMessages.Status.Status_FeatureNotApprovedLegal);
                            break;
                        case ((int)(13)):
                            value_local = (NetMessages.Status.Status_AmountsDontAdd);
                            break;
                        case ((int)(14)):
                            value_local = (NetMessages.Status.Status_AccountBalanceTooLowForAction);
                            break;
                        case ((int)(15)):
                            value_local = (NetMessages.Status.Status_AccountDoesNotExist);
                            break;
                        case ((int)(16)):
                            value_local = (NetMessages.Status.Status_AccountCreationDenied);
                            break;
                        case ((int)(17)):
                            value_local = (NetMessages.Status.Status_AccountUpdateDenied);
                            break;
                        case ((int)(18)):
                            value_local = (NetMessages.Status.Status_AccountClosingDenied);
                            break;
                        case ((int)(19)):
                            value_local = (NetMessages.Status.Status_AccountLocked);
                            break;
                        case ((int)(20)):
                            value_local = (NetMessages.Status.Status_LegalIssue);
                            break;
                        case ((int)(21)):
                            value_local = (NetMessages.Status.Status_MaximumBalanceReached);
                            break;
                        case ((int)(22)):
                            value_local = (NetMessages.Status.Status_BalanceAccountDoesNotExist);
                            break;
                        case ((int)(23)):
                            value_local = (NetMessages.Status.Status_CurrencyNotSupportedOnAccount);
                            break;
                        case ((int)(24)):
                            value_local = (NetMessages.Status.Status_AccountAlreadyActive);
                            break;
                        case ((int)(25)):
                            value_local = (NetMessages.Status.Status_CurrencyIsNotCompatibleWithBank);
                            break;
                        case ((int)(26)):
                            value_local = (NetMessages.Status.Status_CurrencyHasNoExchangeRate);
                            break;
                        case ((int)(27)):
                            value_local = (NetMessages.Status.Status_AccountOwnershipMismatch);
                            break;
                        case ((int)(28)):
                            value_local = (NetMessages.Status.Status_DeviceOwnershipMismatch);
                            break;
                        case ((int)(29)):
                            value_local = (NetMessages.Status.Status_TemporaryLockoutViolation);
                            break;
                        case ((int)(30)):
                            value_local = (NetMessages.Status.Status_TokenMustBeVerified);
                            break;
                        case ((int)(31)):
                            value_local = (NetMessages.Status.Status_InputNameRequired);
                            break;
                        case ((int)(32)):
                            value_local = (NetMessages.Status.Status_InputDobRequired);
                            break;
                        case ((int)(33)):
                            value_local = (NetMessages.Status.Status_InputCountryRequired);
                            break;
                        case ((int)(34)):
                            value_local = (NetMessages.Status.Status_TermsAndConditionsNotAccepted);
                            break;
                        case ((int)(35)):
                            value_local = (NetMessages.Status.Status_MatchEntryNotFound);
                            break;
                        case ((int)(36)):
                            value_local = (NetMessages.Status.Status_FollowEntryNotFound);
                            break;
                        case ((int)(37)):
                            value_local = (NetMessages.Status.Status_MatchEntryBelongsToWrongDevice);
                            break;
                        case ((int)(38)):
                            value_local = (NetMessages.Status.Status_TransactionReferenceIdAlreadyProcessed);
                            break;
                        case ((int)(39)):
                            value_local = (NetMessages.Status.Status_DestinationCashAccountInactive);
                            break;
                        case ((int)(40)):
                            value_local = (NetMessages.Status.Status_DestinationCashAccountClosed);
                            break;
                        case ((int)(41)):
                            value_local = (NetMessages.Status.Status_DestinationCashAccountSuspended);
                            break;
                        case ((int)(42)):
                            value_local = (NetMessages.Status.Status_DestinationCashAccountBlocked);
                            break;
                        case ((int)(43)):
                            value_local = (NetMessages.Status.Status_AccountQueryConditionsInconsistent);
                            break;
                        case ((int)(44)):
                            value_local = (NetMessages.Status.Status_ServiceUnavailable);
                            break;
                        case ((int)(45)):
                            value_local = (NetMessages.Status.Status_SessionExpired);
                            break;
                        case ((int)(46)):
                            value_local = (NetMessages.Status.Status_AccountDeviceMismatch);
                            break;
                        case ((int)(47)):
                            value_local = (NetMessages.Status.Status_ProfanityExist);
                            break;
                        case ((int)(48)):
                            value_local = (NetMessages.Status.Status_PotentialFraud);
                            break;
                        case ((int)(49)):
                            value_local = (NetMessages.Status.Status_DuplicateTransaction);
                            break;
                        case ((int)(50)):
                            value_local = (NetMessages.Status.Status_InvalidChecksum);
                            break;
                        case ((int)(51)):
                            value_local = (NetMessages.Status.Status_EncryptionError);
                            break;
                        case ((int)(52)):
                            value_local = (NetMessages.Status.Status_TransactionIdentifierNotFound);
                            break;
                        case ((int)(53)):
                            value_local = (NetMessages.Status.Status_ApprovalCodeNotFound);
                            break;
                        case ((int)(54)):
                            value_local = (NetMessages.Status.Status_UserNotEligible);
                            break;
                        case ((int)(55)):
                            value_local = (NetMessages.Status.Status_UserNotRegistered);
                            break;
                        case ((int)(56)):
                            value_local = (NetMessages.Status.Status_InsufficientBalance);
                            break;
                        case ((int)(57)):
                            value_local = (NetMessages.Status.Status_AccountLimitReached);
                            break;
                        case ((int)(58)):
                            value_local = (NetMessages.Status.Status_MessageFormatNotValid);
                            break;
                        case ((int)(59)):
                            value_local = (NetMessages.Status.Status_SystemFailure);
                            break;
                        case ((int)(60)):
                            value_local = (NetMessages.Status.Status_BankWillingButNotAbleToRespond);
                            break;
                        case ((int)(61)):
                            value_local = (NetMessages.Status.Status_FeatureNotApproved);
                            break;
                        case ((int)(62)):
                            value_local = (NetMessages.Status.Status_MandatoryFieldNotProvided);
                            break;
                        case ((int)(63)):
                            value_local = (NetMessages.Status.Status_InvalidFieldValue);
                            break;
                        case ((int)(64)):
                            value_local = (NetMessages.Status.Status_TmsCredentialMaxCountReached);
                            break;
                        case ((int)(65)):
                            value_local = (NetMessages.Status.Status_TmsCredentialMaxCountPerCategoryReached);
                            break;
                        case ((int)(66)):
                            value_local = (NetMessages.Status.Status_TmsCredentialLengthTooLong);
                            break;
                        case ((int)(67)):
                            value_local = (NetMessages.Status.Status_TmsCredentialLengthTooShort);
                            break;
                        case ((int)(68)):
                            value_local = (NetMessages.Status.Status_TmsCredentialInvalidCharacters);
                            break;
                        case ((int)(69)):
                            value_local = (NetMessages.Status.Status_TmsCredentialContentsNotAllowed);
                            break;
                        case ((int)(70)):
                            value_local = (NetMessages.Status.Status_TmsCredentialContentsRepetitious);
                            break;
                        case ((int)(71)):
                            value_local = (NetMessages.Status.Status_TmsCredentialContentsAreSequential);
                            break;
                        case ((int)(72)):
                            value_local = (NetMessages.Status.Status_TmsCredentialContentsTooSimple);
                            break;
                        case ((int)(73)):
                            value_local = (NetMessages.Status.Status_TmsCredentialLastNUsed);
                            break;
                        case ((int)(74)):
                            value_local = (NetMessages.Status.Status_TmsCredentialBlacklisted);
                            break;
                        case ((int)(75)):
                            value_local = (NetMessages.Status.Status_TmsCredentialExpirationTooShort);
                            break;
                        case ((int)(76)):
                            value_local = (NetMessages.Status.Status_TmsCredentialExpirationTooLong);
                            break;
                        case ((int)(77)):
                            value_local = (NetMessages.Status.Status_TmsCredentialUseLimitTooSmall);
                            break;
                        case ((int)(78)):
                            value_local = (NetMessages.Status.Status_TmsCredentialUseLimitTooLarge);
                            break;
                        case ((int)(79)):
                            value_local = (NetMessages.Status.Status_TmsCredentialMaxAcceptableFailedAttemptsInvalid);
                            break;
                        case ((int)(80)):
                            value_local = (NetMessages.Status.Status_TmsContentInvalidForCategory);
                            break;
                        case ((int)(81)):
                            value_local = (NetMessages.Status.Status_TmsCategoryIneligibleForLockout);
                            break;
                        case ((int)(82)):
                            value_local = (NetMessages.Status.Status_TmsCategoryCannotBeEnabled);
                            break;
                        case ((int)(83)):
                            value_local = (NetMessages.Status.Status_OptInOut);
                            break;
                        case ((int)(84)):
                            value_local = (NetMessages.Status.Status_ClientReportingError);
                            break;
                        case ((int)(85)):
                            value_local = (NetMessages.Status.Status_ServerReportingError);
                            break;
                        case ((int)(86)):
                            value_local = (NetMessages.Status.Status_DebitAmountNegative);
                            break;
                        case ((int)(87)):
                            value_local = (NetMessages.Status.Status_DebitCashBackNotSpecified);
                            break;
                        case ((int)(88)):
                            value_local = (NetMessages.Status.Status_DebitTotalAmountDoesNotMatch);
                            break;
                        case ((int)(89)):
                            value_local = (NetMessages.Status.Status_DebitCashBackAmountNotSupported);
                            break;
                        case ((int)(90)):
                            value_local = (NetMessages.Status.Status_DebitCashBackAmountExceeded);
                            break;
                        case ((int)(91)):
                            value_local = (NetMessages.Status.Status_DebitAmountTooSmall);
                            break;
                        case ((int)(92)):
                            value_local = (NetMessages.Status.Status_DebitAmountTooLarge);
                            break;
                        case ((int)(93)):
                            value_local = (NetMessages.Status.Status_ChecksumCouldNotBeCalculated);
                            break;
                        case ((int)(94)):
                            value_local = (NetMessages.Status.Status_AccountAlreadyRegistered);
                            break;
                        case ((int)(95)):
                            value_local = (NetMessages.Status.Status_OtpInvalid);
                            break;
                        case ((int)(96)):
                            value_local = (NetMessages.Status.Status_OktaNotApproved);
                            break;
                        case ((int)(97)):
                            value_local = (NetMessages.Status.Status_OtpEmailClientError);
                            break;
                        case ((int)(98)):
                            value_local = (NetMessages.Status.Status_OtpEmailServerError);
                            break;
                        case ((int)(100)):
                            value_local = (NetMessages.Status.Status_AccountPendingVerification);
                            break;
                        case ((int)(101)):
                            value_local = (NetMessages.Status.Status_AccountTypeUpgradeRequired);
                            break;
                        default:
                            // An unrecognised status number rejects the whole message instead of
                            // being kept as unknown data. This covers 5 to 8, 10 and 99, and any
                            // number a peer adds later. The assignment below is never reached with
                            // an undecoded value.
                            reader.ThrowEnumException(typeof(NetMessages.Status), raw_local);
                            break;
                    }
                    NetMessages.Status enum_local = (value_local);
                    // If field 1 appears more than once, the last decoded status wins.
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
                    // The existing match, if any, is passed in so the nested message is merged
                    // into it rather than replacing it.
                    NetMessages.AmpMatch member_local = object_identity.match;
                    // Must be paired with EndSubItem. The token is what binds the end to this
                    // start.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    NetMessages.AmpMatch match_value_local = Read(member_local, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // A null result leaves any match already on the instance untouched.
                    if (!object.ReferenceEquals((match_value_local), (null))) {
                        object_identity.match = match_value_local;
                    }
                    continue;
                }
                // An unknown field still needs an instance, because the extension data is stored
                // on the object itself.
                if (object.ReferenceEquals((object_identity), (null))) {
                    NetMessages.AmpTokenMatchChallengeResponse container_local = new NetMessages.AmpTokenMatchChallengeResponse();
                    ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                    object_identity = container_local;
                }
                reader.AppendExtensionData(object_identity);
            }
            // An empty message still yields a fresh default instance, so the result is never null.
            if (object.ReferenceEquals((object_identity), (null))) {
                NetMessages.AmpTokenMatchChallengeResponse container_local = new NetMessages.AmpTokenMatchChallengeResponse();
                ProtoBuf.ProtoReader.NoteObject((object)container_local, reader);
                object_identity = container_local;
            }
            return ((NetMessages.AmpTokenMatchChallengeResponse)(object_identity));
        }
        /// <summary>
        /// Encodes an AmpTokenMatchRejectionRequest. It writes token as field 1 when present,
        /// followed by any kept extension data.
        /// </summary>
        private static void Write(NetMessages.AmpTokenMatchRejectionRequest object_identity, ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted. A derived type throws before any bytes are written.
            if ((((object)(object_identity)).GetType()) != typeof(NetMessages.AmpTokenMatchRejectionRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.AmpTokenMatchRejectionRequest), ((object)(object_identity)).GetType());
            }
            // token is optional, and field 1 is left out entirely when it is null. A request with
            // no token and no extension data is written as an empty message.
            NetMessages.Uuid member_local = object_identity.token;
            if (member_local == null) {
            }
            else {
                // Field 1 is sent length-prefixed because Uuid is a nested message.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(member_local, writer);
                Write(member_local, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data from an earlier read is written after the known field, so unknown
            // fields survive a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(object_identity)), writer);
        }
    }
}
