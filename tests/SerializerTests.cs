/*
 * Serializes network messages through NetMessagesSerializer as a protobuf TypeModel and reads them
 * back. Write serializes into a MemoryStream and returns the bytes, and Read deserializes those
 * bytes as a requested type. The tests check that values survive the round trip, that Header keeps
 * one size whatever its values, that optional fields are written only when set, that fields
 * unknown to the read type are kept, and that some messages are refused.
 */
using System;
using System.IO;
using Merge.Blade;
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

// The message layer hands every request and response to NetMessagesSerializer as a TypeModel.
public class SerializerTests
{
	static readonly TypeModel Model = new NetMessagesSerializer();

	static byte[] Write(object message)
	{
		var stream = new MemoryStream();
		Model.Serialize(stream, message);
		return stream.ToArray();
	}

	static T Read<T>(byte[] bytes)
	{
		// A null existing value makes Deserialize create a new instance of typeof(T), so the cast
		// always matches.
		return (T)Model.Deserialize(new MemoryStream(bytes), null, typeof(T));
	}

	[Fact]
	public void RequestAndResponseRoundTripWithTheirValues()
	{
		var request = new CoinWithdrawRequest { transaction_id = "t-1", amount = 250 };
		var readRequest = Read<CoinWithdrawRequest>(Write(request));
		Assert.Equal("t-1", readRequest.transaction_id);
		// amount is unsigned, so the expected value is 250u.
		Assert.Equal(250u, readRequest.amount);

		var response = new TournamentGetLeaderboardResponse { tournament_id = 7, status = Status.TOURNAMENT_NOT_ENTER, my_rank = 3 };
		response.player_records.Add(new TournamentRecord { tournament_id = 7, quantitative = 12.5f, serialized = new byte[] { 1, 2 } });
		var readResponse = Read<TournamentGetLeaderboardResponse>(Write(response));
		Assert.Equal(Status.TOURNAMENT_NOT_ENTER, readResponse.status);
		Assert.Equal(3u, readResponse.my_rank);
		Assert.Equal(12.5f, Assert.Single(readResponse.player_records).quantitative);
		Assert.Equal(new byte[] { 1, 2 }, readResponse.player_records[0].serialized);
	}

	[Fact]
	public void HeaderHasTheSameSizeWhateverItsValues()
	{
		int size = Write(new Header()).Length;
		Assert.Equal(15, size);
		// Zero fields and uint.MaxValue give the same 15 bytes, so each header field takes a fixed
		// width and is written even when zero.
		Assert.Equal(size, Write(new Header { length = uint.MaxValue, transaction_id = 1, command_id = 0x043411C1 }).Length);
	}

	[Fact]
	public void OptionalFieldIsOnTheWireOnlyWhenSet()
	{
		var unset = new AmpRegisterPlayerResponse { status = Status.SUCCESS };
		Assert.False(Read<AmpRegisterPlayerResponse>(Write(unset)).player_idSpecified);

		// Assigning player_id, even 0, sets player_idSpecified, so the field goes on the wire and
		// the message grows.
		var set = new AmpRegisterPlayerResponse { status = Status.SUCCESS, player_id = 0 };
		Assert.True(set.player_idSpecified);
		Assert.True(Write(set).Length > Write(unset).Length);
		Assert.True(Read<AmpRegisterPlayerResponse>(Write(set)).player_idSpecified);
	}

	[Fact]
	public void UnknownFieldsSurviveReadThenWrite()
	{
		// A CoinDepositResponse (balance, transaction_id) read as a CoinBalanceResponse, which only
		// knows field 1: field 2 is kept and written back.
		byte[] bytes = Write(new CoinDepositResponse { balance = 40, transaction_id = "abc" });
		// Field 2 is kept as extra data on partial, so writing it again and reading it as
		// CoinDepositResponse gives back "abc".
		var partial = Read<CoinBalanceResponse>(bytes);
		Assert.Equal(40, partial.balance);
		Assert.Equal("abc", Read<CoinDepositResponse>(Write(partial)).transaction_id);
	}

	class DerivedPing : Ping { }

	[Fact]
	public void SubclassesAndUnnumberedEnumValuesAreRefused()
	{
		// The model knows only the message types themselves, so writing a derived class throws.
		Assert.ThrowsAny<Exception>(() => Write(new DerivedPing()));
		Assert.ThrowsAny<Exception>(() => Write(new AccountTokenRegisterResponse { status = (Status)5 }));
		Assert.ThrowsAny<Exception>(() => Write(new PostLevelEventRequest { handlers = { 0 } }));
	}
}
