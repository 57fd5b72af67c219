// Stands in for the game's server (the Blade backend): what it keeps per account and how it answers
// each request the client's services send. Plain bookkeeping, so that a later request reads back what
// an earlier one set, and the few rules the client leaves to its server (a tournament entry charges
// the schedule's fee, a player's best record stands); no other rules of the real game.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using NetMessages;

namespace BladeServer
{
	// One account, created by CreateAccount (string_account_id). Everything here is read under the server's lock.
	public sealed class Account
	{
		public string Id;
		public string UserName;
		public uint PlayerId;
		public int RepositoryVersion;
		public byte[] RepositoryData;
		public int Balance;
		// Coin transaction ids (the client's GUIDs) already applied; a resend is not applied twice.
		public readonly HashSet<string> CoinTransactions = new HashSet<string>();
		public readonly Dictionary<uint, TournamentEntry> Tournaments = new Dictionary<uint, TournamentEntry>();
		// Tournament results waiting for ConfirmResults (the server adds none on its own).
		public readonly List<TournamentResult> Results = new List<TournamentResult>();
		public string Email;
		public readonly Dictionary<string, PlatformType> DeviceTokens = new Dictionary<string, PlatformType>();
		public uint Switches;
	}

	public sealed class TournamentEntry
	{
		public uint PlayTimes;
		public byte[] Entry;
		public TournamentRecord Record;
	}

	public sealed partial class Server
	{
		sealed class Session
		{
			public Account Account;
		}

		sealed class QuickTicket
		{
			public uint PlayerId;
			public uint Genre;
			public uint MaxProgress;
			public AmpQuickMatchTicket Ticket;
		}

		sealed class TokenTicket
		{
			public uint PlayerId;
			public uint MatchId;
			public AmpTokenMatchTicket Ticket;
		}

		readonly object _gate = new object();
		readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>();
		readonly List<AmpMatch> _matches = new List<AmpMatch>();
		readonly List<QuickTicket> _quickTickets = new List<QuickTicket>();
		readonly Dictionary<Guid, TokenTicket> _tokenTickets = new Dictionary<Guid, TokenTicket>();
		uint _nextPlayerId = 1;
		uint _nextMatchId = 1;

		// Tournament schedules the server offers (one active weekly schedule, id 1, to begin with).
		public readonly List<TournamentSchedule> Schedules = new List<TournamentSchedule>();

		// Files DownloadResource hands out, by resource id.
		public readonly Dictionary<string, byte[]> Resources = new Dictionary<string, byte[]>();

		static ulong Now { get { return (ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); } }

		// The account kept under this id, or null; read it under Inspect while clients are connected.
		public Account FindAccount(string accountId)
		{
			lock (_gate)
			{
				Account account;
				return _accounts.TryGetValue(accountId, out account) ? account : null;
			}
		}

		// Runs an action under the server's lock (to read or seed its state while clients are connected).
		public void Inspect(Action action)
		{
			lock (_gate) action();
		}

		Account Get(string accountId)
		{
			Account account;
			if (!_accounts.TryGetValue(accountId, out account))
			{
				account = new Account { Id = accountId };
				_accounts.Add(accountId, account);
			}
			return account;
		}

		uint PlayerIdOf(Account account)
		{
			if (account.PlayerId == 0) account.PlayerId = _nextPlayerId++;
			return account.PlayerId;
		}

		AmpMatch NewMatch(uint genre, uint maxProgress, params uint[] playerIds)
		{
			AmpMatch match = new AmpMatch { id = _nextMatchId++, genre = genre, create_time = Now, player_count = 2, max_progress = maxProgress, conversation = new AmpConversation() };
			foreach (uint playerId in playerIds) match.games.Add(NewGame(playerId));
			_matches.Add(match);
			return match;
		}

		AmpGame NewGame(uint playerId)
		{
			Account account = _accounts.Values.FirstOrDefault(a => a.PlayerId == playerId);
			return new AmpGame { player_id = playerId, nickname = account != null && account.UserName != null ? account.UserName : "" };
		}

		static Guid ToGuid(Uuid uuid)
		{
			byte[] bytes = new byte[16];
			BitConverter.GetBytes(uuid.high_int).CopyTo(bytes, 0);
			BitConverter.GetBytes(uuid.low_int).CopyTo(bytes, 8);
			return new Guid(bytes);
		}

		// The response to one request, or null for none. Called under _gate.
		object Answer(Session session, object request)
		{
			if (request is GetRouteRequest)
				return new GetRouteResponse { status = Status.SUCCESS, server = Route };
			if (Route != null)
				return null;
			CreateAccountRequest create = request as CreateAccountRequest;
			if (create != null)
			{
				string id = create.string_account_id ?? "";
				bool exists = _accounts.ContainsKey(id);
				session.Account = Get(id);
				return new CreateAccountResponse { status = exists ? Status.ACCOUNT_ID_ALREADY_EXISTS : Status.SUCCESS };
			}
			// Requests before any login go to the anonymous account "".
			Account a = session.Account ?? Get("");
			switch (request)
			{
				case SetUserNameRequest r:
					a.UserName = r.user_name;
					return new SetUserNameResponse { status = Status.SUCCESS };
				case DownloadResourceRequest r:
				{
					byte[] data;
					if (!Resources.TryGetValue(r.resource_id ?? "", out data)) return new DownloadResourceResponse { status = Status.RESOURCE_ID_IS_INVALID };
					return new DownloadResourceResponse { status = Status.SUCCESS, resource_id = r.resource_id, data = data };
				}

				// Repository: the raw data and its version (1 after the first store).
				case RepositorySetRawDataRequest r:
					a.RepositoryData = r.raw_data ?? new byte[0];
					a.RepositoryVersion++;
					return new RepositorySetRawDataResponse { status = Status.SUCCESS, version = a.RepositoryVersion };
				case RepositoryGetRawDataRequest r:
					if (a.RepositoryData == null) return new RepositoryGetRawDataResponse { status = Status.REPOSITORY_DATA_NOT_FOUND, version = 0 };
					if (r.version == a.RepositoryVersion) return new RepositoryGetRawDataResponse { status = Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST, version = a.RepositoryVersion };
					return new RepositoryGetRawDataResponse { status = Status.SUCCESS, version = a.RepositoryVersion, raw_data = a.RepositoryData };

				// Coins: the balance, changed once per transaction id.
				case CoinBalanceRequest r:
					return new CoinBalanceResponse { balance = a.Balance };
				case CoinDepositRequest r:
					if (a.CoinTransactions.Add(r.transaction_id ?? "")) a.Balance += (int)r.amount;
					return new CoinDepositResponse { balance = a.Balance, transaction_id = r.transaction_id };
				case CoinWithdrawRequest r:
					if (!a.CoinTransactions.Contains(r.transaction_id ?? ""))
					{
						if (a.Balance < r.amount) return new CoinWithdrawResponse { status = Status.COIN_BALANCE_IS_INSUFFICIENT, balance = a.Balance, transaction_id = r.transaction_id };
						a.CoinTransactions.Add(r.transaction_id ?? "");
						a.Balance -= (int)r.amount;
					}
					return new CoinWithdrawResponse { status = Status.SUCCESS, balance = a.Balance, transaction_id = r.transaction_id };
				case CoinConfirmTransactionRequest r:
				{
					CoinConfirmTransactionResponse response = new CoinConfirmTransactionResponse();
					response.transaction_ids.AddRange(r.transaction_ids.Where(a.CoinTransactions.Contains));
					return response;
				}

				// Tournaments: entries and records per account; the leaderboard ranks records by quantitative, highest first.
				case TournamentGetSchedulesRequest r:
				{
					TournamentGetSchedulesResponse response = new TournamentGetSchedulesResponse();
					response.schedules.AddRange(Schedules.Where(s => (r.genre == 0 || s.genre == r.genre) && (r.status == 0 || (int)s.status == r.status)
						&& (r.start_time == 0 || s.end_time >= r.start_time) && (r.end_time == 0 || s.start_time <= r.end_time)));
					return response;
				}
				// Entering charges the schedule's entry fee, and each later entry its retry fee.
				case TournamentEnterRequest r:
				{
					TournamentEntry entry;
					bool first = !a.Tournaments.TryGetValue(r.tournament_id, out entry);
					int fee = Fee(r.tournament_id, first ? "entry_fee" : "retry_fee");
					if (a.Balance < fee) return new TournamentEnterResponse { status = Status.COIN_BALANCE_IS_INSUFFICIENT, tournament_id = r.tournament_id };
					a.Balance -= fee;
					if (first) a.Tournaments.Add(r.tournament_id, entry = new TournamentEntry());
					entry.PlayTimes++;
					entry.Entry = r.serialized;
					return new TournamentEnterResponse { status = Status.SUCCESS, tournament_id = r.tournament_id };
				}
				case TournamentAddRecordRequest r:
				{
					TournamentEntry entry;
					if (!a.Tournaments.TryGetValue(r.tournament_id, out entry)) return new TournamentAddRecordResponse { status = Status.TOURNAMENT_NOT_ENTER, tournament_id = r.tournament_id };
					// The best record stands.
					if (entry.Record == null || r.quantitative > entry.Record.quantitative)
						entry.Record = new TournamentRecord { tournament_id = r.tournament_id, quantitative = r.quantitative, serialized = r.serialized };
					return new TournamentAddRecordResponse { status = Status.SUCCESS, tournament_id = r.tournament_id };
				}
				case TournamentGetMyRecordRequest r:
				{
					TournamentEntry entry;
					if (!a.Tournaments.TryGetValue(r.tournament_id, out entry)) return new TournamentGetMyRecordResponse { status = Status.TOURNAMENT_NOT_ENTER, tournament_id = r.tournament_id };
					TournamentGetMyRecordResponse response = new TournamentGetMyRecordResponse { status = Status.SUCCESS, tournament_id = r.tournament_id, play_times = entry.PlayTimes };
					if (entry.Record != null)
					{
						response.quantitative = entry.Record.quantitative;
						if (entry.Record.serialized != null) response.serialized = entry.Record.serialized;
					}
					return response;
				}
				case TournamentGetLeaderboardRequest r:
				{
					List<Account> ranked = Ranked(r.tournament_id);
					TournamentGetLeaderboardResponse response = new TournamentGetLeaderboardResponse { status = Status.SUCCESS, tournament_id = r.tournament_id };
					response.player_records.AddRange(ranked.Take((int)Math.Min(r.count, int.MaxValue)).Select(x => x.Tournaments[r.tournament_id].Record));
					int rank = ranked.IndexOf(a);
					if (rank >= 0)
					{
						response.my_record = a.Tournaments[r.tournament_id].Record;
						response.my_rank = (uint)rank + 1;
					}
					return response;
				}
				case TournamentGetWinnersRequest r:
				{
					TournamentGetWinnersResponse response = new TournamentGetWinnersResponse();
					foreach (uint id in r.tournament_ids)
						response.player_records.AddRange(Ranked(id).Take(1).Select(x => x.Tournaments[id].Record));
					return response;
				}
				case TournamentGetResultsRequest r:
				{
					TournamentGetResultsResponse response = new TournamentGetResultsResponse();
					response.results.AddRange(a.Results);
					return response;
				}
				case TournamentConfirmResultsRequest r:
				{
					TournamentConfirmResultsResponse response = new TournamentConfirmResultsResponse();
					response.result_ids.AddRange(r.result_ids.Where(id => a.Results.RemoveAll(x => x.result_id == id) > 0));
					return response;
				}
				case TournamentGetPreviousRequest r:
				{
					TournamentGetPreviousResponse response = new TournamentGetPreviousResponse();
					foreach (TournamentSchedule schedule in Schedules.Where(s => s.status == TournamentStatus.EXPIRED))
					{
						List<Account> ranked = Ranked(schedule.id);
						int rank = ranked.IndexOf(a);
						response.schedules.Add(schedule);
						response.percentiles.Add(rank < 0 ? 0f : 100f * (1f - (float)rank / ranked.Count));
					}
					return response;
				}
				case TournamentEmailRequest r:
					a.Email = r.email_address;
					return new TournamentEmailResponse();

				// Notifications: device tokens and the category switches.
				case AccountTokenRegisterRequest r:
					a.DeviceTokens[r.device_token ?? ""] = r.platform;
					return new AccountTokenRegisterResponse { status = Status.SUCCESS };
				case NotificationSetCategorySwitchRequest r:
					a.Switches = r.switch_setting;
					return new NotificationSetCategorySwitchResponse { status = Status.SUCCESS, switch_count = (uint)global::System.Numerics.BitOperations.PopCount(r.switch_setting) };

				// Amp: players, matches (a token challenge opens one; two quick-match tickets of one genre make one), messages.
				case AmpRegisterPlayerRequest r:
					return new AmpRegisterPlayerResponse { status = Status.SUCCESS, player_id = PlayerIdOf(a) };
				case AmpTokenMatchChallengeRequest r:
				{
					AmpMatch match = NewMatch(0, r.max_progress, PlayerIdOf(a));
					if (r.client_data != null) match.games[0].client_match_data = r.client_data;
					AmpTokenMatchTicket ticket = new AmpTokenMatchTicket { token = r.token, checkin_time = Now };
					if (r.client_data != null) ticket.client_data = r.client_data;
					_tokenTickets[ToGuid(r.token)] = new TokenTicket { PlayerId = a.PlayerId, MatchId = match.id, Ticket = ticket };
					return new AmpTokenMatchChallengeResponse { status = Status.SUCCESS, match = match };
				}
				case AmpTokenMatchAcceptanceRequest r:
				{
					TokenTicket ticket;
					if (!_tokenTickets.TryGetValue(ToGuid(r.token), out ticket)) return new AmpTokenMatchAcceptanceResponse { status = Status.AMP_INVALID_MATCH_ID };
					_tokenTickets.Remove(ToGuid(r.token));
					AmpMatch match = _matches.First(m => m.id == ticket.MatchId);
					AmpGame game = NewGame(PlayerIdOf(a));
					if (r.client_data != null) game.client_match_data = r.client_data;
					match.games.Add(game);
					return new AmpTokenMatchAcceptanceResponse { status = Status.SUCCESS, match = match };
				}
				case AmpTokenMatchRejectionRequest r:
				{
					TokenTicket ticket;
					if (!_tokenTickets.TryGetValue(ToGuid(r.token), out ticket)) return new AmpTokenMatchRejectionResponse { status = Status.AMP_INVALID_MATCH_ID };
					_tokenTickets.Remove(ToGuid(r.token));
					_matches.RemoveAll(m => m.id == ticket.MatchId);
					return new AmpTokenMatchRejectionResponse { status = Status.SUCCESS };
				}
				case AmpQuickMatchRequest r:
				{
					uint me = PlayerIdOf(a);
					QuickTicket other = _quickTickets.FirstOrDefault(t => t.Genre == r.genre && t.PlayerId != me);
					if (other != null)
					{
						_quickTickets.Remove(other);
						NewMatch(r.genre, r.max_progress, other.PlayerId, me);
					}
					else
					{
						_quickTickets.Add(new QuickTicket { PlayerId = me, Genre = r.genre, MaxProgress = r.max_progress, Ticket = new AmpQuickMatchTicket { checkin_time = Now } });
					}
					return new AmpQuickMatchResponse { status = Status.SUCCESS };
				}
				case AmpGetMatchesRequest r:
				{
					uint me = PlayerIdOf(a);
					AmpGetMatchesResponse response = new AmpGetMatchesResponse();
					response.matches.AddRange(_matches.Where(m => m.games.Any(g => g.player_id == me && !g.confirmed)));
					response.token_match_tickets.AddRange(_tokenTickets.Values.Where(t => t.PlayerId == me).Select(t => t.Ticket));
					response.quick_match_tickets.AddRange(_quickTickets.Where(t => t.PlayerId == me).Select(t => t.Ticket));
					return response;
				}
				case AmpUpdateGameProgressRequest r:
				{
					AmpGame game = MyGame(r.match_id, a);
					if (game == null) return new AmpUpdateGameProgressResponse { status = Status.AMP_INVALID_MATCH_ID };
					game.progress = r.progress;
					game.cumulative_score = r.cumulative_score;
					if (r.client_data != null) game.client_data = r.client_data;
					return new AmpUpdateGameProgressResponse { status = Status.SUCCESS };
				}
				case AmpSendMessageRequest r:
				{
					AmpGame game = MyGame(r.match_id, a);
					if (game == null) return new AmpSendMessageResponse { status = Status.AMP_INVALID_MATCH_ID };
					AmpMatch match = _matches.First(m => m.id == r.match_id);
					match.conversation.messages.Add(new AmpMessage { player_id = game.player_id, time_stamp = Now, content = r.message });
					return new AmpSendMessageResponse { status = Status.SUCCESS, conversation = match.conversation };
				}
				case AmpAcknowledgeMatchResultRequest r:
				{
					AmpGame game = MyGame(r.match_id, a);
					if (game == null) return new AmpAcknowledgeMatchResultResponse { status = Status.AMP_INVALID_MATCH_ID };
					game.confirmed = true;
					return new AmpAcknowledgeMatchResultResponse { status = Status.SUCCESS };
				}
			}
			// A request the client's services do not send: no answer.
			return null;
		}

		// A fee from the schedule's rules (its serialized JSON, read as TournamentDefinition reads it:
		// a missing key or unreadable rules give 0).
		int Fee(uint tournamentId, string key)
		{
			TournamentSchedule schedule = Schedules.FirstOrDefault(s => s.id == tournamentId);
			if (schedule == null || schedule.serialized == null || schedule.serialized.Length == 0) return 0;
			try
			{
				using (JsonDocument rules = JsonDocument.Parse(schedule.serialized))
				{
					JsonElement fee;
					int value;
					return rules.RootElement.ValueKind == JsonValueKind.Object && rules.RootElement.TryGetProperty(key, out fee)
						&& fee.ValueKind == JsonValueKind.Number && fee.TryGetInt32(out value) ? value : 0;
				}
			}
			catch (JsonException)
			{
				return 0;
			}
		}

		// Accounts with a record in this tournament, best first.
		List<Account> Ranked(uint tournamentId)
		{
			return _accounts.Values.Where(x => x.Tournaments.TryGetValue(tournamentId, out TournamentEntry entry) && entry.Record != null)
				.OrderByDescending(x => x.Tournaments[tournamentId].Record.quantitative).ToList();
		}

		AmpGame MyGame(uint matchId, Account account)
		{
			AmpMatch match = _matches.FirstOrDefault(m => m.id == matchId);
			return match == null ? null : match.games.FirstOrDefault(g => g.player_id == account.PlayerId && account.PlayerId != 0);
		}
	}
}
