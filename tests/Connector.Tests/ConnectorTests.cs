/*
 * Runs each connector operation end to end against an in-process HTTP server loaded from the
 * sample data file copied beside the test assembly, checking both the typed success results and
 * the typed error results. ServerFixture starts the server once and builds the connector on its
 * bound address. xUnit shares that one fixture across every test in ConnectorTests and disposes it
 * after them. Sessions stay in the server's memory for that whole run, so each test logs in for
 * its own token, and ending a session in one test cannot break another.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;
using NovaCura.Connector.Generated.Rest;
using NovaCura.Connector.Generated.Rest.Model;
using NovaCura.Flow.Connector.Rest;
using Xunit;
using ZensaRaServer;

namespace Connector.Tests
{
	// The server stand-in in-process on a free port of 127.0.0.1, with its sample data, and the
	// connector over RestApi on its address, as the host (and example/) joins them.
	public class ServerFixture : IDisposable
	{
		private readonly WebApplication server;

		public ServerFixture()
		{
			// Port 0 lets the operating system pick a free port, and server.Urls holds the real
			// address only after Start, which is why the connector is built after it.
			server = DomainServer.Create(Path.Combine(AppContext.BaseDirectory, "domains.json"), "http://127.0.0.1:0");
			server.Start();
			Connector = new RestServiceConnector(new RestApi(server.Urls.First()));
		}

		public RestServiceConnector Connector { get; }

		public string Login(string domain, string email, string password)
		{
			// A failed login leaves Response_200 null, as the first test shows, so wrong
			// credentials here throw a NullReferenceException rather than giving a null token.
			return Connector.GetAuthTokenForUser(domain, new Model_LoginModel { email = email, password = password }).Response_200.token;
		}

		public void Dispose()
		{
			// Blocks until the server has stopped, since Dispose cannot await.
			server.StopAsync().Wait();
		}
	}

	public class ConnectorTests : IClassFixture<ServerFixture>
	{
		private readonly ServerFixture fixture;
		private readonly RestServiceConnector connector;

		public ConnectorTests(ServerFixture fixture)
		{
			this.fixture = fixture;
			connector = fixture.Connector;
		}

		[Fact]
		public void GetAuthTokenForUser_GivesSessionForRightPasswordAnd401ForWrongOne()
		{
			var ok = connector.GetAuthTokenForUser("acme", new Model_LoginModel { email = "ann@acme.test", password = "pw1" });
			Assert.Equal(200, ok.HttpStatusCode);
			Assert.False(string.IsNullOrEmpty(ok.Response_200.token));
			Assert.Equal(1, ok.Response_200.user.id);
			Assert.Equal("Ann", ok.Response_200.user.name);
			Assert.Equal("acme", ok.Response_200.domain.name);

			var wrong = connector.GetAuthTokenForUser("acme", new Model_LoginModel { email = "ann@acme.test", password = "pw2" });
			Assert.Equal(401, wrong.HttpStatusCode);
			Assert.Null(wrong.Response_200);
			Assert.False(string.IsNullOrEmpty(wrong.Response_401.message));
		}

		[Fact]
		public void InvalidateCurrentSession_EndsTheToken()
		{
			var token = fixture.Login("acme", "ann@acme.test", "pw1");

			Assert.Equal(204, connector.InvalidateCurrentSession("acme", token).HttpStatusCode);

			// The server removed the session on unauthenticate, so the same token now fails its
			// lookup, and the error body's code repeats the status.
			var after = connector.ListAllTeamsOnDomain("acme", token);
			Assert.Equal(401, after.HttpStatusCode);
			Assert.Equal(401, after.Response_401.code);
		}

		[Fact]
		public void ListAllTeamsOnDomain_ListsTheTeamsAndRefusesAnotherDomainsToken()
		{
			var teams = connector.ListAllTeamsOnDomain("acme", fixture.Login("acme", "ann@acme.test", "pw1"));
			Assert.Equal(200, teams.HttpStatusCode);
			// Assert.Equal on sequences also compares order, so this checks that the teams come
			// back in the data file's order.
			Assert.Equal(new[] { "Support", "Sales" }, teams.Response_200.Select(t => t.name));

			// The token is live but belongs to another domain, and the server accepts a session
			// only for the domain named in the route, so this gives 401.
			var other = connector.ListAllTeamsOnDomain("acme", fixture.Login("globex", "gus@globex.test", "pw4"));
			Assert.Equal(401, other.HttpStatusCode);
			Assert.Null(other.Response_200);
			Assert.NotNull(other.Response_401.message);
		}

		[Fact]
		public void ListAllTeamsForUser_ListsTheTeamsHoldingTheUser()
		{
			// The server reads the user id as an int and returns the teams whose member lists
			// contain it; here only team 11 holds user 3.
			var teams = connector.ListAllTeamsForUser("acme", "3", fixture.Login("acme", "ann@acme.test", "pw1"));
			Assert.Equal(200, teams.HttpStatusCode);
			Assert.Equal(new int?[] { 11 }, teams.Response_200.Select(t => t.id));
			Assert.Equal("Sales", teams.Response_200[0].name);
		}

		[Fact]
		public void ListAllUsersInATeam_ListsTheMembers()
		{
			var users = connector.ListAllUsersInATeam("acme", "10", fixture.Login("acme", "ann@acme.test", "pw1"));
			Assert.Equal(200, users.HttpStatusCode);
			Assert.Equal(new[] { "Ann", "Bob" }, users.Response_200.Select(u => u.name));
			Assert.Equal("bob+ops@acme.test", users.Response_200[1].email);
		}

		[Fact]
		public void SearchForUserByEmail_FindsAnEncodedEmailAndGives400ForAnEmptyOne()
		{
			var token = fixture.Login("acme", "ann@acme.test", "pw1");

			// A plus sign left unencoded in a query string is read as a space, so Bob is found
			// only if the connector percent-encodes the email. No domain is passed: the server
			// searches the domain of the token's session.
			var found = connector.SearchForUserByEmail("bob+ops@acme.test", token);
			Assert.Equal(200, found.HttpStatusCode);
			Assert.Equal(2, found.Response_200.id);
			Assert.Equal("Bob", found.Response_200.name);

			// The server refuses a null or empty email with 400 before any lookup.
			var empty = connector.SearchForUserByEmail("", token);
			Assert.Equal(400, empty.HttpStatusCode);
			Assert.Null(empty.Response_200);
			Assert.Equal(400, empty.Response_400.code);
		}
	}
}
