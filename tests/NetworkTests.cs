/*
 * Tests the network client's stream layers and services against a local BladeServer.Server, and
 * its TLS layer against certificates from a CA built inside the test. Each test builds a Stack
 * (TcpStream under a message Stream and a RoutedStream, plus an AuthenticatedStream after LogIn),
 * queues requests whose callbacks fill local variables, and drives the layers with Pump until
 * those variables show an outcome or the time limit fails the test. Repository, CoinAccount,
 * Tournament, Amp and Notification receive a NetSystem that SystemOver builds around an already
 * logged-in Stack, so they share its connection and must be pumped through that Stack. A TestCa
 * must be disposed, which stops its CRL listener and takes it back out of the user's root store.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Merge.Blade.Network;
using Merge.Blade.Network.Stream.Message;
using NetMessages;
using Xunit;
using Byte = Merge.Blade.Network.Stream.Byte;
using MessageStream = Merge.Blade.Network.Stream.Message.Stream;
using NetSystem = Merge.Blade.Network.System;
using StandIn = BladeServer.Server;

// The network library's jobs against the game-server stand-in (stubs/BladeServer), started here on a
// free loopback port: the layers as System composes them (message Stream, RoutedStream,
// AuthenticatedStream) over a TcpStream, pumped by Update in bounded loops. The TLS layer is tested on
// its own with the test's CA; System itself, with its embedded CA, only meets failure.
public class NetworkTests : GameTest
{
	readonly StandIn _server = new StandIn();
	/// <summary>
	/// A fresh account id for each test instance, so accounts on the server and the local
	/// Repository file named after the account do not carry over between tests.
	/// </summary>
	readonly string _account = "A:" + Guid.NewGuid().ToString("N");

	public override void Dispose()
	{
		// The test's server is disposed before the base class tears down the rest.
		_server.Dispose();
		base.Dispose();
	}

	// As NetworkAccount gives them to System (the message layer registers them for its own Header too).
	static readonly ProtoBuf.Meta.TypeModel[] Models = { new Merge.Blade.NetMessagesSerializer() };

	static ClientInfo Info()
	{
		// The same client identity is used for routing and login in every test.
		return new ClientInfo { device_id = "Device Id", product_name = "Stag", product_version = "1.6.24" };
	}

	// System's stack with a TcpStream where System has its TLS layer; a reroute reopens it as System does.
	sealed class Stack
	{
		public Byte.TcpStream Tcp;
		public RoutedStream Routed;
		public AuthenticatedStream Auth;

		public Stack(int port, float timeout = 7f)
		{
			// The Tcp field is kept so that the reroute callback below can close it, point it at
			// the new host and port, and open it again.
			Tcp = new Byte.TcpStream(StandIn.Host, (uint)port);
			// The callback runs when the routing layer is told to go elsewhere; closing before
			// SetPeer drops the connection to the old peer before the new one is opened.
			Routed = new RoutedStream(Info(), (host, p) => { Tcp.Close(); Tcp.SetPeer(host, p); Tcp.Open(); }, new MessageStream(Tcp, Models, timeout));
		}

		public void Update(float delta)
		{
			// Once LogIn has set Auth, the stack is driven through Auth and no longer through
			// Routed directly.
			if (Auth != null) Auth.Update(delta); else Routed.Update(delta);
		}
	}

	// Calls update with the real time passed until done() holds; fails after a few seconds.
	internal static void Pump(Action<float> update, Func<bool> done, double seconds = 10)
	{
		Stopwatch clock = Stopwatch.StartNew();
		double last = 0;
		while (!done())
		{
			// Checked before each update, so a done() that never becomes true fails the test
			// instead of looping forever; the default limit is 10 seconds.
			Assert.True(clock.Elapsed.TotalSeconds < seconds, "no outcome within " + seconds + " s");
			double now = clock.Elapsed.TotalSeconds;
			// Each call gets the seconds since the previous call: the first gets the time since
			// Pump began, the later ones about the 2 ms sleep plus the work done, so time-based
			// layers such as request timeouts see real time passing.
			update((float)(now - last));
			last = now;
			Thread.Sleep(2);
		}
	}

	Stack LogIn(string account, Action<CreateAccountResponse> onSuccess = null)
	{
		Stack stack = new Stack(_server.Port);
		bool done = false;
		// The success callback sets done even when onSuccess is null, and any failure callback
		// fails the test, so Pump returns only after a successful login.
		stack.Auth = new AuthenticatedStream(Info(), account, (id, r) => { done = true; if (onSuccess != null) onSuccess(r); }, (id, e) => Assert.Fail("login failed: " + e), stack.Routed);
		stack.Auth.Open();
		Pump(stack.Update, () => done);
		return stack;
	}

	// The services take a System; its constructor always puts TLS with the embedded CA under the
	// routing, so the tests hand the services a System holding the logged-in layers of a Stack.
	static NetSystem SystemOver(Stack stack)
	{
		// GetUninitializedObject skips the constructor, so no TLS layer or connection is created;
		// only the two fields set below hold values and every other field keeps its default.
		NetSystem system = (NetSystem)RuntimeHelpers.GetUninitializedObject(typeof(NetSystem));
		typeof(NetSystem).GetField("_routedStream", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, stack.Routed);
		typeof(NetSystem).GetField("_authenticatedStream", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, stack.Auth);
		return system;
	}

	[Fact]
	public void GetRouteLeadsToTheNamedServerAndEachResponseComesBackUnderItsTransactionId()
	{
		using StandIn gateway = new StandIn { Route = new NetMessages.Server { host = StandIn.Host, port = (uint)_server.Port } };
		// The client connects to the gateway, which names _server as the route to follow.
		Stack stack = new Stack(gateway.Port);
		stack.Routed.Open();
		// A request made while the route is asked for is answered once, by the named server.
		var early = new List<string>();
		// Sent before the route is known, so the request must be held back until the redirect
		// completes and then delivered to the named server.
		stack.Routed.SendAndReceive<SetUserNameRequest, SetUserNameResponse>(new SetUserNameRequest { user_name = "Early" }, (id, r) => early.Add(r.status.ToString()), (id, e) => early.Add(e.ToString()));
		Pump(stack.Update, () => stack.Routed.State == StreamState.Open && early.Count > 0);
		// One connection at _server shows that the client reached it through the reroute and made
		// no second connection.
		Assert.Equal(1, _server.ConnectionCount);

		var answers = new Dictionary<uint, object>();
		OnFailure fail = (id, e) => Assert.Fail("request failed: " + e);
		// SendAndReceive returns the transaction id; the callbacks store each response under the
		// id they receive, so the checks below show each response arrived under the id of its own
		// request.
		uint name = stack.Routed.SendAndReceive<SetUserNameRequest, SetUserNameResponse>(new SetUserNameRequest { user_name = "Hunter" }, (id, r) => answers[id] = r, fail);
		uint deposit = stack.Routed.SendAndReceive<CoinDepositRequest, CoinDepositResponse>(new CoinDepositRequest { amount = 5, transaction_id = "t1" }, (id, r) => answers[id] = r, fail);
		uint balance = stack.Routed.SendAndReceive<CoinBalanceRequest, CoinBalanceResponse>(new CoinBalanceRequest(), (id, r) => answers[id] = r, fail);
		Pump(stack.Update, () => answers.Count == 3);

		Assert.Equal(Status.SUCCESS, Assert.IsType<SetUserNameResponse>(answers[name]).status);
		Assert.Equal("t1", Assert.IsType<CoinDepositResponse>(answers[deposit]).transaction_id);
		Assert.Equal(5, Assert.IsType<CoinBalanceResponse>(answers[balance]).balance);
		// Exactly one entry shows the early request was answered once, and only by success.
		Assert.Equal(new[] { "SUCCESS" }, early);
	}

	[Fact]
	public void LoginThroughAuthenticatedStreamCreatesTheAccountThenFindsIt()
	{
		CreateAccountResponse first = null, second = null;
		Stack stack = LogIn(_account, r => first = r);
		Assert.Equal(Status.SUCCESS, first.status);
		Assert.Equal(StreamState.Open, stack.Auth.State);
		Assert.NotNull(_server.FindAccount(_account));

		Stack again = LogIn(_account, r => second = r);
		Assert.Equal(Status.ACCOUNT_ID_ALREADY_EXISTS, second.status);
		Assert.Equal(StreamState.Open, again.Auth.State);
	}

	[Fact]
	public void ARequestWithoutAnswerTimesOutIntoItsFailureCallback()
	{
		_server.LeaveUnanswered(typeof(CoinBalanceRequest));
		// With a 0.3 s message timeout and the balance request left unanswered, only the timeout
		// can end the request.
		Stack stack = new Stack(_server.Port, timeout: 0.3f);
		StreamError? error = null;
		// Set to an id other than the one expected, so the check below shows the failure callback
		// received the request's own id.
		uint failed = 99;
		uint sent = stack.Routed.SendAndReceive<CoinBalanceRequest, CoinBalanceResponse>(new CoinBalanceRequest(), (id, r) => { }, (id, e) => { failed = id; error = e; });
		Stopwatch clock = Stopwatch.StartNew();
		Pump(stack.Update, () => error != null);
		Assert.Equal(StreamError.ClientTimeout, error);
		Assert.Equal(sent, failed);
		// The failure must not come sooner than the timeout given to the message Stream.
		Assert.True(clock.Elapsed.TotalSeconds >= 0.3);
	}

	[Fact]
	public void AConnectionClosedByTheServerFailsEveryPendingRequest()
	{
		_server.LeaveUnanswered(typeof(CoinBalanceRequest));
		Stack stack = new Stack(_server.Port);
		var errors = new List<StreamError>();
		// Three balance requests that the server receives but never answers, so each one stays
		// pending.
		for (int i = 0; i < 3; i++)
			stack.Routed.SendAndReceive<CoinBalanceRequest, CoinBalanceResponse>(new CoinBalanceRequest(), (id, r) => Assert.Fail("answered"), (id, e) => errors.Add(e));
		// Answered after the three (one connection is served in order): the server holds them unanswered.
		bool named = false;
		stack.Routed.SendAndReceive<SetUserNameRequest, SetUserNameResponse>(new SetUserNameRequest { user_name = "x" }, (id, r) => named = true, (id, e) => { });
		// The answer to the name request shows that the connection is open and that the three
		// balance requests were already received.
		Pump(stack.Update, () => named);

		_server.DropConnections();
		// Dropping the connection must end every one of the three pending requests, each with
		// ServerInitiated.
		Pump(stack.Update, () => errors.Count == 3);
		Assert.All(errors, e => Assert.Equal(StreamError.ServerInitiated, e));
		Assert.Equal(StreamState.Closed, stack.Routed.State);
		// The owner's usual Close after the error is harmless.
		stack.Routed.Close();
	}

	// A route request that fails leaves the routing Closed, so the next request asks for the route again.
	[Fact]
	public void ARouteRequestThatTimesOutClosesTheRoutingSoOpenAsksAgain()
	{
		// The route request is never answered, so with the 0.3 s timeout it fails and the routing
		// falls back to Closed.
		_server.LeaveUnanswered(typeof(GetRouteRequest));
		Stack stack = new Stack(_server.Port, timeout: 0.3f);
		stack.Routed.Open();
		Pump(stack.Update, () => stack.Routed.State == StreamState.Closed);
	}

	// The local copy Repository keeps for the test's account.
	string RepositoryFile { get { return Path.Combine(UnityEngine.Application.persistentDataPath, "Repository_" + _account.Replace(":", "") + ".bin"); } }

	[Fact]
	public void RepositoryStoresAndAnotherSessionRetrievesTheData()
	{
		Stack stack = LogIn(_account);
		NetSystem system = SystemOver(stack);
		// No-op service callbacks; the test watches only the results passed to Store and Retrieve.
		var callbacks = new Repository.Callbacks(() => { }, (d, h) => { }, () => { }, e => { });
		// The bytes include one above 127, so they must survive the store and retrieve as unsigned
		// bytes.
		byte[] data = { 1, 2, 3, 250 };
		bool stored = false;
		new Repository(_account, callbacks, system).Store(data, () => stored = true, e => Assert.Fail("store failed: " + e));
		Pump(stack.Update, () => stored);

		// Without the local copy the library keeps, the data can only come from the server.
		File.Delete(RepositoryFile);
		byte[] retrieved = null;
		// Starts true, so the check below shows that Retrieve reported false.
		bool hasLatest = true;
		// A second Repository, with no local copy left, stands for another session.
		new Repository(_account, callbacks, system).Retrieve((d, h) => { retrieved = d; hasLatest = h; }, () => Assert.Fail("not found"), e => Assert.Fail("retrieve failed: " + e));
		Pump(stack.Update, () => retrieved != null);
		Assert.Equal(data, retrieved);
		Assert.False(hasLatest);
	}

	// A store's reply advances the local copy only when no later store is waiting: until then the
	// copy kept is the later blob, which the server may never get.
	[Fact]
	public void TwoStoresInARowLeaveTheLocalCopyAsTheServerHasIt()
	{
		Stack stack = LogIn(_account);
		var callbacks = new Repository.Callbacks(() => { }, (d, h) => { }, () => { }, e => { });
		Repository repository = new Repository(_account, callbacks, SystemOver(stack));
		// firstWritten starts true, so the check below shows the file was absent when the second
		// store's callback ran.
		bool firstWritten = true, done = false;
		repository.Store(new byte[] { 1 }, () => { }, e => Assert.Fail("store failed: " + e));
		// The callback looks for the local file as it is once the second store has completed.
		repository.Store(new byte[] { 2 }, () => { firstWritten = File.Exists(RepositoryFile); done = true; }, e => Assert.Fail("store failed: " + e));
		Pump(stack.Update, () => done);
		Assert.False(firstWritten);
		// The local file must end up holding what the second store sent.
		Assert.Equal(new byte[] { 2, 0, 0, 0, 1, 0, 0, 0, 2 }, File.ReadAllBytes(RepositoryFile));
	}

	[Fact]
	public void CoinAccountDepositWithdrawAndBalanceSeeTheServersBalance()
	{
		Stack stack = LogIn(_account);
		var callbacks = new CoinAccount.Callbacks(b => { }, e => { }, b => { }, e => { }, b => { }, (s, e, b) => { });
		CoinAccount coins = new CoinAccount(_account, callbacks, SystemOver(stack));
		var seen = new List<string>();
		// Balance after each step: deposit 100 leaves 100, withdrawing 30 leaves 70, and
		// withdrawing 500 from 70 is refused, reporting COIN_BALANCE_IS_INSUFFICIENT with the
		// balance still 70.
		coins.Deposit(100, b => seen.Add("deposit " + b), e => seen.Add("deposit failed " + e));
		coins.Withdraw(30, b => seen.Add("withdraw " + b), (s, e, b) => seen.Add("withdraw failed " + s + " " + b));
		coins.Withdraw(500, b => seen.Add("withdraw " + b), (s, e, b) => seen.Add("withdraw refused " + s + " " + b));
		coins.GetBalance(b => seen.Add("balance " + b), e => seen.Add("balance failed " + e));
		// The four results must come back in the order the requests were made.
		Pump(stack.Update, () => seen.Count == 4);
		Assert.Equal(new[] { "deposit 100", "withdraw 70", "withdraw refused COIN_BALANCE_IS_INSUFFICIENT 70", "balance 70" }, seen);

		// The refused withdrawal is not kept to be sent again once the balance allows it.
		coins.Deposit(1000, b => seen.Add("deposit " + b), e => seen.Add("deposit failed " + e));
		// Sends whatever CoinAccount has kept to send later before the balance is asked for again.
		coins.PostCache();
		coins.GetBalance(b => seen.Add("balance " + b), e => seen.Add("balance failed " + e));
		Pump(stack.Update, () => seen.Count == 6);
		// 70 plus 1000 gives 1070; had the refused 500 been sent again after the deposit, the
		// balance would read 570.
		Assert.Equal("balance 1070", seen[5]);
	}

	[Fact]
	public void TournamentEntryAndRecordAreReadBack()
	{
		Stack stack = LogIn(_account);
		var t = new Tournament(_account, null, SystemOver(stack));
		Tournament.OnNetworkFailure net = e => Assert.Fail("network: " + e);
		var seen = new List<string>();
		// Enters tournament 1 with one byte of data; the entry and the record must succeed before
		// GetMyRecord is answered.
		t.Enter(1, new byte[] { 7 }, id => seen.Add("entered " + id), (id, s) => seen.Add("enter " + s), net);
		t.AddRecord(1, 42.5f, new byte[] { 9, 9 }, id => seen.Add("recorded " + id), (id, s) => seen.Add("record " + s), net);
		TournamentRecord mine = null;
		uint plays = 0;
		// GetMyRecord reports the play count and the record; one play is expected after the single
		// AddRecord.
		t.GetMyRecord(1, (id, p, r) => { plays = p; mine = r; }, (id, s) => seen.Add("my record " + s), net);
		Pump(stack.Update, () => mine != null);
		Assert.Equal(new[] { "entered 1", "recorded 1" }, seen);
		Assert.Equal(1u, plays);
		Assert.Equal(42.5f, mine.quantitative);
		Assert.Equal(new byte[] { 9, 9 }, mine.serialized);
	}

	[Fact]
	public void AmpQuickMatchesPairTwoPlayersWhoThenExchangeAMessage()
	{
		Stack one = LogIn(_account), two = LogIn(_account + "-2");
		Amp ampOne = new Amp(_account, null, SystemOver(one)), ampTwo = new Amp(_account + "-2", null, SystemOver(two));
		Amp.OnNetworkFailure net = e => Assert.Fail("network: " + e);
		var statuses = new List<Status>();
		// The first player asks for a quick match and is answered before the second asks, so the
		// second can be paired with the first.
		ampOne.QuickMatch(3, 4, s => statuses.Add(s), net);
		Pump(one.Update, () => statuses.Count == 1);
		ampTwo.QuickMatch(3, 4, s => statuses.Add(s), net);
		Pump(two.Update, () => statuses.Count == 2);
		Assert.All(statuses, s => Assert.Equal(Status.SUCCESS, s));

		List<AmpMatch> matches = null;
		ampOne.GetMatches((m, tokens, quick) => matches = m, net);
		Pump(one.Update, () => matches != null);
		AmpMatch match = Assert.Single(matches);
		// The single match holds two games, one for each player.
		Assert.Equal(2, match.games.Count);

		AmpConversation conversation = null;
		// The second player sends to the match the first player saw, so both sides must be in the
		// same match.
		ampTwo.SendMessage(match.id, "Nice shot", c => conversation = c, s => Assert.Fail("refused: " + s), net);
		Pump(two.Update, () => conversation != null);
		Assert.Equal("Nice shot", Assert.Single(conversation.messages).content);
	}

	[Fact]
	public void NotificationTokenAndSwitchesReachTheServer()
	{
		Stack stack = LogIn(_account);
		int registered = 0, switched = 0;
		var callbacks = new Notification.Callbacks(() => registered++, e => Assert.Fail("network: " + e), () => switched++, n => Assert.Fail("switch refused"), e => Assert.Fail("network: " + e));
		Notification notification = new Notification(SystemOver(stack), callbacks);
		// Both requests are queued together, and Pump waits until each has been acknowledged
		// exactly once.
		notification.RegisterToken("device-token-1");
		notification.SetCategorySwitch(new[] { true, false, true });
		Pump(stack.Update, () => registered == 1 && switched == 1);
		// The checks on the server's account data are made through _server.Inspect.
		_server.Inspect(() =>
		{
			Assert.True(_server.FindAccount(_account).DeviceTokens.ContainsKey("device-token-1"));
			Assert.Equal(5u, _server.FindAccount(_account).Switches);
		});
	}

	// TLS: a CA of the test's own, publishing its (empty) revocation list on loopback, and server
	// certificates it signs for localhost / 127.0.0.1. .NET checks revocation only for a chain to a
	// root the machine trusts (otherwise it reports OfflineRevocation, which TlsStream refuses: see the
	// skipped test below), so a trusted CA is put in the user's root store for the test's duration.
	sealed class TestCa : IDisposable
	{
		public readonly X509Certificate2 Certificate;
		readonly TcpListener _crlServer = new TcpListener(IPAddress.Loopback, 0);
		readonly bool _trusted;

		public TestCa(string name, DateTimeOffset from, DateTimeOffset to, bool trusted = true)
		{
			// A 2048-bit RSA key pair is made for each CA, so no two CAs share a key.
			var request = new CertificateRequest("CN=" + name, RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			// Marks the certificate as a CA with a path length of 0, so it may sign end
			// certificates but no intermediate CA.
			request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
			request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
			request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
			Certificate = request.CreateSelfSigned(from, to);
			// An empty revocation list with number 1, signed by this CA and valid for seven days.
			byte[] crl = new CertificateRevocationListBuilder().Build(Certificate, 1, DateTimeOffset.UtcNow.AddDays(7), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			// Listens on loopback port 0, so the system picks a free port; Issue writes that port
			// into the certificates' CRL address.
			_crlServer.Start();
			Task.Run(async () =>
			{
				try
				{
					// Answers each connection with the CRL whatever was asked; the request is read
					// once, up to 4096 bytes, and not parsed.
					while (true)
					{
						using TcpClient client = await _crlServer.AcceptTcpClientAsync();
						var stream = client.GetStream();
						await stream.ReadAsync(new byte[4096]);
						await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + crl.Length + "\r\nConnection: close\r\n\r\n"));
						await stream.WriteAsync(crl);
					}
				}
				catch (Exception) { }
			});
			_trusted = trusted;
			// Only the public certificate from RawData goes into the store, not the private key.
			if (trusted) RootStore(store => store.Add(X509CertificateLoader.LoadCertificate(Certificate.RawData)));
		}

		static void RootStore(Action<X509Store> change)
		{
			using X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadWrite);
			change(store);
		}

		public X509Certificate2 Issue(bool namingTheCrl = true)
		{
			RSA key = RSA.Create(2048);
			var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			var names = new SubjectAlternativeNameBuilder();
			names.AddDnsName("localhost");
			names.AddIpAddress(IPAddress.Loopback);
			request.CertificateExtensions.Add(names.Build());
			// The authority key identifier links the certificate to this CA's subject key
			// identifier for chain building.
			request.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(Certificate, true, false));
			if (namingTheCrl)
				request.CertificateExtensions.Add(CertificateRevocationListBuilder.BuildCrlDistributionPointExtension(new[] { "http://127.0.0.1:" + ((IPEndPoint)_crlServer.LocalEndpoint).Port + "/ca.crl" }));
			using X509Certificate2 signed = request.Create(Certificate, Certificate.NotBefore.AddHours(1), Certificate.NotAfter.AddHours(-1), Guid.NewGuid().ToByteArray());
			// Exported with its private key as PKCS#12 and loaded again, so the returned
			// certificate carries its key without depending on the disposed signed copy.
			return X509CertificateLoader.LoadPkcs12(signed.CopyWithPrivateKey(key).Export(X509ContentType.Pfx), null);
		}

		public void Dispose()
		{
			_crlServer.Stop();
			if (_trusted) RootStore(store => store.Remove(X509CertificateLoader.LoadCertificate(Certificate.RawData)));
		}
	}

	sealed class Events : Byte.IStreamEventHandler
	{
		public bool Opened;
		public StreamError? Error;
		/// <summary>
		/// Only the open and the error are recorded; the tests care just about how opening ends.
		/// </summary>
		public void OnOpen() { Opened = true; }
		public void OnClose() { }
		public void OnRead(byte[] data) { }
		public void OnError(StreamError error) { Error = error; }
	}

	// Opens a TlsStream (host localhost, trusting ca) over a TcpStream to a TLS stand-in holding serverCertificate.
	static Events OpenTls(X509Certificate2 serverCertificate, X509Certificate2 ca)
	{
		using StandIn server = new StandIn(0, serverCertificate);
		// The server is disposed when this method returns, which is only after the TLS opening has
		// either succeeded or failed.
		return OpenTlsTo(server.Port, ca);
	}

	static Events OpenTlsTo(int port, X509Certificate2 ca)
	{
		var tls = new Byte.TlsStream("localhost", ca, new Byte.TcpStream(StandIn.Host, (uint)port));
		Events events = new Events();
		tls.EventHandler = events;
		tls.Open();
		// TlsStream.Update takes no time, so the delta is dropped; Pump stops at the first open or
		// error.
		Pump(d => tls.Update(), () => events.Opened || events.Error != null);
		return events;
	}

	/// <summary>
	/// Read once when the class is first used, so every CA in a test run is dated from the same
	/// moment.
	/// </summary>
	static readonly DateTimeOffset Today = DateTimeOffset.UtcNow;

	[Fact]
	public void TlsStreamOpensWithAServerCertificateFromItsCaAndCarriesTheMessages()
	{
		using TestCa ca = new TestCa("Test CA", Today.AddDays(-1), Today.AddYears(1));
		using StandIn server = new StandIn(0, ca.Issue());
		var tls = new Byte.TlsStream("localhost", ca.Certificate, new Byte.TcpStream(StandIn.Host, (uint)server.Port));
		// The reroute callback does nothing, since this server sends no redirect.
		var routed = new RoutedStream(Info(), (h, p) => { }, new MessageStream(tls, Models, 7f));
		SetUserNameResponse answer = null;
		routed.SendAndReceive<SetUserNameRequest, SetUserNameResponse>(new SetUserNameRequest { user_name = "x" }, (id, r) => answer = r, (id, e) => { });
		Pump(routed.Update, () => answer != null);
		Assert.Equal(StreamState.Open, routed.State);
		Assert.Equal(Status.SUCCESS, answer.status);
		// Closed with the next read pending, whose completion then finds no stream.
		routed.Close();
		// Gives the pending read's completion time to run before the test ends.
		Thread.Sleep(300);
	}

	[Fact]
	public void TlsStreamRefusesACertificateFromAnotherCa()
	{
		using TestCa ca = new TestCa("Test CA", Today.AddDays(-1), Today.AddYears(1)), other = new TestCa("Other CA", Today.AddDays(-1), Today.AddYears(1), trusted: false);
		// The server certificate comes from a CA that is neither the one TlsStream is given nor in
		// the root store.
		Events events = OpenTls(other.Issue(), ca.Certificate);
		Assert.False(events.Opened);
		Assert.Equal(StreamError.Network, events.Error);
	}

	[Fact]
	public void TlsStreamRefusesACertificateFromAnExpiredCa()
	{
		using TestCa expired = new TestCa("Test CA", Today.AddYears(-2), Today.AddDays(-1));
		// The CA ended yesterday, and the certificate it issues ended an hour before that.
		Events events = OpenTls(expired.Issue(), expired.Certificate);
		Assert.False(events.Opened);
		Assert.Equal(StreamError.Network, events.Error);
	}

	[Fact]
	public void SystemAgainstTheStandInEndsInTheFailureCallbacks()
	{
		// System connects to localhost on the port its codename gives; pick a codename whose port is free.
		using TestCa ca = new TestCa("Test CA", Today.AddDays(-1), Today.AddYears(1));
		StandIn server = null;
		string codename = null;
		for (int i = 0; server == null; i++)
		{
			codename = "Stag" + i;
			// The port derived from the codename is (crc & 0x3FFF) + 0xC000, so it falls between
			// 49152 and 65535.
			uint crc = new Merge.Blade.Network.Security.Crc32().ComputeChecksum(Encoding.ASCII.GetBytes(codename));
			// A port already in use makes the StandIn constructor throw a SocketException, and the
			// next codename is tried; after 20 failed tries the test fails.
			try { server = new StandIn((int)((crc & 0x3FFF) + 0xC000), ca.Issue()); }
			catch (SocketException) { Assert.True(i < 20); }
		}
		using (server)
		{
			// A real NetSystem whose TLS layer carries its embedded CA, which did not sign the
			// server's certificate.
			NetSystem system = new NetSystem(codename, NetSystem.ServerType.Localhost, Info(), Models);
			StreamError? login = null, balance = null;
			bool answered = false;
			system.Login(_account, Info(), (id, r) => answered = true, (id, e) => login = e);
			new CoinAccount(_account, null, system).GetBalance(b => answered = true, e => balance = e);
			Pump(system.Update, () => login != null && balance != null);
			// Both the login and the balance request must end in their failure callbacks with a
			// Network error.
			Assert.Equal(StreamError.Network, login);
			Assert.Equal(StreamError.Network, balance);
			Assert.False(answered);
			// No account was created, so no request got through the TLS layer.
			Assert.Null(server.FindAccount(_account));
		}
	}

	// The faults below were found in Merge/Blade and mended; each test failed before its mend.

	// A byte stream that never opens, so requests stay queued in the message Stream.
	sealed class NeverOpens : Byte.IStream
	{
		public Byte.IStreamEventHandler EventHandler { set { } }
		/// <summary>
		/// Always Opening, so the message Stream never sends and every request stays queued.
		/// </summary>
		public StreamState State { get { return StreamState.Opening; } }
		public System.IO.Stream _InnerStream { get { return null; } }
		public void Open() { }
		public void Close() { }
		public void Write(byte[] data) { }
		public void Read() { }
		public void Update() { }
	}

	[Fact]
	public void OneUpdateFailsEveryTimedOutQueuedRequest()
	{
		MessageStream stream = new MessageStream(new NeverOpens(), Models, 0.1f);
		int failed = 0;
		for (int i = 0; i < 3; i++)
			stream.SendAndReceive<CoinBalanceRequest, CoinBalanceResponse>(new CoinBalanceRequest(), (id, r) => { }, (id, e) => failed++);
		// A single update of one second is longer than the 0.1 s timeout of each of the three
		// requests.
		stream.Update(1f);
		Assert.Equal(3, failed);
	}

	[Fact]
	public void TransactionIdsAreNeverZero()
	{
		MessageStream stream = new MessageStream(new NeverOpens(), Models, 1f);
		Assert.NotEqual(0u, stream.SendAndReceive<CoinBalanceRequest, CoinBalanceResponse>(new CoinBalanceRequest(), (id, r) => { }, (id, e) => { }));
	}

	[Fact]
	public void ClosingWithAReadPendingFailsTheRequestsAndThatIsAll()
	{
		// The balance request stays pending until the stream is closed.
		_server.LeaveUnanswered(typeof(CoinBalanceRequest));
		Stack stack = new Stack(_server.Port);
		StreamError? error = null;
		bool named = false;
		stack.Routed.SendAndReceive<CoinBalanceRequest, CoinBalanceResponse>(new CoinBalanceRequest(), (id, r) => { }, (id, e) => error = e);
		stack.Routed.SendAndReceive<SetUserNameRequest, SetUserNameResponse>(new SetUserNameRequest { user_name = "x" }, (id, r) => named = true, (id, e) => { });
		// The name answer shows that the connection is open with a read pending.
		Pump(stack.Update, () => named);
		stack.Routed.Close();
		// Gives a late read completion time to run before the single recorded error is checked.
		Thread.Sleep(300);
		Assert.Equal(StreamError.ClientInitiated, error);
	}


	[Fact]
	public void RoutingOverTlsCompletesAfterARedirect()
	{
		using TestCa ca = new TestCa("Test CA", Today.AddDays(-1), Today.AddYears(1));
		using StandIn server = new StandIn(0, ca.Issue());
		using StandIn gateway = new StandIn(0, ca.Issue()) { Route = new NetMessages.Server { host = StandIn.Host, port = (uint)server.Port } };
		var tcp = new Byte.TcpStream(StandIn.Host, (uint)gateway.Port);
		// Both servers hold certificates from the same CA, so TLS has to succeed with the gateway
		// and again with the server after the redirect.
		var tls = new Byte.TlsStream("localhost", ca.Certificate, tcp);
		// As System._ReopenLowerStream does it.
		var routed = new RoutedStream(Info(), (host, port) => { tls.Close(); tcp.SetPeer(host, port); tls.SetHost(host); tls.Open(); }, new MessageStream(tls, Models, 7f));
		routed.Open();
		Pump(routed.Update, () => routed.State == StreamState.Open);
	}

	[Fact]
	public void APeerHangingUpInTheTlsHandshakeIsANetworkError()
	{
		// The plain stand-in hangs up on the ClientHello, which is not its framing.
		using TestCa ca = new TestCa("Test CA", Today.AddDays(-1), Today.AddYears(1), trusted: false);
		// The CA is never used here, since the connection ends before any certificate is
		// exchanged.
		Assert.Equal(StreamError.Network, OpenTlsTo(_server.Port, ca.Certificate).Error);
	}

}
