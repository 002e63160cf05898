/*
 * Wraps five HTTP operations of a domain server API as typed methods that a flow engine calls
 * through the injected IRestApi. Every method follows the same path. It fills header lists,
 * substitutes path parameters into a fixed URL template and deserializes an embedded security
 * configuration. It then builds a RestRequest, sends it with Post or Get, and parses the body only
 * for the status codes it lists. The auth-token method returns the session the other methods need
 * as their Auth-Token header value, so a caller authenticates first and passes that value on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using NovaCura.Connector.Generated.Rest.Model;
using NovaCura.Flow.ApiConnector;
using NovaCura.Flow.Connector.Rest;
using NovaCura.Flow.Connector.Rest.Configuration;

namespace NovaCura.Connector.Generated.Rest
{
	/// <summary>
	/// The attributes on the class and its methods are metadata for the hosting connector
	/// framework. The only runtime state is the injected IRestApi, which every operation shares for
	/// sending requests and parsing responses.
	/// </summary>
	[DisplayName("ZensaRa Domain Server API - retrieving active users in team")]
	[Description("")]
	public class RestServiceConnector
	{
		/// <summary>
		/// Performs the actual transport and response parsing for every method. The URLs built here
		/// are relative paths, so the base address and any authentication settings come from this
		/// object.
		/// </summary>
		protected IRestApi connector;
		
		/// <summary>
		/// Stores the dependency as given, with no null check. A null connector only shows up as a
		/// NullReferenceException on the first operation call.
		/// </summary>
		public RestServiceConnector(IRestApi connector)
		{
			this.connector = connector;
		}
		
		/// <summary>
		/// Posts the login model as the request body and returns a session on 200 or an error model
		/// on 401. parameter_domain must not be null, because its ToString() call throws before any
		/// request is sent. The login defaults to null, and that null is passed straight to Post as
		/// the content.
		/// </summary>
		[DisplayName("Get auth token for user")]
		[ApiMethod]
		[HasSideEffects(true)]
		[Description("")]
		public GetAuthTokenForUserOutput GetAuthTokenForUser(
			[ParameterDisplayName("domain")]
			[PathParameter]
			string parameter_domain, 
			[ParameterDisplayName("login")]
			NovaCura.Connector.Generated.Rest.Model.Model_LoginModel parameter_login = null)
		{
			StringBuilder query_sb = new StringBuilder();
			// Operation arguments
			List<Tuple<string,string>> headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> content_headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> custom_headers = new List<Tuple<string,string>>();
			// Takes the default Content-Type from the generated headers type. If that value is
			// null, the header is still added, with an empty string as its value.
			GetAuthTokenForUserContentHeaders contentHeaders = new GetAuthTokenForUserContentHeaders();
			content_headers.Add(new Tuple<string, string>("Content-Type", contentHeaders.ContentType != null ? contentHeaders.ContentType.ToString() : String.Empty));
			
			
			// The template is filled by plain string replacement, with no escaping in this code.
			// For example, domain "d1" gives "/api/v5/domains/d1/authenticate".
			string path = "/api/v5/domains/{domain}/authenticate"
;
			path = path.Replace("{domain}", parameter_domain.ToString());
			
			List<OperationSecurityConfiguration> opSecurity = new List<OperationSecurityConfiguration>();
			// The embedded Base64 text is XML for a List of OperationSecurityConfiguration. It is
			// decoded and deserialized on every call, and the result is handed to the request as
			// its per-operation security settings.
			string op_security_xml = "PEFycmF5T2ZPcGVyYXRpb25TZWN1cml0eUNvbmZpZ3VyYXRpb24geG1sbnM9Imh0dHA6Ly9ub3ZhY3VyYS5zZS9jb25uZWN0b3IvcmVzdC8xLjEiIHhtbG5zOmk9Imh0dHA6Ly93d3cudzMub3JnLzIwMDEvWE1MU2NoZW1hLWluc3RhbmNlIi8+";
			using (var ms = new MemoryStream(Convert.FromBase64String(op_security_xml)))
			{
				var serializer = new DataContractSerializer(typeof(List<OperationSecurityConfiguration>));
				var reader = XmlReader.Create(new StreamReader(ms));
				// The "as" cast yields null rather than throwing if the XML deserializes to a
				// different type. In that case the request carries a null security list.
				opSecurity = serializer.ReadObject(reader) as List<OperationSecurityConfiguration>;
			}
			
			// query_sb is still empty here, so the URL is just the substituted path. The JSON
			// content type with UTF-8 tells the connector how to serialize the login body.
			var request = new RestRequest() {
				Url = path + query_sb.ToString(),
				Headers = headers,
				ContentHeaders = content_headers,
				CustomHeaders = custom_headers,
				OverrideResponseContentType = "",
				ContentType = "application/json",
				ContentEncoding = Encoding.UTF8,
				OperationSecurityConfigurations = opSecurity,
			};
			
			request.XmlOptions = new XmlOptions()
			{
				UseXmlSerializer = false,
				OmitXmlDeclaration = false,
			};
			
			var output = new GetAuthTokenForUserOutput();
			// The response is read synchronously. A transport failure inside Post propagates out
			// of this method unchanged.
			var _responseMessage = connector.Post(request, parameter_login);
			
			
			var exceptions = new List<Exception>();
			
			// Only 200 and 401 have body types. Any other status leaves both Response fields null
			// and raises no error, so callers must check HttpStatusCode themselves.
			switch ((int)_responseMessage.StatusCode)
			{
				case 200:
					try
					{
						output.Response_200 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Session>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						// A parse failure is collected rather than thrown immediately, so it
						// surfaces below as an AggregateException with the message "Failed to
						// parse response".
						exceptions.Add(ex);
					}
				break;
				
				case 401:
					try
					{
						output.Response_401 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Error_response>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
			}
			// Throwing here means the status, reason and headers are never copied, and no partial
			// output is returned.
			if (exceptions.Any())
				throw new AggregateException("Failed to parse response", exceptions);
			
			// These are set for every status that did not fail parsing, including ones the switch
			// ignores. The headers are stored as the single string produced by the header
			// collection's ToString().
			output.HttpStatusCode = (int) _responseMessage.StatusCode;
			output.ReasonPhrase = _responseMessage.ReasonPhrase;
			output.AllHeaders = _responseMessage.Headers.ToString();
			return output;
		}
		
		/// <summary>
		/// Posts with no body to end a session. It sends the token as a custom Auth-Token header.
		/// Only a 401 response is parsed. A success or any other status returns just the status
		/// code, reason phrase and headers.
		/// </summary>
		[Description("")]
		[HasSideEffects(true)]
		[DisplayName("Invalidates the current user session")]
		[ApiMethod]
		public InvalidateCurrentSessionOutput InvalidateCurrentSession(
			[ParameterDisplayName("domain")]
			[PathParameter]
			string parameter_domain, 
			[ParameterDisplayName("Auth-Token")]
			[HeaderParameter]
			string parameter_Auth_Token)
		{
			StringBuilder query_sb = new StringBuilder();
			// Operation arguments
			List<Tuple<string,string>> headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> content_headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> custom_headers = new List<Tuple<string,string>>();
			// ToString() on a null token throws NullReferenceException, so both arguments are
			// effectively required.
			custom_headers.Add(new Tuple<string, string>("Auth-Token", parameter_Auth_Token.ToString()));
			
			string path = "/api/v5/domains/{domain}/unauthenticate"
;
			path = path.Replace("{domain}", parameter_domain.ToString());
			
			List<OperationSecurityConfiguration> opSecurity = new List<OperationSecurityConfiguration>();
			string op_security_xml = "PEFycmF5T2ZPcGVyYXRpb25TZWN1cml0eUNvbmZpZ3VyYXRpb24geG1sbnM9Imh0dHA6Ly9ub3ZhY3VyYS5zZS9jb25uZWN0b3IvcmVzdC8xLjEiIHhtbG5zOmk9Imh0dHA6Ly93d3cudzMub3JnLzIwMDEvWE1MU2NoZW1hLWluc3RhbmNlIi8+";
			using (var ms = new MemoryStream(Convert.FromBase64String(op_security_xml)))
			{
				var serializer = new DataContractSerializer(typeof(List<OperationSecurityConfiguration>));
				var reader = XmlReader.Create(new StreamReader(ms));
				opSecurity = serializer.ReadObject(reader) as List<OperationSecurityConfiguration>;
			}
			
			// ContentType is empty because there is no body to serialize.
			var request = new RestRequest() {
				Url = path + query_sb.ToString(),
				Headers = headers,
				ContentHeaders = content_headers,
				CustomHeaders = custom_headers,
				OverrideResponseContentType = "",
				ContentType = "",
				ContentEncoding = Encoding.UTF8,
				OperationSecurityConfigurations = opSecurity,
			};
			
			request.XmlOptions = new XmlOptions()
			{
				UseXmlSerializer = false,
				OmitXmlDeclaration = false,
			};
			
			var output = new InvalidateCurrentSessionOutput();
			// The explicit null object selects the Post overload with content, sending an empty
			// body.
			object content = null;
			var _responseMessage = connector.Post(request, content);
			
			
			var exceptions = new List<Exception>();
			
			// With a single case, a 401 body that fails to parse is the only way this method
			// throws after the request.
			switch ((int)_responseMessage.StatusCode)
			{
				case 401:
					try
					{
						output.Response_401 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Error_response>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
			}
			if (exceptions.Any())
				throw new AggregateException("Failed to parse response", exceptions);
			
			output.HttpStatusCode = (int) _responseMessage.StatusCode;
			output.ReasonPhrase = _responseMessage.ReasonPhrase;
			output.AllHeaders = _responseMessage.Headers.ToString();
			return output;
		}
		
		/// <summary>
		/// Sends a GET with an Accept header and the Auth-Token custom header. On 200 it parses the
		/// body as an array of teams, and on 401 as an error model.
		/// </summary>
		[DisplayName("List all teams on domain")]
		[Description("")]
		[HasSideEffects(true)]
		[ApiMethod]
		public ListAllTeamsOnDomainOutput ListAllTeamsOnDomain(
			[ParameterDisplayName("domain")]
			[PathParameter]
			string parameter_domain, 
			[ParameterDisplayName("Auth-Token")]
			[HeaderParameter]
			string parameter_Auth_Token)
		{
			StringBuilder query_sb = new StringBuilder();
			// Operation arguments
			List<Tuple<string,string>> headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> content_headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> custom_headers = new List<Tuple<string,string>>();
			// The Accept value comes from the generated headers type and falls back to an empty
			// string when that value is null.
			ListAllTeamsOnDomainHeaders httpHeaders = new ListAllTeamsOnDomainHeaders();
			headers.Add(new Tuple<string, string>("Accept", httpHeaders.Accept != null ? httpHeaders.Accept.ToString() : String.Empty));
			custom_headers.Add(new Tuple<string, string>("Auth-Token", parameter_Auth_Token.ToString()));
			
			string path = "/api/v5/domains/{domain}/teams"
;
			path = path.Replace("{domain}", parameter_domain.ToString());
			
			List<OperationSecurityConfiguration> opSecurity = new List<OperationSecurityConfiguration>();
			string op_security_xml = "PEFycmF5T2ZPcGVyYXRpb25TZWN1cml0eUNvbmZpZ3VyYXRpb24geG1sbnM9Imh0dHA6Ly9ub3ZhY3VyYS5zZS9jb25uZWN0b3IvcmVzdC8xLjEiIHhtbG5zOmk9Imh0dHA6Ly93d3cudzMub3JnLzIwMDEvWE1MU2NoZW1hLWluc3RhbmNlIi8+";
			using (var ms = new MemoryStream(Convert.FromBase64String(op_security_xml)))
			{
				var serializer = new DataContractSerializer(typeof(List<OperationSecurityConfiguration>));
				var reader = XmlReader.Create(new StreamReader(ms));
				opSecurity = serializer.ReadObject(reader) as List<OperationSecurityConfiguration>;
			}
			
			var request = new RestRequest() {
				Url = path + query_sb.ToString(),
				Headers = headers,
				ContentHeaders = content_headers,
				CustomHeaders = custom_headers,
				OverrideResponseContentType = "",
				ContentType = "",
				ContentEncoding = Encoding.UTF8,
				OperationSecurityConfigurations = opSecurity,
			};
			
			request.XmlOptions = new XmlOptions()
			{
				UseXmlSerializer = false,
				OmitXmlDeclaration = false,
			};
			
			var output = new ListAllTeamsOnDomainOutput();
			// A GET takes no content argument, unlike the Post calls in the two methods above.
			var _responseMessage = connector.Get(request);
			
			
			var exceptions = new List<Exception>();
			
			switch ((int)_responseMessage.StatusCode)
			{
				case 200:
					try
					{
						// The 200 body must be a collection that ParseResponse can map to a
						// Model_Team array. Anything else lands in the exceptions list.
						output.Response_200 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Team[]>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
				case 401:
					try
					{
						output.Response_401 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Error_response>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
			}
			if (exceptions.Any())
				throw new AggregateException("Failed to parse response", exceptions);
			
			output.HttpStatusCode = (int) _responseMessage.StatusCode;
			output.ReasonPhrase = _responseMessage.ReasonPhrase;
			output.AllHeaders = _responseMessage.Headers.ToString();
			return output;
		}
		
		/// <summary>
		/// Same GET flow as ListAllTeamsOnDomain but with two path parameters and no Accept header.
		/// It returns the teams one user belongs to.
		/// </summary>
		[ApiMethod]
		[DisplayName("List all teams that user is member of")]
		[HasSideEffects(true)]
		[Description("")]
		public ListAllTeamsForUserOutput ListAllTeamsForUser(
			[ParameterDisplayName("domain")]
			[PathParameter]
			string parameter_domain, 
			[ParameterDisplayName("user")]
			[PathParameter]
			string parameter_user, 
			[ParameterDisplayName("Auth-Token")]
			[HeaderParameter]
			string parameter_Auth_Token)
		{
			StringBuilder query_sb = new StringBuilder();
			// Operation arguments
			List<Tuple<string,string>> headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> content_headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> custom_headers = new List<Tuple<string,string>>();
			custom_headers.Add(new Tuple<string, string>("Auth-Token", parameter_Auth_Token.ToString()));
			
			string path = "/api/v5/domains/{domain}/users/{user}/teams"
;
			// Each placeholder is replaced separately. With domain "d1" and user "u1" the path
			// becomes "/api/v5/domains/d1/users/u1/teams". A null for either argument throws
			// before the request is built.
			path = path.Replace("{domain}", parameter_domain.ToString());
			path = path.Replace("{user}", parameter_user.ToString());
			
			List<OperationSecurityConfiguration> opSecurity = new List<OperationSecurityConfiguration>();
			string op_security_xml = "PEFycmF5T2ZPcGVyYXRpb25TZWN1cml0eUNvbmZpZ3VyYXRpb24geG1sbnM9Imh0dHA6Ly9ub3ZhY3VyYS5zZS9jb25uZWN0b3IvcmVzdC8xLjEiIHhtbG5zOmk9Imh0dHA6Ly93d3cudzMub3JnLzIwMDEvWE1MU2NoZW1hLWluc3RhbmNlIi8+";
			using (var ms = new MemoryStream(Convert.FromBase64String(op_security_xml)))
			{
				var serializer = new DataContractSerializer(typeof(List<OperationSecurityConfiguration>));
				var reader = XmlReader.Create(new StreamReader(ms));
				opSecurity = serializer.ReadObject(reader) as List<OperationSecurityConfiguration>;
			}
			
			var request = new RestRequest() {
				Url = path + query_sb.ToString(),
				Headers = headers,
				ContentHeaders = content_headers,
				CustomHeaders = custom_headers,
				OverrideResponseContentType = "",
				ContentType = "",
				ContentEncoding = Encoding.UTF8,
				OperationSecurityConfigurations = opSecurity,
			};
			
			request.XmlOptions = new XmlOptions()
			{
				UseXmlSerializer = false,
				OmitXmlDeclaration = false,
			};
			
			var output = new ListAllTeamsForUserOutput();
			var _responseMessage = connector.Get(request);
			
			
			var exceptions = new List<Exception>();
			
			switch ((int)_responseMessage.StatusCode)
			{
				case 200:
					try
					{
						output.Response_200 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Team[]>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
				case 401:
					try
					{
						output.Response_401 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Error_response>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
			}
			if (exceptions.Any())
				throw new AggregateException("Failed to parse response", exceptions);
			
			output.HttpStatusCode = (int) _responseMessage.StatusCode;
			output.ReasonPhrase = _responseMessage.ReasonPhrase;
			output.AllHeaders = _responseMessage.Headers.ToString();
			return output;
		}
		
		/// <summary>
		/// Same GET flow with domain and team path parameters. It parses a 200 body as a Model_User
		/// array, giving every user of the team rather than a filtered subset.
		/// </summary>
		[Description("")]
		[ApiMethod]
		[HasSideEffects(true)]
		[DisplayName("List all users in a team")]
		public ListAllUsersInATeamOutput ListAllUsersInATeam(
			[ParameterDisplayName("domain")]
			[PathParameter]
			string parameter_domain, 
			[ParameterDisplayName("team")]
			[PathParameter]
			string parameter_team, 
			[ParameterDisplayName("Auth-Token")]
			[HeaderParameter]
			string parameter_Auth_Token)
		{
			StringBuilder query_sb = new StringBuilder();
			// Operation arguments
			List<Tuple<string,string>> headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> content_headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> custom_headers = new List<Tuple<string,string>>();
			custom_headers.Add(new Tuple<string, string>("Auth-Token", parameter_Auth_Token.ToString()));
			
			string path = "/api/v5/domains/{domain}/teams/{team}/users"
;
			path = path.Replace("{domain}", parameter_domain.ToString());
			// The team value is inserted verbatim, so characters such as "/" in it change the
			// path's segments.
			path = path.Replace("{team}", parameter_team.ToString());
			
			List<OperationSecurityConfiguration> opSecurity = new List<OperationSecurityConfiguration>();
			string op_security_xml = "PEFycmF5T2ZPcGVyYXRpb25TZWN1cml0eUNvbmZpZ3VyYXRpb24geG1sbnM9Imh0dHA6Ly9ub3ZhY3VyYS5zZS9jb25uZWN0b3IvcmVzdC8xLjEiIHhtbG5zOmk9Imh0dHA6Ly93d3cudzMub3JnLzIwMDEvWE1MU2NoZW1hLWluc3RhbmNlIi8+";
			using (var ms = new MemoryStream(Convert.FromBase64String(op_security_xml)))
			{
				var serializer = new DataContractSerializer(typeof(List<OperationSecurityConfiguration>));
				var reader = XmlReader.Create(new StreamReader(ms));
				opSecurity = serializer.ReadObject(reader) as List<OperationSecurityConfiguration>;
			}
			
			var request = new RestRequest() {
				Url = path + query_sb.ToString(),
				Headers = headers,
				ContentHeaders = content_headers,
				CustomHeaders = custom_headers,
				OverrideResponseContentType = "",
				ContentType = "",
				ContentEncoding = Encoding.UTF8,
				OperationSecurityConfigurations = opSecurity,
			};
			
			request.XmlOptions = new XmlOptions()
			{
				UseXmlSerializer = false,
				OmitXmlDeclaration = false,
			};
			
			var output = new ListAllUsersInATeamOutput();
			var _responseMessage = connector.Get(request);
			
			
			var exceptions = new List<Exception>();
			
			switch ((int)_responseMessage.StatusCode)
			{
				case 200:
					try
					{
						// The element type here is Model_User, unlike the Model_Team arrays
						// returned by the two team-listing methods.
						output.Response_200 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_User[]>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
				case 401:
					try
					{
						output.Response_401 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Error_response>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
			}
			if (exceptions.Any())
				throw new AggregateException("Failed to parse response", exceptions);
			
			output.HttpStatusCode = (int) _responseMessage.StatusCode;
			output.ReasonPhrase = _responseMessage.ReasonPhrase;
			output.AllHeaders = _responseMessage.Headers.ToString();
			return output;
		}
		
		/// <summary>
		/// The only query-string operation, and the only one that also parses a 400 response. The
		/// path has no domain placeholder, so the domain is not part of this request, and the
		/// result on 200 is a single user rather than an array.
		/// </summary>
		[ApiMethod]
		[Description("")]
		[HasSideEffects(true)]
		[DisplayName("Search for a user by email")]
		public SearchForUserByEmailOutput SearchForUserByEmail(
			[ParameterDisplayName("email")]
			[QueryParameter]
			string parameter_email, 
			[ParameterDisplayName("Auth-Token")]
			[HeaderParameter]
			string parameter_Auth_Token)
		{
			StringBuilder query_sb = new StringBuilder();
			// Operation arguments
			List<Tuple<string,string>> headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> content_headers = new List<Tuple<string,string>>();
			List<Tuple<string,string>> custom_headers = new List<Tuple<string,string>>();
			custom_headers.Add(new Tuple<string, string>("Auth-Token", parameter_Auth_Token.ToString()));
			
			string path = "/api/v5/domains/users/search"
;
			// The "?" is appended unconditionally, so with a null email the URL ends in a bare "?"
			// followed by whatever an empty collection renders as.
			query_sb.Append("?");
			// The collection comes from the connector, so how its ToString() formats and escapes
			// "email=value" is decided there rather than in this method.
			NameValueCollection queryCollection = connector.GetQueryStringCollection();
			
			// A null email is simply omitted rather than rejected. Unlike the path parameters, it
			// causes no exception.
			if (parameter_email != null)
			{
				queryCollection.Add("email", parameter_email.ToString());
			}
			query_sb.Append(queryCollection.ToString());
			bool query_flag = queryCollection.HasKeys();
			
			List<OperationSecurityConfiguration> opSecurity = new List<OperationSecurityConfiguration>();
			string op_security_xml = "PEFycmF5T2ZPcGVyYXRpb25TZWN1cml0eUNvbmZpZ3VyYXRpb24geG1sbnM9Imh0dHA6Ly9ub3ZhY3VyYS5zZS9jb25uZWN0b3IvcmVzdC8xLjEiIHhtbG5zOmk9Imh0dHA6Ly93d3cudzMub3JnLzIwMDEvWE1MU2NoZW1hLWluc3RhbmNlIi8+";
			using (var ms = new MemoryStream(Convert.FromBase64String(op_security_xml)))
			{
				var serializer = new DataContractSerializer(typeof(List<OperationSecurityConfiguration>));
				var reader = XmlReader.Create(new StreamReader(ms));
				opSecurity = serializer.ReadObject(reader) as List<OperationSecurityConfiguration>;
			}
			
			var request = new RestRequest() {
				Url = path + query_sb.ToString(),
				Headers = headers,
				ContentHeaders = content_headers,
				CustomHeaders = custom_headers,
				OverrideResponseContentType = "",
				ContentType = "",
				ContentEncoding = Encoding.UTF8,
				OperationSecurityConfigurations = opSecurity,
			};
			
			request.XmlOptions = new XmlOptions()
			{
				UseXmlSerializer = false,
				OmitXmlDeclaration = false,
			};
			
			var output = new SearchForUserByEmailOutput();
			var _responseMessage = connector.Get(request);
			
			
			var exceptions = new List<Exception>();
			
			switch ((int)_responseMessage.StatusCode)
			{
				case 200:
					try
					{
						output.Response_200 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_User>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
				case 401:
					try
					{
						output.Response_401 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Error_response>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
				// Both 400 and 401 parse into the same error model, but they are stored in
				// separate output fields.
				case 400:
					try
					{
						output.Response_400 = connector.ParseResponse<NovaCura.Connector.Generated.Rest.Model.Model_Error_response>(request, _responseMessage);
						exceptions.Clear();
					}
					catch (Exception ex)
					{
						exceptions.Add(ex);
					}
				break;
				
			}
			// Only one case runs per response, so the list holds at most one parse exception when
			// this check throws.
			if (exceptions.Any())
				throw new AggregateException("Failed to parse response", exceptions);
			
			output.HttpStatusCode = (int) _responseMessage.StatusCode;
			output.ReasonPhrase = _responseMessage.ReasonPhrase;
			output.AllHeaders = _responseMessage.Headers.ToString();
			return output;
		}
		
	}
}
