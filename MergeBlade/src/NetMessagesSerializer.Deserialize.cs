/*
 * Turns protobuf-net reads into typed objects for a fixed set of message types. Deserialize takes
 * an integer type key, an existing instance or null, and a ProtoReader on the data, and hands them
 * to the Read overload for the type that key selects. Most types are cast straight from value and
 * passed on. Sixteen types go instead through small ReadX helpers, which pass default(T) to Read
 * when value is null. Keys 0 to 202 are all handled with no gaps, and any other key gives null.
 */
using System;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Does no setup, so an instance is ready for Deserialize as soon as it is built.
		/// </summary>
		public NetMessagesSerializer()
		{
		}

		/// <summary>
		/// Overrides TypeModel's keyed deserialization hook. key selects the target type, value is
		/// an instance to read into or null, and source is the reader to consume. The result is
		/// whatever the chosen Read returns, typed as object. If value is non-null but holds a
		/// different type from the one its case casts to, the cast throws InvalidCastException
		/// before source is touched.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
		{
			// Each case number binds one key to one type, so these numbers must agree with the
			// keys this model gives out for the same types. If one side is renumbered without the
			// other, data of one type is handed to the Read for another.
			switch (key)
			{
			// Any key not listed below, including negative ones, lands here and returns null
			// rather than throwing, and source is left unread. Example: key 203 returns null
			// immediately, so a caller sees an unknown key only as a null result.
			default:
				return null;
			
				
			// Plain message types are handled by casting value straight to the target type.
			// Example: key 0 with value null passes a null AccountTokenRegisterRequest reference
			// to Read, because casting null to a class type does not throw.
			case 0:
				return Read((NetMessages.AccountTokenRegisterRequest) value, source);
				
			case 1:
				return Read((NetMessages.AccountTokenRegisterResponse) value, source);
				
			case 2:
				return Read((NetMessages.AmpAcknowledgeMatchResultRequest) value, source);
				
			case 3:
				return Read((NetMessages.AmpAcknowledgeMatchResultResponse) value, source);
				
			case 4:
				return Read((NetMessages.AmpConversation) value, source);
				
			case 5:
				return Read((NetMessages.AmpGame) value, source);
				
			case 6:
				return Read((NetMessages.AmpGetMatchesRequest) value, source);
				
			case 7:
				return Read((NetMessages.AmpGetMatchesResponse) value, source);
				
			case 8:
				return Read((NetMessages.AmpMatch) value, source);
				
			case 9:
				return Read((NetMessages.AmpMessage) value, source);
				
			case 10:
				return Read((NetMessages.AmpQuickMatchRequest) value, source);
				
			case 11:
				return Read((NetMessages.AmpQuickMatchResponse) value, source);
				
			case 12:
				return Read((NetMessages.AmpQuickMatchTicket) value, source);
				
			case 13:
				return Read((NetMessages.AmpRegisterPlayerRequest) value, source);
				
			case 14:
				return Read((NetMessages.AmpRegisterPlayerResponse) value, source);
				
			case 15:
				return Read((NetMessages.AmpSendMessageRequest) value, source);
				
			case 16:
				return Read((NetMessages.AmpSendMessageResponse) value, source);
				
			case 17:
				return Read((NetMessages.AmpTokenMatchAcceptanceRequest) value, source);
				
			case 18:
				return Read((NetMessages.AmpTokenMatchAcceptanceResponse) value, source);
				
			case 19:
				return Read((NetMessages.AmpTokenMatchChallengeRequest) value, source);
				
			case 20:
				return Read((NetMessages.AmpTokenMatchChallengeResponse) value, source);
				
			case 21:
				return Read((NetMessages.AmpTokenMatchRejectionRequest) value, source);
				
			case 22:
				return Read((NetMessages.AmpTokenMatchRejectionResponse) value, source);
				
			case 23:
				return Read((NetMessages.AmpTokenMatchTicket) value, source);
				
			case 24:
				return Read((NetMessages.AmpUpdateGameProgressRequest) value, source);
				
			case 25:
				return Read((NetMessages.AmpUpdateGameProgressResponse) value, source);
				
			case 26:
				return Read((NetMessages.AnswerInvitationRequest) value, source);
				
			case 27:
				return Read((NetMessages.AnswerInvitationResponse) value, source);
				
			case 28:
				return Read((NetMessages.Authenticate) value, source);
				
			case 29:
				return Read((NetMessages.AuthorizeFacebookAccountRequest) value, source);
				
			case 30:
				return Read((NetMessages.AuthorizeFacebookAccountResponse) value, source);
				
			case 31:
				return Read((NetMessages.AuthorizeTwitterAccountRequest) value, source);
				
			case 32:
				return Read((NetMessages.AuthorizeTwitterAccountResponse) value, source);
				
			case 33:
				return Read((NetMessages.BeginFacebookPublicationRequest) value, source);
				
			case 34:
				return Read((NetMessages.BeginFacebookPublicationResponse) value, source);
				
			case 35:
				return Read((NetMessages.BoolAttribute) value, source);
				
			case 36:
				return Read((NetMessages.CancelDownloadRequest) value, source);
				
			case 37:
				return Read((NetMessages.CancelDownloadResponse) value, source);
				
			case 38:
				return Read((NetMessages.ClientInfo) value, source);
				
			case 39:
				return Read((NetMessages.CoinBalanceRequest) value, source);
				
			case 40:
				return Read((NetMessages.CoinBalanceResponse) value, source);
				
			case 41:
				return Read((NetMessages.CoinConfirmTransactionRequest) value, source);
				
			case 42:
				return Read((NetMessages.CoinConfirmTransactionResponse) value, source);
				
			case 43:
				return Read((NetMessages.CoinDepositRequest) value, source);
				
			case 44:
				return Read((NetMessages.CoinDepositResponse) value, source);
				
			case 45:
				return Read((NetMessages.CoinSetRequest) value, source);
				
			case 46:
				return Read((NetMessages.CoinSetResponse) value, source);
				
			case 47:
				return Read((NetMessages.CoinWithdrawRequest) value, source);
				
			case 48:
				return Read((NetMessages.CoinWithdrawResponse) value, source);
				
			case 49:
				return Read((NetMessages.CreateAccountRequest) value, source);
				
			case 50:
				return Read((NetMessages.CreateAccountResponse) value, source);
				
			case 51:
				return Read((NetMessages.CreateInvitationRequest) value, source);
				
			case 52:
				return Read((NetMessages.CreateInvitationResponse) value, source);
				
			case 53:
				return Read((NetMessages.DissolveGroupRequest) value, source);
				
			case 54:
				return Read((NetMessages.DissolveGroupResponse) value, source);
				
			case 55:
				return Read((NetMessages.DownloadResourceRequest) value, source);
				
			case 56:
				// A type nested in DownloadResourceRequest takes the key right after its
				// container, which moves DownloadResourceResponse to 57. This case goes through
				// ReadAuthorizationType instead of a direct cast, so a null value does not reach a
				// cast.
				return ReadAuthorizationType(value, source);
				
			case 57:
				return Read((NetMessages.DownloadResourceResponse) value, source);
				
			case 58:
				return Read((NetMessages.EndFacebookPublicationRequest) value, source);
				
			case 59:
				return Read((NetMessages.EndFacebookPublicationResponse) value, source);
				
			case 60:
				// EventHandler is not nested, but it still needs the null guard, so it is also
				// routed through a helper. In name order it falls between
				// EndFacebookPublicationResponse and FloatAttribute.
				return ReadEventHandler(value, source);
				
			case 61:
				return Read((NetMessages.FloatAttribute) value, source);
				
			case 62:
				return Read((NetMessages.ForeignCreateAccountResponse) value, source);
				
			case 63:
				return Read((NetMessages.ForeignLoginResponse) value, source);
				
			case 64:
				return Read((NetMessages.ForgetFacebookAuthorizationRequest) value, source);
				
			case 65:
				return Read((NetMessages.ForgetFacebookAuthorizationResponse) value, source);
				
			case 66:
				return Read((NetMessages.ForgetTwitterAuthorizationRequest) value, source);
				
			case 67:
				return Read((NetMessages.ForgetTwitterAuthorizationResponse) value, source);
				
			case 68:
				return Read((NetMessages.GetAllMyGroupsAndMembersRequest) value, source);
				
			case 69:
				return Read((NetMessages.GetFacebookConnectInformationRequest) value, source);
				
			case 70:
				return Read((NetMessages.GetFacebookConnectInformationResponse) value, source);
				
			case 71:
				return Read((NetMessages.GetGroupMembersRequest) value, source);
				
			case 72:
				return Read((NetMessages.GetGroupMembersResponse) value, source);
				
			case 73:
				return Read((NetMessages.GetMyGroupsRequest) value, source);
				
			case 74:
				return Read((NetMessages.GetMyGroupsResponse) value, source);
				
			case 75:
				return Read((NetMessages.GetMyRatingCountsByFilterRequest) value, source);
				
			case 76:
				// Keys 76 to 78 are three types nested in GetMyRatingCountsByFilterRequest. They
				// sit between the request at 75 and its response at 79, and each goes through its
				// own helper rather than a cast.
				return ReadMyRatingCountsFilterType(value, source);
				
			case 77:
				return ReadMyRatingCountsKeyType(value, source);
				
			case 78:
				return ReadMyRatingCountsOrderType(value, source);
				
			case 79:
				return Read((NetMessages.GetMyRatingCountsByFilterResponse) value, source);
				
			case 80:
				return Read((NetMessages.GetMyRatingCountsByIdRequest) value, source);
				
			case 81:
				return Read((NetMessages.GetMyRatingCountsByIdResponse) value, source);
				
			case 82:
				return Read((NetMessages.GetRatingCountSumsRequest) value, source);
				
			case 83:
				return Read((NetMessages.GetRatingCountSumsResponse) value, source);
				
			case 84:
				return Read((NetMessages.GetRatingsByFilterRequest) value, source);
				
			case 85:
				// The same layout repeats for GetRatingsByFilterRequest: its filter, key and order
				// types take 85 to 87, each through a helper, and the response follows at 88.
				return ReadRatingsFilterType(value, source);
				
			case 86:
				return ReadRatingsKeyType(value, source);
				
			case 87:
				return ReadRatingsOrderType(value, source);
				
			case 88:
				return Read((NetMessages.GetRatingsByFilterResponse) value, source);
				
			case 89:
				return Read((NetMessages.GetRatingsByIdRequest) value, source);
				
			case 90:
				return Read((NetMessages.GetRatingsByIdResponse) value, source);
				
			case 91:
				return Read((NetMessages.GetResourceLatestVersionRequest) value, source);
				
			case 92:
				return Read((NetMessages.GetResourceLatestVersionResponse) value, source);
				
			case 93:
				return Read((NetMessages.GetResourceMetadataRequest) value, source);
				
			case 94:
				return Read((NetMessages.GetResourceMetadataResponse) value, source);
				
			case 95:
				return Read((NetMessages.GetRouteRequest) value, source);
				
			case 96:
				return Read((NetMessages.GetRouteResponse) value, source);
				
			case 97:
				return Read((NetMessages.GetServerVersionRequest) value, source);
				
			case 98:
				return Read((NetMessages.GetServerVersionResponse) value, source);
				
			case 99:
				return Read((NetMessages.GetTickerRequest) value, source);
				
			case 100:
				return Read((NetMessages.GetTickerResponse) value, source);
				
			case 101:
				return Read((NetMessages.GetUserNameRequest) value, source);
				
			case 102:
				return Read((NetMessages.GetUserNameResponse) value, source);
				
			case 103:
				return Read((NetMessages.Group) value, source);
				
			case 104:
				return Read((NetMessages.GroupMember) value, source);
				
			case 105:
				return Read((NetMessages.Header) value, source);
				
			case 106:
				return Read((NetMessages.IntAttribute) value, source);
				
			case 107:
				return Read((NetMessages.LeaderboardRequest) value, source);
				
			case 108:
				// LeaderboardRequest's two nested filter types take 108 and 109, through
				// ReadPlayerFilter and ReadTimeFilter. They come before LeaderboardResponse at
				// 110.
				return ReadPlayerFilter(value, source);
				
			case 109:
				return ReadTimeFilter(value, source);
				
			case 110:
				return Read((NetMessages.LeaderboardResponse) value, source);
				
			case 111:
				// Entry and PlayerEntry, nested in LeaderboardResponse, are cast directly like the
				// plain message types. Unlike the nested types at 108 and 109, they have no null
				// guard.
				return Read((NetMessages.LeaderboardResponse.Entry) value, source);
				
			case 112:
				return Read((NetMessages.LeaderboardResponse.PlayerEntry) value, source);
				
			case 113:
				return Read((NetMessages.LoginRequest) value, source);
				
			case 114:
				return Read((NetMessages.LoginResponse) value, source);
				
			case 115:
				return Read((NetMessages.LogoutRequest) value, source);
				
			case 116:
				return Read((NetMessages.LogoutResponse) value, source);
				
			case 117:
				return Read((NetMessages.Map) value, source);
				
			case 118:
				return Read((NetMessages.MapAttribute) value, source);
				
			case 119:
				return Read((NetMessages.MultiplayerCoordEvent) value, source);
				
			case 120:
				return Read((NetMessages.NotificationAddFeedbackRequest) value, source);
				
			case 121:
				return Read((NetMessages.NotificationAddFeedbackResponse) value, source);
				
			case 122:
				return Read((NetMessages.NotificationAddSchedulesRequest) value, source);
				
			case 123:
				return Read((NetMessages.NotificationAddSchedulesResponse) value, source);
				
			case 124:
				// NotificationChannel goes through a helper. It sits between the add-schedules and
				// delete-schedules pairs.
				return ReadNotificationChannel(value, source);
				
			case 125:
				return Read((NetMessages.NotificationDeleteSchedulesRequest) value, source);
				
			case 126:
				return Read((NetMessages.NotificationDeleteSchedulesResponse) value, source);
				
			case 127:
				return Read((NetMessages.NotificationGetSchedulesRequest) value, source);
				
			case 128:
				return Read((NetMessages.NotificationGetSchedulesResponse) value, source);
				
			case 129:
				return Read((NetMessages.NotificationSchedule) value, source);
				
			case 130:
				return Read((NetMessages.NotificationSetCategorySwitchRequest) value, source);
				
			case 131:
				return Read((NetMessages.NotificationSetCategorySwitchResponse) value, source);
				
			case 132:
				return Read((NetMessages.Ping) value, source);
				
			case 133:
				// PlatformType is routed through its helper, so a null value becomes
				// default(PlatformType) before reading.
				return ReadPlatformType(value, source);
				
			case 134:
				return Read((NetMessages.PMCreateAccountRequest) value, source);
				
			case 135:
				return Read((NetMessages.PMGetNameRequest) value, source);
				
			case 136:
				return Read((NetMessages.PMGetNameResponse) value, source);
				
			case 137:
				return Read((NetMessages.PMLoginRequest) value, source);
				
			case 138:
				// PortalEvent uses a helper even though its neighbours, such as PostEventResponse
				// at 139, are cast directly.
				return ReadPortalEvent(value, source);
				
			case 139:
				return Read((NetMessages.PostEventResponse) value, source);
				
			case 140:
				return Read((NetMessages.PostFirstLaunchEventRequest) value, source);
				
			case 141:
				return Read((NetMessages.PostLevelEventRequest) value, source);
				
			case 142:
				return Read((NetMessages.PostPortalBuyEventRequest) value, source);
				
			case 143:
				return Read((NetMessages.PostPortalEventRequest) value, source);
				
			case 144:
				return Read((NetMessages.PostScoreEventRequest) value, source);
				
			case 145:
				return Read((NetMessages.PostScoreRequest) value, source);
				
			case 146:
				return Read((NetMessages.PostScoreResponse) value, source);
				
			case 147:
				return Read((NetMessages.PostStatusEventRequest) value, source);
				
			case 148:
				// Product is the only guarded type among the post-event and rating cases around
				// it.
				return ReadProduct(value, source);
				
			case 149:
				return Read((NetMessages.Rating) value, source);
				
			case 150:
				return Read((NetMessages.RatingCount) value, source);
				
			case 151:
				return Read((NetMessages.RatingLabel) value, source);
				
			case 152:
				return Read((NetMessages.RepositoryGetDataRequest) value, source);
				
			case 153:
				return Read((NetMessages.RepositoryGetDataResponse) value, source);
				
			case 154:
				return Read((NetMessages.RepositoryGetRawDataRequest) value, source);
				
			case 155:
				return Read((NetMessages.RepositoryGetRawDataResponse) value, source);
				
			case 156:
				return Read((NetMessages.RepositoryInitDefaultRequest) value, source);
				
			case 157:
				return Read((NetMessages.RepositoryInitDefaultResponse) value, source);
				
			case 158:
				return Read((NetMessages.RepositorySetDataRequest) value, source);
				
			case 159:
				return Read((NetMessages.RepositorySetDataResponse) value, source);
				
			case 160:
				return Read((NetMessages.RepositorySetRawDataRequest) value, source);
				
			case 161:
				return Read((NetMessages.RepositorySetRawDataResponse) value, source);
				
			case 162:
				return Read((NetMessages.Server) value, source);
				
			case 163:
				return Read((NetMessages.SetFacebookAccountRequest) value, source);
				
			case 164:
				return Read((NetMessages.SetFacebookAccountResponse) value, source);
				
			case 165:
				return Read((NetMessages.SetUserNameRequest) value, source);
				
			case 166:
				return Read((NetMessages.SetUserNameResponse) value, source);
				
			case 167:
				// Status goes through ReadStatus. A null value therefore never reaches a direct
				// cast to Status.
				return ReadStatus(value, source);
				
			case 168:
				return Read((NetMessages.StringAttribute) value, source);
				
			case 169:
				return Read((NetMessages.SubmitRatingCountsRequest) value, source);
				
			case 170:
				return Read((NetMessages.SubmitRatingCountsResponse) value, source);
				
			case 171:
				return Read((NetMessages.SubmittedCount) value, source);
				
			case 172:
				return Read((NetMessages.TournamentAddRecordRequest) value, source);
				
			case 173:
				return Read((NetMessages.TournamentAddRecordResponse) value, source);
				
			case 174:
				return Read((NetMessages.TournamentConfigRequest) value, source);
				
			case 175:
				return Read((NetMessages.TournamentConfigResponse) value, source);
				
			case 176:
				return Read((NetMessages.TournamentConfirmResultsRequest) value, source);
				
			case 177:
				return Read((NetMessages.TournamentConfirmResultsResponse) value, source);
				
			case 178:
				return Read((NetMessages.TournamentEmailRequest) value, source);
				
			case 179:
				return Read((NetMessages.TournamentEmailResponse) value, source);
				
			case 180:
				return Read((NetMessages.TournamentEnterRequest) value, source);
				
			case 181:
				return Read((NetMessages.TournamentEnterResponse) value, source);
				
			case 182:
				return Read((NetMessages.TournamentGetLeaderboardRequest) value, source);
				
			case 183:
				return Read((NetMessages.TournamentGetLeaderboardResponse) value, source);
				
			case 184:
				return Read((NetMessages.TournamentGetMyRecordRequest) value, source);
				
			case 185:
				return Read((NetMessages.TournamentGetMyRecordResponse) value, source);
				
			case 186:
				return Read((NetMessages.TournamentGetPreviousRequest) value, source);
				
			case 187:
				return Read((NetMessages.TournamentGetPreviousResponse) value, source);
				
			case 188:
				return Read((NetMessages.TournamentGetResultsRequest) value, source);
				
			case 189:
				return Read((NetMessages.TournamentGetResultsResponse) value, source);
				
			case 190:
				return Read((NetMessages.TournamentGetSchedulesRequest) value, source);
				
			case 191:
				return Read((NetMessages.TournamentGetSchedulesResponse) value, source);
				
			case 192:
				return Read((NetMessages.TournamentGetWinnersRequest) value, source);
				
			case 193:
				return Read((NetMessages.TournamentGetWinnersResponse) value, source);
				
			case 194:
				return Read((NetMessages.TournamentRecord) value, source);
				
			case 195:
				return Read((NetMessages.TournamentResult) value, source);
				
			case 196:
				return Read((NetMessages.TournamentSchedule) value, source);
				
			case 197:
				// TournamentStatus is the last of the sixteen guarded types. The remaining
				// tournament message types around it are cast directly.
				return ReadTournamentStatus(value, source);
				
			case 198:
				return Read((NetMessages.Uuid) value, source);
				
			case 199:
				return Read((NetMessages.ValidateReceiptRequest) value, source);
				
			case 200:
				return Read((NetMessages.ValidateReceiptResponse) value, source);
				
			case 201:
				return Read((NetMessages.WithdrawInvitationRequest) value, source);
				
			case 202:
				// Key 202 is the highest case, so any larger key reaches the default branch and
				// returns null.
				return Read((NetMessages.WithdrawInvitationResponse) value, source);
				
			}
		}

		/// <summary>
		/// If value is null, the cast is skipped and Read gets
		/// default(DownloadResourceRequest.AuthorizationType). Casting null straight to a value
		/// type would throw NullReferenceException, and this test avoids that. Example: with value
		/// null, Read(default(...), source) runs. With a boxed AuthorizationType, the value is
		/// unboxed and passed unchanged. Either result comes back typed as object.
		/// </summary>
		internal static object ReadAuthorizationType(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.DownloadResourceRequest.AuthorizationType)value, source) : Read(default(NetMessages.DownloadResourceRequest.AuthorizationType), source);
		}
		/// <summary>
		/// The same guard applies to EventHandler. A non-null value must hold exactly an
		/// EventHandler, or the cast throws InvalidCastException before anything is read.
		/// </summary>
		internal static object ReadEventHandler(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.EventHandler)value, source) : Read(default(NetMessages.EventHandler), source);
		}
		/// <summary>
		/// Serves key 76. With value null, reading starts from the default FilterType of
		/// GetMyRatingCountsByFilterRequest; otherwise it starts from the unboxed value.
		/// </summary>
		internal static object ReadMyRatingCountsFilterType(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.GetMyRatingCountsByFilterRequest.FilterType)value, source) : Read(default(NetMessages.GetMyRatingCountsByFilterRequest.FilterType), source);
		}
		/// <summary>
		/// Serves key 77, for the KeyType nested in GetMyRatingCountsByFilterRequest. This is a
		/// different type from GetRatingsByFilterRequest.KeyType at key 86, so a boxed value of one
		/// fails the other's cast.
		/// </summary>
		internal static object ReadMyRatingCountsKeyType(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.GetMyRatingCountsByFilterRequest.KeyType)value, source) : Read(default(NetMessages.GetMyRatingCountsByFilterRequest.KeyType), source);
		}
		/// <summary>
		/// Serves key 78, the OrderType of GetMyRatingCountsByFilterRequest. Null and non-null
		/// input are handled exactly as in the two helpers above.
		/// </summary>
		internal static object ReadMyRatingCountsOrderType(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.GetMyRatingCountsByFilterRequest.OrderType)value, source) : Read(default(NetMessages.GetMyRatingCountsByFilterRequest.OrderType), source);
		}
		/// <summary>
		/// Serves key 85. Only GetRatingsByFilterRequest.FilterType is accepted. A value of the
		/// same-named type from GetMyRatingCountsByFilterRequest throws InvalidCastException.
		/// </summary>
		internal static object ReadRatingsFilterType(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.GetRatingsByFilterRequest.FilterType)value, source) : Read(default(NetMessages.GetRatingsByFilterRequest.FilterType), source);
		}
		/// <summary>
		/// Serves key 86. Example: value null calls
		/// Read(default(GetRatingsByFilterRequest.KeyType), source). A boxed KeyType is unboxed and
		/// read from as is.
		/// </summary>
		internal static object ReadRatingsKeyType(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.GetRatingsByFilterRequest.KeyType)value, source) : Read(default(NetMessages.GetRatingsByFilterRequest.KeyType), source);
		}
		/// <summary>
		/// Serves key 87, the last of the three GetRatingsByFilterRequest nested types. It uses the
		/// same null-to-default rule.
		/// </summary>
		internal static object ReadRatingsOrderType(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.GetRatingsByFilterRequest.OrderType)value, source) : Read(default(NetMessages.GetRatingsByFilterRequest.OrderType), source);
		}
		/// <summary>
		/// Serves key 108. value must be a LeaderboardRequest.PlayerFilter or null, and null is
		/// replaced by the type's default before Read runs.
		/// </summary>
		internal static object ReadPlayerFilter(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.LeaderboardRequest.PlayerFilter)value, source) : Read(default(NetMessages.LeaderboardRequest.PlayerFilter), source);
		}
		/// <summary>
		/// Serves key 109, the second LeaderboardRequest filter. It follows the same rule as
		/// ReadPlayerFilter with TimeFilter as the type.
		/// </summary>
		internal static object ReadTimeFilter(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.LeaderboardRequest.TimeFilter)value, source) : Read(default(NetMessages.LeaderboardRequest.TimeFilter), source);
		}
		/// <summary>
		/// Serves key 124. A null value reads from default(NotificationChannel), and any non-null
		/// value is unboxed to NotificationChannel first.
		/// </summary>
		internal static object ReadNotificationChannel(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.NotificationChannel)value, source) : Read(default(NetMessages.NotificationChannel), source);
		}
		/// <summary>
		/// Serves key 133. The conditional expression evaluates only one Read call, chosen by the
		/// null test, so source is consumed once.
		/// </summary>
		internal static object ReadPlatformType(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.PlatformType)value, source) : Read(default(NetMessages.PlatformType), source);
		}
		/// <summary>
		/// Serves key 138 for PortalEvent. It uses the same null guard and unboxing as the other
		/// helpers.
		/// </summary>
		internal static object ReadPortalEvent(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.PortalEvent)value, source) : Read(default(NetMessages.PortalEvent), source);
		}
		/// <summary>
		/// Serves key 148. A null value becomes default(Product). A value holding any other type
		/// throws InvalidCastException.
		/// </summary>
		internal static object ReadProduct(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.Product)value, source) : Read(default(NetMessages.Product), source);
		}
		/// <summary>
		/// Serves key 167. It reads into the unboxed Status when value is non-null, and from
		/// default(Status) otherwise.
		/// </summary>
		internal static object ReadStatus(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.Status)value, source) : Read(default(NetMessages.Status), source);
		}
		/// <summary>
		/// Serves key 197, the last helper. A null value becomes default(TournamentStatus) before
		/// Read, and the result comes back to Deserialize as object.
		/// </summary>
		internal static object ReadTournamentStatus(object value, ProtoBuf.ProtoReader source)
		{
			return value != null ? Read((NetMessages.TournamentStatus)value, source) : Read(default(NetMessages.TournamentStatus), source);
		}
	}
}
