/*
 * Builds, in the static constructor of the NetMessagesSerializer partial class, a dictionary that
 * maps each type from the NetMessages namespace, including several nested types, to a fixed
 * integer from 0 to 202. The class derives from protobuf-net's TypeModel, and the dictionary ties
 * each of these Types to a small dense number with a single hash lookup instead of reflection. The
 * table is filled once, by the runtime, before the class is first used, and nothing here changes
 * it afterwards. A Type that is not listed gets no number from this table, and a lookup for it
 * finds no entry.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using System.Reflection.Emit;
using ProtoBuf;

namespace Merge.Blade {
	public sealed partial class NetMessagesSerializer : TypeModel {
		
		/// <summary>
		/// The CLR runs a static constructor exactly once and blocks other threads until it
		/// finishes, so the table is complete before any other code in the class can see it. If any
		/// Add throws, for example because the same Type is listed twice, the runtime wraps the
		/// error in a TypeInitializationException. Every later use of NetMessagesSerializer then
		/// throws that same exception, so one bad entry here disables the whole class rather than
		/// one message.
		/// </summary>
		static NetMessagesSerializer() {
			// The capacity of 203 equals the exact number of entries that follow, values 0 through
			// 202, so filling the dictionary never triggers a resize. A count that is too small
			// still works and only costs a rehash. The value that matters for correctness is the
			// number given to each type, not this capacity.
			knownTypes = new Dictionary<Type, int>(203);
			// Numbers start at 0 and go up by one per line with no gaps. Types are listed by name,
			// ignoring case, with nested types directly after the type that contains them. Because
			// the numbers follow list position, inserting a type in the middle renumbers
			// everything after it; adding one just before Header would move Header from 105 to
			// 106. Appending at the end with 203 keeps every existing number the same.
			knownTypes.Add(typeof(NetMessages.AccountTokenRegisterRequest), 0);
			knownTypes.Add(typeof(NetMessages.AccountTokenRegisterResponse), 1);
			knownTypes.Add(typeof(NetMessages.AmpAcknowledgeMatchResultRequest), 2);
			knownTypes.Add(typeof(NetMessages.AmpAcknowledgeMatchResultResponse), 3);
			knownTypes.Add(typeof(NetMessages.AmpConversation), 4);
			knownTypes.Add(typeof(NetMessages.AmpGame), 5);
			knownTypes.Add(typeof(NetMessages.AmpGetMatchesRequest), 6);
			knownTypes.Add(typeof(NetMessages.AmpGetMatchesResponse), 7);
			knownTypes.Add(typeof(NetMessages.AmpMatch), 8);
			knownTypes.Add(typeof(NetMessages.AmpMessage), 9);
			knownTypes.Add(typeof(NetMessages.AmpQuickMatchRequest), 10);
			knownTypes.Add(typeof(NetMessages.AmpQuickMatchResponse), 11);
			knownTypes.Add(typeof(NetMessages.AmpQuickMatchTicket), 12);
			knownTypes.Add(typeof(NetMessages.AmpRegisterPlayerRequest), 13);
			knownTypes.Add(typeof(NetMessages.AmpRegisterPlayerResponse), 14);
			knownTypes.Add(typeof(NetMessages.AmpSendMessageRequest), 15);
			knownTypes.Add(typeof(NetMessages.AmpSendMessageResponse), 16);
			knownTypes.Add(typeof(NetMessages.AmpTokenMatchAcceptanceRequest), 17);
			knownTypes.Add(typeof(NetMessages.AmpTokenMatchAcceptanceResponse), 18);
			knownTypes.Add(typeof(NetMessages.AmpTokenMatchChallengeRequest), 19);
			knownTypes.Add(typeof(NetMessages.AmpTokenMatchChallengeResponse), 20);
			knownTypes.Add(typeof(NetMessages.AmpTokenMatchRejectionRequest), 21);
			knownTypes.Add(typeof(NetMessages.AmpTokenMatchRejectionResponse), 22);
			knownTypes.Add(typeof(NetMessages.AmpTokenMatchTicket), 23);
			knownTypes.Add(typeof(NetMessages.AmpUpdateGameProgressRequest), 24);
			knownTypes.Add(typeof(NetMessages.AmpUpdateGameProgressResponse), 25);
			knownTypes.Add(typeof(NetMessages.AnswerInvitationRequest), 26);
			knownTypes.Add(typeof(NetMessages.AnswerInvitationResponse), 27);
			knownTypes.Add(typeof(NetMessages.Authenticate), 28);
			knownTypes.Add(typeof(NetMessages.AuthorizeFacebookAccountRequest), 29);
			knownTypes.Add(typeof(NetMessages.AuthorizeFacebookAccountResponse), 30);
			knownTypes.Add(typeof(NetMessages.AuthorizeTwitterAccountRequest), 31);
			knownTypes.Add(typeof(NetMessages.AuthorizeTwitterAccountResponse), 32);
			knownTypes.Add(typeof(NetMessages.BeginFacebookPublicationRequest), 33);
			knownTypes.Add(typeof(NetMessages.BeginFacebookPublicationResponse), 34);
			knownTypes.Add(typeof(NetMessages.BoolAttribute), 35);
			knownTypes.Add(typeof(NetMessages.CancelDownloadRequest), 36);
			knownTypes.Add(typeof(NetMessages.CancelDownloadResponse), 37);
			knownTypes.Add(typeof(NetMessages.ClientInfo), 38);
			knownTypes.Add(typeof(NetMessages.CoinBalanceRequest), 39);
			knownTypes.Add(typeof(NetMessages.CoinBalanceResponse), 40);
			knownTypes.Add(typeof(NetMessages.CoinConfirmTransactionRequest), 41);
			knownTypes.Add(typeof(NetMessages.CoinConfirmTransactionResponse), 42);
			knownTypes.Add(typeof(NetMessages.CoinDepositRequest), 43);
			knownTypes.Add(typeof(NetMessages.CoinDepositResponse), 44);
			knownTypes.Add(typeof(NetMessages.CoinSetRequest), 45);
			knownTypes.Add(typeof(NetMessages.CoinSetResponse), 46);
			knownTypes.Add(typeof(NetMessages.CoinWithdrawRequest), 47);
			knownTypes.Add(typeof(NetMessages.CoinWithdrawResponse), 48);
			knownTypes.Add(typeof(NetMessages.CreateAccountRequest), 49);
			knownTypes.Add(typeof(NetMessages.CreateAccountResponse), 50);
			knownTypes.Add(typeof(NetMessages.CreateInvitationRequest), 51);
			knownTypes.Add(typeof(NetMessages.CreateInvitationResponse), 52);
			knownTypes.Add(typeof(NetMessages.DissolveGroupRequest), 53);
			knownTypes.Add(typeof(NetMessages.DissolveGroupResponse), 54);
			knownTypes.Add(typeof(NetMessages.DownloadResourceRequest), 55);
			// A nested type is a separate Type and gets its own entry.
			// DownloadResourceRequest.AuthorizationType takes 56, right after its containing type
			// at 55 and before DownloadResourceResponse at 57.
			knownTypes.Add(typeof(NetMessages.DownloadResourceRequest.AuthorizationType), 56);
			knownTypes.Add(typeof(NetMessages.DownloadResourceResponse), 57);
			knownTypes.Add(typeof(NetMessages.EndFacebookPublicationRequest), 58);
			knownTypes.Add(typeof(NetMessages.EndFacebookPublicationResponse), 59);
			// The full NetMessages qualification matters here. With using System in scope, a bare
			// EventHandler could bind to System.EventHandler instead, which would register the
			// wrong type under 60.
			knownTypes.Add(typeof(NetMessages.EventHandler), 60);
			knownTypes.Add(typeof(NetMessages.FloatAttribute), 61);
			knownTypes.Add(typeof(NetMessages.ForeignCreateAccountResponse), 62);
			knownTypes.Add(typeof(NetMessages.ForeignLoginResponse), 63);
			knownTypes.Add(typeof(NetMessages.ForgetFacebookAuthorizationRequest), 64);
			knownTypes.Add(typeof(NetMessages.ForgetFacebookAuthorizationResponse), 65);
			knownTypes.Add(typeof(NetMessages.ForgetTwitterAuthorizationRequest), 66);
			knownTypes.Add(typeof(NetMessages.ForgetTwitterAuthorizationResponse), 67);
			knownTypes.Add(typeof(NetMessages.GetAllMyGroupsAndMembersRequest), 68);
			knownTypes.Add(typeof(NetMessages.GetFacebookConnectInformationRequest), 69);
			knownTypes.Add(typeof(NetMessages.GetFacebookConnectInformationResponse), 70);
			knownTypes.Add(typeof(NetMessages.GetGroupMembersRequest), 71);
			knownTypes.Add(typeof(NetMessages.GetGroupMembersResponse), 72);
			knownTypes.Add(typeof(NetMessages.GetMyGroupsRequest), 73);
			knownTypes.Add(typeof(NetMessages.GetMyGroupsResponse), 74);
			knownTypes.Add(typeof(NetMessages.GetMyRatingCountsByFilterRequest), 75);
			// The three nested types of this request take 76, 77 and 78. GetRatingsByFilterRequest
			// has nested types with the same simple names, FilterType, KeyType and OrderType, at
			// 85 through 87. They do not collide as dictionary keys, because each nested type is a
			// distinct Type even when the simple names match.
			knownTypes.Add(typeof(NetMessages.GetMyRatingCountsByFilterRequest.FilterType), 76);
			knownTypes.Add(typeof(NetMessages.GetMyRatingCountsByFilterRequest.KeyType), 77);
			knownTypes.Add(typeof(NetMessages.GetMyRatingCountsByFilterRequest.OrderType), 78);
			knownTypes.Add(typeof(NetMessages.GetMyRatingCountsByFilterResponse), 79);
			knownTypes.Add(typeof(NetMessages.GetMyRatingCountsByIdRequest), 80);
			knownTypes.Add(typeof(NetMessages.GetMyRatingCountsByIdResponse), 81);
			knownTypes.Add(typeof(NetMessages.GetRatingCountSumsRequest), 82);
			knownTypes.Add(typeof(NetMessages.GetRatingCountSumsResponse), 83);
			knownTypes.Add(typeof(NetMessages.GetRatingsByFilterRequest), 84);
			knownTypes.Add(typeof(NetMessages.GetRatingsByFilterRequest.FilterType), 85);
			knownTypes.Add(typeof(NetMessages.GetRatingsByFilterRequest.KeyType), 86);
			knownTypes.Add(typeof(NetMessages.GetRatingsByFilterRequest.OrderType), 87);
			knownTypes.Add(typeof(NetMessages.GetRatingsByFilterResponse), 88);
			knownTypes.Add(typeof(NetMessages.GetRatingsByIdRequest), 89);
			knownTypes.Add(typeof(NetMessages.GetRatingsByIdResponse), 90);
			knownTypes.Add(typeof(NetMessages.GetResourceLatestVersionRequest), 91);
			knownTypes.Add(typeof(NetMessages.GetResourceLatestVersionResponse), 92);
			knownTypes.Add(typeof(NetMessages.GetResourceMetadataRequest), 93);
			knownTypes.Add(typeof(NetMessages.GetResourceMetadataResponse), 94);
			knownTypes.Add(typeof(NetMessages.GetRouteRequest), 95);
			knownTypes.Add(typeof(NetMessages.GetRouteResponse), 96);
			knownTypes.Add(typeof(NetMessages.GetServerVersionRequest), 97);
			knownTypes.Add(typeof(NetMessages.GetServerVersionResponse), 98);
			knownTypes.Add(typeof(NetMessages.GetTickerRequest), 99);
			knownTypes.Add(typeof(NetMessages.GetTickerResponse), 100);
			knownTypes.Add(typeof(NetMessages.GetUserNameRequest), 101);
			knownTypes.Add(typeof(NetMessages.GetUserNameResponse), 102);
			knownTypes.Add(typeof(NetMessages.Group), 103);
			knownTypes.Add(typeof(NetMessages.GroupMember), 104);
			knownTypes.Add(typeof(NetMessages.Header), 105);
			knownTypes.Add(typeof(NetMessages.IntAttribute), 106);
			knownTypes.Add(typeof(NetMessages.LeaderboardRequest), 107);
			// LeaderboardRequest (107) is followed by its nested PlayerFilter (108) and TimeFilter
			// (109). LeaderboardResponse (110) is then followed by its own Entry (111) and
			// PlayerEntry (112). This is the nesting rule repeated twice in a row.
			knownTypes.Add(typeof(NetMessages.LeaderboardRequest.PlayerFilter), 108);
			knownTypes.Add(typeof(NetMessages.LeaderboardRequest.TimeFilter), 109);
			knownTypes.Add(typeof(NetMessages.LeaderboardResponse), 110);
			knownTypes.Add(typeof(NetMessages.LeaderboardResponse.Entry), 111);
			knownTypes.Add(typeof(NetMessages.LeaderboardResponse.PlayerEntry), 112);
			knownTypes.Add(typeof(NetMessages.LoginRequest), 113);
			knownTypes.Add(typeof(NetMessages.LoginResponse), 114);
			knownTypes.Add(typeof(NetMessages.LogoutRequest), 115);
			knownTypes.Add(typeof(NetMessages.LogoutResponse), 116);
			knownTypes.Add(typeof(NetMessages.Map), 117);
			knownTypes.Add(typeof(NetMessages.MapAttribute), 118);
			knownTypes.Add(typeof(NetMessages.MultiplayerCoordEvent), 119);
			knownTypes.Add(typeof(NetMessages.NotificationAddFeedbackRequest), 120);
			knownTypes.Add(typeof(NetMessages.NotificationAddFeedbackResponse), 121);
			knownTypes.Add(typeof(NetMessages.NotificationAddSchedulesRequest), 122);
			knownTypes.Add(typeof(NetMessages.NotificationAddSchedulesResponse), 123);
			knownTypes.Add(typeof(NetMessages.NotificationChannel), 124);
			knownTypes.Add(typeof(NetMessages.NotificationDeleteSchedulesRequest), 125);
			knownTypes.Add(typeof(NetMessages.NotificationDeleteSchedulesResponse), 126);
			knownTypes.Add(typeof(NetMessages.NotificationGetSchedulesRequest), 127);
			knownTypes.Add(typeof(NetMessages.NotificationGetSchedulesResponse), 128);
			knownTypes.Add(typeof(NetMessages.NotificationSchedule), 129);
			knownTypes.Add(typeof(NetMessages.NotificationSetCategorySwitchRequest), 130);
			knownTypes.Add(typeof(NetMessages.NotificationSetCategorySwitchResponse), 131);
			knownTypes.Add(typeof(NetMessages.Ping), 132);
			// The order ignores case. PlatformType (133) comes before PMCreateAccountRequest (134)
			// because "pl" sorts before "pm". An ordinal, case-sensitive sort would reverse them,
			// since uppercase 'M' sorts before lowercase 'l'. Regenerating this list with a
			// different comparison would shift these numbers.
			knownTypes.Add(typeof(NetMessages.PlatformType), 133);
			knownTypes.Add(typeof(NetMessages.PMCreateAccountRequest), 134);
			knownTypes.Add(typeof(NetMessages.PMGetNameRequest), 135);
			knownTypes.Add(typeof(NetMessages.PMGetNameResponse), 136);
			knownTypes.Add(typeof(NetMessages.PMLoginRequest), 137);
			knownTypes.Add(typeof(NetMessages.PortalEvent), 138);
			knownTypes.Add(typeof(NetMessages.PostEventResponse), 139);
			knownTypes.Add(typeof(NetMessages.PostFirstLaunchEventRequest), 140);
			knownTypes.Add(typeof(NetMessages.PostLevelEventRequest), 141);
			knownTypes.Add(typeof(NetMessages.PostPortalBuyEventRequest), 142);
			knownTypes.Add(typeof(NetMessages.PostPortalEventRequest), 143);
			knownTypes.Add(typeof(NetMessages.PostScoreEventRequest), 144);
			knownTypes.Add(typeof(NetMessages.PostScoreRequest), 145);
			knownTypes.Add(typeof(NetMessages.PostScoreResponse), 146);
			// Names that share a prefix sort by their first differing character.
			// PostScoreEventRequest (144) comes before PostScoreRequest (145) because 'E' sorts
			// before 'R' once case is ignored. PostScoreResponse (146) then precedes
			// PostStatusEventRequest (147) because "sc" sorts before "st".
			knownTypes.Add(typeof(NetMessages.PostStatusEventRequest), 147);
			knownTypes.Add(typeof(NetMessages.Product), 148);
			knownTypes.Add(typeof(NetMessages.Rating), 149);
			knownTypes.Add(typeof(NetMessages.RatingCount), 150);
			knownTypes.Add(typeof(NetMessages.RatingLabel), 151);
			knownTypes.Add(typeof(NetMessages.RepositoryGetDataRequest), 152);
			knownTypes.Add(typeof(NetMessages.RepositoryGetDataResponse), 153);
			knownTypes.Add(typeof(NetMessages.RepositoryGetRawDataRequest), 154);
			knownTypes.Add(typeof(NetMessages.RepositoryGetRawDataResponse), 155);
			knownTypes.Add(typeof(NetMessages.RepositoryInitDefaultRequest), 156);
			knownTypes.Add(typeof(NetMessages.RepositoryInitDefaultResponse), 157);
			knownTypes.Add(typeof(NetMessages.RepositorySetDataRequest), 158);
			knownTypes.Add(typeof(NetMessages.RepositorySetDataResponse), 159);
			knownTypes.Add(typeof(NetMessages.RepositorySetRawDataRequest), 160);
			knownTypes.Add(typeof(NetMessages.RepositorySetRawDataResponse), 161);
			knownTypes.Add(typeof(NetMessages.Server), 162);
			knownTypes.Add(typeof(NetMessages.SetFacebookAccountRequest), 163);
			knownTypes.Add(typeof(NetMessages.SetFacebookAccountResponse), 164);
			knownTypes.Add(typeof(NetMessages.SetUserNameRequest), 165);
			knownTypes.Add(typeof(NetMessages.SetUserNameResponse), 166);
			knownTypes.Add(typeof(NetMessages.Status), 167);
			knownTypes.Add(typeof(NetMessages.StringAttribute), 168);
			knownTypes.Add(typeof(NetMessages.SubmitRatingCountsRequest), 169);
			knownTypes.Add(typeof(NetMessages.SubmitRatingCountsResponse), 170);
			// SubmittedCount (171) follows SubmitRatingCountsResponse (170) because the names
			// first differ at "submitr" versus "submitt", and 'r' sorts before 't'.
			knownTypes.Add(typeof(NetMessages.SubmittedCount), 171);
			knownTypes.Add(typeof(NetMessages.TournamentAddRecordRequest), 172);
			knownTypes.Add(typeof(NetMessages.TournamentAddRecordResponse), 173);
			knownTypes.Add(typeof(NetMessages.TournamentConfigRequest), 174);
			knownTypes.Add(typeof(NetMessages.TournamentConfigResponse), 175);
			knownTypes.Add(typeof(NetMessages.TournamentConfirmResultsRequest), 176);
			knownTypes.Add(typeof(NetMessages.TournamentConfirmResultsResponse), 177);
			knownTypes.Add(typeof(NetMessages.TournamentEmailRequest), 178);
			knownTypes.Add(typeof(NetMessages.TournamentEmailResponse), 179);
			knownTypes.Add(typeof(NetMessages.TournamentEnterRequest), 180);
			knownTypes.Add(typeof(NetMessages.TournamentEnterResponse), 181);
			knownTypes.Add(typeof(NetMessages.TournamentGetLeaderboardRequest), 182);
			knownTypes.Add(typeof(NetMessages.TournamentGetLeaderboardResponse), 183);
			knownTypes.Add(typeof(NetMessages.TournamentGetMyRecordRequest), 184);
			knownTypes.Add(typeof(NetMessages.TournamentGetMyRecordResponse), 185);
			knownTypes.Add(typeof(NetMessages.TournamentGetPreviousRequest), 186);
			knownTypes.Add(typeof(NetMessages.TournamentGetPreviousResponse), 187);
			knownTypes.Add(typeof(NetMessages.TournamentGetResultsRequest), 188);
			knownTypes.Add(typeof(NetMessages.TournamentGetResultsResponse), 189);
			knownTypes.Add(typeof(NetMessages.TournamentGetSchedulesRequest), 190);
			knownTypes.Add(typeof(NetMessages.TournamentGetSchedulesResponse), 191);
			knownTypes.Add(typeof(NetMessages.TournamentGetWinnersRequest), 192);
			knownTypes.Add(typeof(NetMessages.TournamentGetWinnersResponse), 193);
			knownTypes.Add(typeof(NetMessages.TournamentRecord), 194);
			knownTypes.Add(typeof(NetMessages.TournamentResult), 195);
			knownTypes.Add(typeof(NetMessages.TournamentSchedule), 196);
			knownTypes.Add(typeof(NetMessages.TournamentStatus), 197);
			// Uuid (198) comes after all the Tournament types, which run from 172 to 197, and
			// before the ValidateReceipt pair at 199 and 200.
			knownTypes.Add(typeof(NetMessages.Uuid), 198);
			knownTypes.Add(typeof(NetMessages.ValidateReceiptRequest), 199);
			knownTypes.Add(typeof(NetMessages.ValidateReceiptResponse), 200);
			knownTypes.Add(typeof(NetMessages.WithdrawInvitationRequest), 201);
			// This is the last entry. Its value, 202, is one less than the 203 entries, which
			// matches the capacity set above. A type appended after it should take 203, and
			// raising the capacity to 204 keeps the fill free of resizes. Changing or removing any
			// earlier line renumbers every type after it.
			knownTypes.Add(typeof(NetMessages.WithdrawInvitationResponse), 202);
		}
	} //class
} //namespace
