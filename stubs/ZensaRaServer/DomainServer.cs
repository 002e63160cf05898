// Stand-in for the ZensaRa Domain Server: the REST API (/api/v5) that the connector calls,
// answered from the domains, users and teams of a JSON data file, with sessions kept in memory.
//   dotnet run --project stubs/ZensaRaServer -- --urls http://127.0.0.1:5080 --data stubs/ZensaRaServer/domains.json
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace ZensaRaServer
{
	public static class DomainServer
	{
		public static void Main(string[] args)
		{
			var settings = new ConfigurationBuilder().AddCommandLine(args).Build();
			Create(settings["data"], settings["urls"]).Run();
		}

		// The server on the data file, listening on url once started.
		public static WebApplication Create(string dataFile, string url)
		{
			var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(dataFile));
			var sessions = new ConcurrentDictionary<string, Session>();
			var builder = WebApplication.CreateBuilder();
			builder.WebHost.UseUrls(url);
			builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull);
			var app = builder.Build();

			Domain Find(string name) => data.domains.FirstOrDefault(d => d.name == name);
			User ByEmail(string domain, string email) => Find(domain)?.users.FirstOrDefault(u => string.Equals(u.email, email, StringComparison.OrdinalIgnoreCase));
			User Public(User user) => user with { password = null };
			Team PublicTeam(Team team) => team with { members = null };
			IResult Error(int code, string message) => Results.Json(new { code, message }, statusCode: code);
			IResult Unauthorized() => Error(401, "Invalid or expired token");

			// The live session of the request's Auth-Token, if it belongs to domain (any domain when null).
			Session Authorized(HttpRequest request, string domain)
			{
				string token = request.Headers["Auth-Token"];
				return token != null && sessions.TryGetValue(token, out var session) && session.refreshTimeout > DateTime.UtcNow
					&& (domain == null || session.domain.name == domain) ? session : null;
			}

			app.MapPost("/api/v5/domains/{domain}/authenticate", (string domain, HttpContext context, Login login = null) =>
			{
				var user = ByEmail(domain, login?.email);
				if (user == null || user.password != login.password)
				{
					return Error(401, "Wrong domain, email or password");
				}
				var now = DateTime.UtcNow;
				var session = new Session
				{
					token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant(),
					user = Public(user),
					domain = Find(domain) with { users = null, teams = null },
					issued = now,
					refreshed = now,
					refreshTimeout = now.AddSeconds(login.tokenTimeoutInSeconds ?? 3600),
					clientIP = context.Connection.RemoteIpAddress?.ToString(),
				};
				sessions[session.token] = session;
				return Results.Ok(session);
			});

			app.MapPost("/api/v5/domains/{domain}/unauthenticate", (string domain, HttpRequest request) =>
			{
				var session = Authorized(request, domain);
				if (session == null)
				{
					return Unauthorized();
				}
				sessions.TryRemove(session.token, out _);
				return Results.NoContent();
			});

			app.MapGet("/api/v5/domains/{domain}/teams", (string domain, HttpRequest request) =>
				Authorized(request, domain) == null
					? Unauthorized()
					: Results.Ok(Find(domain).teams.Select(PublicTeam)));

			app.MapGet("/api/v5/domains/{domain}/users/{user}/teams", (string domain, int user, HttpRequest request) =>
			{
				if (Authorized(request, domain) == null)
				{
					return Unauthorized();
				}
				var found = Find(domain);
				if (!found.users.Any(u => u.id == user))
				{
					return Error(404, "User not found");
				}
				return Results.Ok(found.teams.Where(t => t.members.Contains(user)).Select(PublicTeam));
			});

			app.MapGet("/api/v5/domains/{domain}/teams/{team}/users", (string domain, int team, HttpRequest request) =>
			{
				if (Authorized(request, domain) == null)
				{
					return Unauthorized();
				}
				var found = Find(domain).teams.FirstOrDefault(t => t.id == team);
				if (found == null)
				{
					return Error(404, "Team not found");
				}
				return Results.Ok(Find(domain).users.Where(u => found.members.Contains(u.id)).Select(Public));
			});

			app.MapGet("/api/v5/domains/users/search", (HttpRequest request) =>
			{
				var session = Authorized(request, null);
				if (session == null)
				{
					return Unauthorized();
				}
				string email = request.Query["email"];
				if (string.IsNullOrEmpty(email))
				{
					return Error(400, "email is required");
				}
				var user = ByEmail(session.domain.name, email);
				return user == null ? Error(404, "User not found") : Results.Ok(Public(user));
			});

			return app;
		}
	}

	// The data file's shape, and the answers, in the field names of the connector's models.
	public record Data
	{
		public List<Domain> domains { get; init; }
	}

	public record Domain
	{
		public string name { get; init; }
		public DateTime? createdAt { get; init; }
		public DateTime? updatedAt { get; init; }
		public List<User> users { get; init; }
		public List<Team> teams { get; init; }
	}

	public record User
	{
		public int id { get; init; }
		public string name { get; init; }
		public string email { get; init; }
		public string password { get; init; }
		public string role { get; init; }
		public bool? disabled { get; init; }
		public string status { get; init; }
		public string type { get; init; }
		public DateTime? createdAt { get; init; }
		public DateTime? updatedAt { get; init; }
		public bool? personalContactsEnabled { get; init; }
		public bool? canCreateCallLinks { get; init; }
	}

	public record Team
	{
		public int id { get; init; }
		public string name { get; init; }
		public DateTime? createdAt { get; init; }
		public DateTime? updatedAt { get; init; }
		public List<int> members { get; init; }
	}

	public record Session
	{
		public string token { get; init; }
		public User user { get; init; }
		public DateTime refreshed { get; init; }
		public DateTime issued { get; init; }
		public DateTime refreshTimeout { get; init; }
		public string clientIP { get; init; }
		public Domain domain { get; init; }
	}

	public record Login
	{
		public string email { get; init; }
		public string password { get; init; }
		public int? tokenTimeoutInSeconds { get; init; }
	}
}
