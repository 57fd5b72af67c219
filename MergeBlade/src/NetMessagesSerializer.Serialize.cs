/*
 * Dispatches protobuf-net serialization of a boxed object to a type-specific writer, as the
 * Serialize override of a precompiled TypeModel. The base model turns a value's runtime type into
 * an integer key and passes that key here, together with the value and the output ProtoWriter. The
 * switch maps each key from 0x00 to 0xca to one message type, casts the object to it, and calls
 * the Write overload of this class that matches that type. No state is kept between calls, so the
 * method is purely a key-to-type table, and that table must agree with the numbering used wherever
 * keys are assigned to types.
 */
using System;
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;



namespace Merge.Blade
{
  public sealed partial class NetMessagesSerializer : TypeModel
  {
    /// <summary>
    /// The protobuf-net model machinery calls this with the key it resolved for the value's type.
    /// So tag is that key, not a protobuf field number, and value is the object to encode. The
    /// method touches writer only through the selected Write call and returns nothing.
    /// </summary>
    protected override void Serialize(Int32 tag, Object value, ProtoWriter writer)
    {
      // Keys run contiguously from 0x00 to 0xca, one type each, ordered alphabetically by type
      // name, with nested types following their declaring type. There is no default branch: a key
      // outside the listed cases falls through the switch, nothing is written and no exception is
      // raised. A missing case therefore shows up as absent output rather than as an error.
      switch(tag)
      {
        // Each case pairs a cast with a Write call. The cast fixes the argument's static type, so
        // C# overload resolution binds Write to the overload for exactly that type at compile
        // time; without the cast, the call would not reach the type-specific overload. If value is
        // not of the cast type at run time, the cast throws InvalidCastException before anything
        // is written, so key and value must come from the same type lookup.
        case 0x00:
          Write((NetMessages.AccountTokenRegisterRequest)value, writer); break;
        case 0x01:
          Write((NetMessages.AccountTokenRegisterResponse)value, writer); break;
        case 0x02:
          Write((NetMessages.AmpAcknowledgeMatchResultRequest)value, writer); break;
        case 0x03:
          Write((NetMessages.AmpAcknowledgeMatchResultResponse)value, writer); break;
        case 0x04:
          Write((NetMessages.AmpConversation)value, writer); break;
        case 0x05:
          Write((NetMessages.AmpGame)value, writer); break;
        case 0x06:
          Write((NetMessages.AmpGetMatchesRequest)value, writer); break;
        case 0x07:
          Write((NetMessages.AmpGetMatchesResponse)value, writer); break;
        case 0x08:
          Write((NetMessages.AmpMatch)value, writer); break;
        case 0x09:
          Write((NetMessages.AmpMessage)value, writer); break;
        // Keys are written in hexadecimal, so 0x0a is key 10: a value whose type resolved to 10 is
        // cast to AmpQuickMatchRequest and written through that type's overload. Inserting a type
        // into the middle of the list would shift every later key by one, so any renumbering here
        // must change together with the key assignment.
        case 0x0a:
          Write((NetMessages.AmpQuickMatchRequest)value, writer); break;
        case 0x0b:
          Write((NetMessages.AmpQuickMatchResponse)value, writer); break;
        case 0x0c:
          Write((NetMessages.AmpQuickMatchTicket)value, writer); break;
        case 0x0d:
          Write((NetMessages.AmpRegisterPlayerRequest)value, writer); break;
        case 0x0e:
          Write((NetMessages.AmpRegisterPlayerResponse)value, writer); break;
        case 0x0f:
          Write((NetMessages.AmpSendMessageRequest)value, writer); break;
        case 0x10:
          Write((NetMessages.AmpSendMessageResponse)value, writer); break;
        case 0x11:
          Write((NetMessages.AmpTokenMatchAcceptanceRequest)value, writer); break;
        case 0x12:
          Write((NetMessages.AmpTokenMatchAcceptanceResponse)value, writer); break;
        case 0x13:
          Write((NetMessages.AmpTokenMatchChallengeRequest)value, writer); break;
        case 0x14:
          Write((NetMessages.AmpTokenMatchChallengeResponse)value, writer); break;
        case 0x15:
          Write((NetMessages.AmpTokenMatchRejectionRequest)value, writer); break;
        case 0x16:
          Write((NetMessages.AmpTokenMatchRejectionResponse)value, writer); break;
        case 0x17:
          Write((NetMessages.AmpTokenMatchTicket)value, writer); break;
        case 0x18:
          Write((NetMessages.AmpUpdateGameProgressRequest)value, writer); break;
        case 0x19:
          Write((NetMessages.AmpUpdateGameProgressResponse)value, writer); break;
        case 0x1a:
          Write((NetMessages.AnswerInvitationRequest)value, writer); break;
        case 0x1b:
          Write((NetMessages.AnswerInvitationResponse)value, writer); break;
        case 0x1c:
          Write((NetMessages.Authenticate)value, writer); break;
        case 0x1d:
          Write((NetMessages.AuthorizeFacebookAccountRequest)value, writer); break;
        case 0x1e:
          Write((NetMessages.AuthorizeFacebookAccountResponse)value, writer); break;
        case 0x1f:
          Write((NetMessages.AuthorizeTwitterAccountRequest)value, writer); break;
        case 0x20:
          Write((NetMessages.AuthorizeTwitterAccountResponse)value, writer); break;
        case 0x21:
          Write((NetMessages.BeginFacebookPublicationRequest)value, writer); break;
        case 0x22:
          Write((NetMessages.BeginFacebookPublicationResponse)value, writer); break;
        case 0x23:
          Write((NetMessages.BoolAttribute)value, writer); break;
        case 0x24:
          Write((NetMessages.CancelDownloadRequest)value, writer); break;
        case 0x25:
          Write((NetMessages.CancelDownloadResponse)value, writer); break;
        case 0x26:
          Write((NetMessages.ClientInfo)value, writer); break;
        case 0x27:
          Write((NetMessages.CoinBalanceRequest)value, writer); break;
        case 0x28:
          Write((NetMessages.CoinBalanceResponse)value, writer); break;
        case 0x29:
          Write((NetMessages.CoinConfirmTransactionRequest)value, writer); break;
        case 0x2a:
          Write((NetMessages.CoinConfirmTransactionResponse)value, writer); break;
        case 0x2b:
          Write((NetMessages.CoinDepositRequest)value, writer); break;
        case 0x2c:
          Write((NetMessages.CoinDepositResponse)value, writer); break;
        case 0x2d:
          Write((NetMessages.CoinSetRequest)value, writer); break;
        case 0x2e:
          Write((NetMessages.CoinSetResponse)value, writer); break;
        case 0x2f:
          Write((NetMessages.CoinWithdrawRequest)value, writer); break;
        case 0x30:
          Write((NetMessages.CoinWithdrawResponse)value, writer); break;
        case 0x31:
          Write((NetMessages.CreateAccountRequest)value, writer); break;
        case 0x32:
          Write((NetMessages.CreateAccountResponse)value, writer); break;
        case 0x33:
          Write((NetMessages.CreateInvitationRequest)value, writer); break;
        case 0x34:
          Write((NetMessages.CreateInvitationResponse)value, writer); break;
        case 0x35:
          Write((NetMessages.DissolveGroupRequest)value, writer); break;
        case 0x36:
          Write((NetMessages.DissolveGroupResponse)value, writer); break;
        case 0x37:
          Write((NetMessages.DownloadResourceRequest)value, writer); break;
        // Nested types get keys of their own. Here AuthorizationType inside
        // DownloadResourceRequest has 0x38 = 56, straight after its declaring type's 0x37 = 55. It
        // is dispatched like a top-level message, with its own Write overload, and the qualified
        // name in the cast is what ties the key to this particular nested type.
        case 0x38:
          Write((NetMessages.DownloadResourceRequest.AuthorizationType)value, writer); break;
        case 0x39:
          Write((NetMessages.DownloadResourceResponse)value, writer); break;
        case 0x3a:
          Write((NetMessages.EndFacebookPublicationRequest)value, writer); break;
        case 0x3b:
          Write((NetMessages.EndFacebookPublicationResponse)value, writer); break;
        case 0x3c:
          Write((NetMessages.EventHandler)value, writer); break;
        case 0x3d:
          Write((NetMessages.FloatAttribute)value, writer); break;
        case 0x3e:
          Write((NetMessages.ForeignCreateAccountResponse)value, writer); break;
        case 0x3f:
          Write((NetMessages.ForeignLoginResponse)value, writer); break;
        case 0x40:
          Write((NetMessages.ForgetFacebookAuthorizationRequest)value, writer); break;
        case 0x41:
          Write((NetMessages.ForgetFacebookAuthorizationResponse)value, writer); break;
        case 0x42:
          Write((NetMessages.ForgetTwitterAuthorizationRequest)value, writer); break;
        case 0x43:
          Write((NetMessages.ForgetTwitterAuthorizationResponse)value, writer); break;
        // GetAllMyGroupsAndMembersRequest at 0x44 has no response beside it: 0x45 is a different
        // request. ForeignCreateAccountResponse and ForeignLoginResponse earlier likewise stand
        // without requests. Each case is independent, so a request's key says nothing about any
        // response's key; pairs can only be found by name, not by arithmetic on keys.
        case 0x44:
          Write((NetMessages.GetAllMyGroupsAndMembersRequest)value, writer); break;
        case 0x45:
          Write((NetMessages.GetFacebookConnectInformationRequest)value, writer); break;
        case 0x46:
          Write((NetMessages.GetFacebookConnectInformationResponse)value, writer); break;
        case 0x47:
          Write((NetMessages.GetGroupMembersRequest)value, writer); break;
        case 0x48:
          Write((NetMessages.GetGroupMembersResponse)value, writer); break;
        case 0x49:
          Write((NetMessages.GetMyGroupsRequest)value, writer); break;
        case 0x4a:
          Write((NetMessages.GetMyGroupsResponse)value, writer); break;
        case 0x4b:
          Write((NetMessages.GetMyRatingCountsByFilterRequest)value, writer); break;
        // Three nested types of GetMyRatingCountsByFilterRequest take keys 0x4c to 0x4e (76 to
        // 78). Their simple names, FilterType, KeyType and OrderType, reappear under
        // GetRatingsByFilterRequest at 0x55 to 0x57 (85 to 87). The qualified name in each cast
        // keeps the two sets apart; swapping them would make the cast throw for a correctly keyed
        // value.
        case 0x4c:
          Write((NetMessages.GetMyRatingCountsByFilterRequest.FilterType)value, writer); break;
        case 0x4d:
          Write((NetMessages.GetMyRatingCountsByFilterRequest.KeyType)value, writer); break;
        case 0x4e:
          Write((NetMessages.GetMyRatingCountsByFilterRequest.OrderType)value, writer); break;
        case 0x4f:
          Write((NetMessages.GetMyRatingCountsByFilterResponse)value, writer); break;
        case 0x50:
          Write((NetMessages.GetMyRatingCountsByIdRequest)value, writer); break;
        case 0x51:
          Write((NetMessages.GetMyRatingCountsByIdResponse)value, writer); break;
        case 0x52:
          Write((NetMessages.GetRatingCountSumsRequest)value, writer); break;
        case 0x53:
          Write((NetMessages.GetRatingCountSumsResponse)value, writer); break;
        case 0x54:
          Write((NetMessages.GetRatingsByFilterRequest)value, writer); break;
        case 0x55:
          Write((NetMessages.GetRatingsByFilterRequest.FilterType)value, writer); break;
        case 0x56:
          Write((NetMessages.GetRatingsByFilterRequest.KeyType)value, writer); break;
        case 0x57:
          Write((NetMessages.GetRatingsByFilterRequest.OrderType)value, writer); break;
        case 0x58:
          Write((NetMessages.GetRatingsByFilterResponse)value, writer); break;
        case 0x59:
          Write((NetMessages.GetRatingsByIdRequest)value, writer); break;
        case 0x5a:
          Write((NetMessages.GetRatingsByIdResponse)value, writer); break;
        case 0x5b:
          Write((NetMessages.GetResourceLatestVersionRequest)value, writer); break;
        case 0x5c:
          Write((NetMessages.GetResourceLatestVersionResponse)value, writer); break;
        case 0x5d:
          Write((NetMessages.GetResourceMetadataRequest)value, writer); break;
        case 0x5e:
          Write((NetMessages.GetResourceMetadataResponse)value, writer); break;
        case 0x5f:
          Write((NetMessages.GetRouteRequest)value, writer); break;
        case 0x60:
          Write((NetMessages.GetRouteResponse)value, writer); break;
        case 0x61:
          Write((NetMessages.GetServerVersionRequest)value, writer); break;
        case 0x62:
          Write((NetMessages.GetServerVersionResponse)value, writer); break;
        case 0x63:
          Write((NetMessages.GetTickerRequest)value, writer); break;
        case 0x64:
          Write((NetMessages.GetTickerResponse)value, writer); break;
        case 0x65:
          Write((NetMessages.GetUserNameRequest)value, writer); break;
        case 0x66:
          Write((NetMessages.GetUserNameResponse)value, writer); break;
        case 0x67:
          Write((NetMessages.Group)value, writer); break;
        case 0x68:
          Write((NetMessages.GroupMember)value, writer); break;
        case 0x69:
          Write((NetMessages.Header)value, writer); break;
        case 0x6a:
          Write((NetMessages.IntAttribute)value, writer); break;
        case 0x6b:
          Write((NetMessages.LeaderboardRequest)value, writer); break;
        // LeaderboardRequest at 0x6b is followed by its nested PlayerFilter and TimeFilter at 0x6c
        // and 0x6d. LeaderboardResponse at 0x6e is likewise followed by its nested Entry and
        // PlayerEntry at 0x6f and 0x70. This is the same parent-then-children order seen elsewhere
        // in the table.
        case 0x6c:
          Write((NetMessages.LeaderboardRequest.PlayerFilter)value, writer); break;
        case 0x6d:
          Write((NetMessages.LeaderboardRequest.TimeFilter)value, writer); break;
        case 0x6e:
          Write((NetMessages.LeaderboardResponse)value, writer); break;
        case 0x6f:
          Write((NetMessages.LeaderboardResponse.Entry)value, writer); break;
        case 0x70:
          Write((NetMessages.LeaderboardResponse.PlayerEntry)value, writer); break;
        case 0x71:
          Write((NetMessages.LoginRequest)value, writer); break;
        case 0x72:
          Write((NetMessages.LoginResponse)value, writer); break;
        case 0x73:
          Write((NetMessages.LogoutRequest)value, writer); break;
        case 0x74:
          Write((NetMessages.LogoutResponse)value, writer); break;
        case 0x75:
          Write((NetMessages.Map)value, writer); break;
        case 0x76:
          Write((NetMessages.MapAttribute)value, writer); break;
        case 0x77:
          Write((NetMessages.MultiplayerCoordEvent)value, writer); break;
        case 0x78:
          Write((NetMessages.NotificationAddFeedbackRequest)value, writer); break;
        case 0x79:
          Write((NetMessages.NotificationAddFeedbackResponse)value, writer); break;
        case 0x7a:
          Write((NetMessages.NotificationAddSchedulesRequest)value, writer); break;
        case 0x7b:
          Write((NetMessages.NotificationAddSchedulesResponse)value, writer); break;
        case 0x7c:
          Write((NetMessages.NotificationChannel)value, writer); break;
        case 0x7d:
          Write((NetMessages.NotificationDeleteSchedulesRequest)value, writer); break;
        case 0x7e:
          Write((NetMessages.NotificationDeleteSchedulesResponse)value, writer); break;
        case 0x7f:
          Write((NetMessages.NotificationGetSchedulesRequest)value, writer); break;
        // Keys are full Int32 values, so crossing from 0x7f to 0x80 (127 to 128) needs no special
        // handling. The hex spelling is only notation for the same contiguous run.
        case 0x80:
          Write((NetMessages.NotificationGetSchedulesResponse)value, writer); break;
        case 0x81:
          Write((NetMessages.NotificationSchedule)value, writer); break;
        case 0x82:
          Write((NetMessages.NotificationSetCategorySwitchRequest)value, writer); break;
        case 0x83:
          Write((NetMessages.NotificationSetCategorySwitchResponse)value, writer); break;
        case 0x84:
          Write((NetMessages.Ping)value, writer); break;
        // The ordering here ignores letter case. PlatformType at 0x85 comes before
        // PMCreateAccountRequest at 0x86, although an ordinal comparison would put the capital M
        // of PM ahead of the lowercase l. The table's sequence therefore follows a
        // case-insensitive name comparison.
        case 0x85:
          Write((NetMessages.PlatformType)value, writer); break;
        case 0x86:
          Write((NetMessages.PMCreateAccountRequest)value, writer); break;
        case 0x87:
          Write((NetMessages.PMGetNameRequest)value, writer); break;
        case 0x88:
          Write((NetMessages.PMGetNameResponse)value, writer); break;
        case 0x89:
          Write((NetMessages.PMLoginRequest)value, writer); break;
        case 0x8a:
          Write((NetMessages.PortalEvent)value, writer); break;
        case 0x8b:
          Write((NetMessages.PostEventResponse)value, writer); break;
        case 0x8c:
          Write((NetMessages.PostFirstLaunchEventRequest)value, writer); break;
        case 0x8d:
          Write((NetMessages.PostLevelEventRequest)value, writer); break;
        case 0x8e:
          Write((NetMessages.PostPortalBuyEventRequest)value, writer); break;
        case 0x8f:
          Write((NetMessages.PostPortalEventRequest)value, writer); break;
        case 0x90:
          Write((NetMessages.PostScoreEventRequest)value, writer); break;
        case 0x91:
          Write((NetMessages.PostScoreRequest)value, writer); break;
        case 0x92:
          Write((NetMessages.PostScoreResponse)value, writer); break;
        case 0x93:
          Write((NetMessages.PostStatusEventRequest)value, writer); break;
        case 0x94:
          Write((NetMessages.Product)value, writer); break;
        case 0x95:
          Write((NetMessages.Rating)value, writer); break;
        case 0x96:
          Write((NetMessages.RatingCount)value, writer); break;
        case 0x97:
          Write((NetMessages.RatingLabel)value, writer); break;
        case 0x98:
          Write((NetMessages.RepositoryGetDataRequest)value, writer); break;
        case 0x99:
          Write((NetMessages.RepositoryGetDataResponse)value, writer); break;
        case 0x9a:
          Write((NetMessages.RepositoryGetRawDataRequest)value, writer); break;
        case 0x9b:
          Write((NetMessages.RepositoryGetRawDataResponse)value, writer); break;
        case 0x9c:
          Write((NetMessages.RepositoryInitDefaultRequest)value, writer); break;
        case 0x9d:
          Write((NetMessages.RepositoryInitDefaultResponse)value, writer); break;
        case 0x9e:
          Write((NetMessages.RepositorySetDataRequest)value, writer); break;
        case 0x9f:
          Write((NetMessages.RepositorySetDataResponse)value, writer); break;
        // Many operations appear as a Request and Response pair on consecutive keys, for example
        // RepositorySetRawDataRequest at 0xa0 and its response at 0xa1. Both are separate types
        // with separate Write overloads, so serializing one never writes the other.
        case 0xa0:
          Write((NetMessages.RepositorySetRawDataRequest)value, writer); break;
        case 0xa1:
          Write((NetMessages.RepositorySetRawDataResponse)value, writer); break;
        case 0xa2:
          Write((NetMessages.Server)value, writer); break;
        case 0xa3:
          Write((NetMessages.SetFacebookAccountRequest)value, writer); break;
        case 0xa4:
          Write((NetMessages.SetFacebookAccountResponse)value, writer); break;
        case 0xa5:
          Write((NetMessages.SetUserNameRequest)value, writer); break;
        case 0xa6:
          Write((NetMessages.SetUserNameResponse)value, writer); break;
        case 0xa7:
          Write((NetMessages.Status)value, writer); break;
        case 0xa8:
          Write((NetMessages.StringAttribute)value, writer); break;
        case 0xa9:
          Write((NetMessages.SubmitRatingCountsRequest)value, writer); break;
        case 0xaa:
          Write((NetMessages.SubmitRatingCountsResponse)value, writer); break;
        case 0xab:
          Write((NetMessages.SubmittedCount)value, writer); break;
        case 0xac:
          Write((NetMessages.TournamentAddRecordRequest)value, writer); break;
        case 0xad:
          Write((NetMessages.TournamentAddRecordResponse)value, writer); break;
        case 0xae:
          Write((NetMessages.TournamentConfigRequest)value, writer); break;
        case 0xaf:
          Write((NetMessages.TournamentConfigResponse)value, writer); break;
        case 0xb0:
          Write((NetMessages.TournamentConfirmResultsRequest)value, writer); break;
        case 0xb1:
          Write((NetMessages.TournamentConfirmResultsResponse)value, writer); break;
        case 0xb2:
          Write((NetMessages.TournamentEmailRequest)value, writer); break;
        case 0xb3:
          Write((NetMessages.TournamentEmailResponse)value, writer); break;
        case 0xb4:
          Write((NetMessages.TournamentEnterRequest)value, writer); break;
        case 0xb5:
          Write((NetMessages.TournamentEnterResponse)value, writer); break;
        case 0xb6:
          Write((NetMessages.TournamentGetLeaderboardRequest)value, writer); break;
        case 0xb7:
          Write((NetMessages.TournamentGetLeaderboardResponse)value, writer); break;
        case 0xb8:
          Write((NetMessages.TournamentGetMyRecordRequest)value, writer); break;
        case 0xb9:
          Write((NetMessages.TournamentGetMyRecordResponse)value, writer); break;
        case 0xba:
          Write((NetMessages.TournamentGetPreviousRequest)value, writer); break;
        case 0xbb:
          Write((NetMessages.TournamentGetPreviousResponse)value, writer); break;
        case 0xbc:
          Write((NetMessages.TournamentGetResultsRequest)value, writer); break;
        case 0xbd:
          Write((NetMessages.TournamentGetResultsResponse)value, writer); break;
        case 0xbe:
          Write((NetMessages.TournamentGetSchedulesRequest)value, writer); break;
        case 0xbf:
          Write((NetMessages.TournamentGetSchedulesResponse)value, writer); break;
        case 0xc0:
          Write((NetMessages.TournamentGetWinnersRequest)value, writer); break;
        case 0xc1:
          Write((NetMessages.TournamentGetWinnersResponse)value, writer); break;
        case 0xc2:
          Write((NetMessages.TournamentRecord)value, writer); break;
        case 0xc3:
          Write((NetMessages.TournamentResult)value, writer); break;
        case 0xc4:
          Write((NetMessages.TournamentSchedule)value, writer); break;
        case 0xc5:
          Write((NetMessages.TournamentStatus)value, writer); break;
        // Supporting types such as Uuid at 0xc6 = 198, like Status, Header and the attribute types
        // earlier, have keys of their own. They go through the same cast-and-Write path as
        // requests and responses, so they can be passed to this method on their own.
        case 0xc6:
          Write((NetMessages.Uuid)value, writer); break;
        case 0xc7:
          Write((NetMessages.ValidateReceiptRequest)value, writer); break;
        case 0xc8:
          Write((NetMessages.ValidateReceiptResponse)value, writer); break;
        case 0xc9:
          Write((NetMessages.WithdrawInvitationRequest)value, writer); break;
        // 0xca = 202 is the highest key, giving 203 keys counted from 0x00. A type added after
        // this point would take 0xcb and needs a matching case here; without one, that key falls
        // through the switch with nothing written.
        case 0xca:
          Write((NetMessages.WithdrawInvitationResponse)value, writer); break;
      }
    }
  }
}
