/*
 * Defines the data shapes a REST connector exchanges for session, user, domain and team data:
 * model classes for request and response bodies, header holders with fixed values, and
 * per-operation output records. Every model property carries Json.NET, XmlSerializer and
 * DataContract attributes that name the same wire key, and component-model attributes supply
 * display names for designer UIs. Models nest: a session holds a user and a domain. Each output
 * class pairs one typed body property per documented status code with the raw status code, reason
 * phrase and headers.
 */
namespace NovaCura.Connector.Generated.Rest
{
    using Model;
    
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Net.Http;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using System.Net.Http.Headers;
    using NovaCura.Flow.ApiConnector;
    using RC = NovaCura.Connector.Generated.Rest;


    namespace Model
    {
		
	    /// <summary>
	    /// XML and data-contract names are set to the bare name Domain with an empty namespace, so
	    /// wire names do not carry the Model_ prefix of the class.
	    /// </summary>
	    [XmlRoot(Namespace="")]
		[DisplayName(@"Domain")]
        [XmlType(TypeName="Domain",Namespace="")]
        [DataContract(Name="Domain",Namespace="")]
        
		[Serializable]
		public class Model_Domain
		{
		
		    /// <summary>
		    /// NullValueHandling.Ignore drops a null name from serialized JSON instead of writing
		    /// "name": null. Required.Default lets incoming JSON omit the key, which leaves the
		    /// property null.
		    /// </summary>
		    [JsonProperty("name", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("name")]
		    
		    		
				
	    	[DisplayName(@"name")]
		    [Description(@"")]
			
		    [DataMember(Name="name")]
		    public  string name
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Nullable so that a missing timestamp stays null instead of becoming
		    /// DateTime.MinValue. A null value is also left out of outgoing JSON.
		    /// </summary>
		    [JsonProperty("createdAt", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("createdAt")]
		    
		    		
				
	    	[DisplayName(@"createdAt")]
		    [Description(@"")]
			
		    [DataMember(Name="createdAt")]
		    public  Nullable<DateTime> createdAt
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Same null rules as createdAt. Nothing in this class compares or orders the two
		    /// timestamps.
		    /// </summary>
		    [JsonProperty("updatedAt", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("updatedAt")]
		    
		    		
				
	    	[DisplayName(@"updatedAt")]
		    [Description(@"")]
			
		    [DataMember(Name="updatedAt")]
		    public  Nullable<DateTime> updatedAt
		    {
		        get;
		        set;
		    }
		
	    }
		
	    /// <summary>
	    /// Shared body type for every error slot in the output classes below: 401 everywhere, plus
	    /// 400 for the email search.
	    /// </summary>
	    [XmlRoot(Namespace="")]
		[DisplayName(@"Error response")]
        [XmlType(TypeName="Error response",Namespace="")]
        [DataContract(Name="Error response",Namespace="")]
        
		[Serializable]
		public class Model_Error_response
		{
		
		    /// <summary>
		    /// A nullable int, so a body that omits code deserializes to null rather than 0, and a
		    /// real code of 0 stays distinguishable from a missing one.
		    /// </summary>
		    [JsonProperty("code", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("code")]
		    
		    		
				
	    	[DisplayName(@"code")]
		    [Description(@"")]
			
		    [DataMember(Name="code")]
		    public  Nullable<int> code
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Plain string with no length or format rules. Null when the error body has no
		    /// message.
		    /// </summary>
		    [JsonProperty("message", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("message")]
		    
		    		
				
	    	[DisplayName(@"message")]
		    [Description(@"")]
			
		    [DataMember(Name="message")]
		    public  string message
		    {
		        get;
		        set;
		    }
		
	    }
		
		/// <summary>
		/// Unlike the other models, this class has no XmlRoot, XmlType or DataContract attribute,
		/// so XmlSerializer names its element after the class, Model_LoginModel. Its JSON keys
		/// still come from JsonProperty.
		/// </summary>
		[DisplayName(@"LoginModel")]
        
		[Serializable]
		public class Model_LoginModel
		{
		
		    /// <summary>
		    /// Sent as given, with no format check here. If left null, the key is omitted from the
		    /// JSON body.
		    /// </summary>
		    [JsonProperty("email", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("email")]
		    
		    		
				
	    	[DisplayName(@"email")]
		    [Description(@"")]
			
		    [DataMember(Name="email")]
		    public  string email
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// PasswordPropertyText(true) tells property grids to mask the value as password
		    /// characters. The value is still serialized as plain text in JSON and XML.
		    /// </summary>
		    [JsonProperty("password", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("password")]
		    [PasswordPropertyText(true)]
		    		
				
	    	[DisplayName(@"password")]
		    [Description(@"")]
			
		    [DataMember(Name="password")]
		    public  string password
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// A nullable int. When left null, the key is omitted entirely rather than sent as 0.
		    /// For example, a value of 3600 is written as "tokenTimeoutInSeconds": 3600.
		    /// </summary>
		    [JsonProperty("tokenTimeoutInSeconds", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("tokenTimeoutInSeconds")]
		    
		    		
				
	    	[DisplayName(@"tokenTimeoutInSeconds")]
		    [Description(@"")]
			
		    [DataMember(Name="tokenTimeoutInSeconds")]
		    public  Nullable<int> tokenTimeoutInSeconds
		    {
		        get;
		        set;
		    }
		
	    }
		
	    /// <summary>
	    /// Composite response model. It nests a Model_User and a Model_Domain, so deserializing one
	    /// session also builds both child objects from nested JSON objects.
	    /// </summary>
	    [XmlRoot(Namespace="")]
		[DisplayName(@"Session")]
        [XmlType(TypeName="Session",Namespace="")]
        [DataContract(Name="Session",Namespace="")]
        
		[Serializable]
		public class Model_Session
		{
		
		    /// <summary>
		    /// Plain string held exactly as received. No expiry is derived from it here.
		    /// </summary>
		    [JsonProperty("token", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("token")]
		    
		    		
				
	    	[DisplayName(@"token")]
		    [Description(@"")]
			
		    [DataMember(Name="token")]
		    public  string token
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Null when the JSON has no user object. Readers must check for null before reaching
		    /// into its fields.
		    /// </summary>
		    [JsonProperty("user", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("user")]
		    
		    		
				
	    	[DisplayName(@"user")]
		    [Description(@"")]
			
		    [DataMember(Name="user")]
		    public  Model_User user
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// One of three independent nullable timestamps. Any of them can be null on its own,
		    /// and no ordering between them is enforced here.
		    /// </summary>
		    [JsonProperty("refreshed", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("refreshed")]
		    
		    		
				
	    	[DisplayName(@"refreshed")]
		    [Description(@"")]
			
		    [DataMember(Name="refreshed")]
		    public  Nullable<DateTime> refreshed
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Same null handling as refreshed.
		    /// </summary>
		    [JsonProperty("issued", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("issued")]
		    
		    		
				
	    	[DisplayName(@"issued")]
		    [Description(@"")]
			
		    [DataMember(Name="issued")]
		    public  Nullable<DateTime> issued
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Typed as a DateTime point in time, not a duration, unlike tokenTimeoutInSeconds in
		    /// the login model.
		    /// </summary>
		    [JsonProperty("refreshTimeout", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("refreshTimeout")]
		    
		    		
				
	    	[DisplayName(@"refreshTimeout")]
		    [Description(@"")]
			
		    [DataMember(Name="refreshTimeout")]
		    public  Nullable<DateTime> refreshTimeout
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Kept as a raw string. No IP parsing or validation happens in this class.
		    /// </summary>
		    [JsonProperty("clientIP", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("clientIP")]
		    
		    		
				
	    	[DisplayName(@"clientIP")]
		    [Description(@"")]
			
		    [DataMember(Name="clientIP")]
		    public  string clientIP
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Null when the session JSON carries no domain object.
		    /// </summary>
		    [JsonProperty("domain", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("domain")]
		    
		    		
				
	    	[DisplayName(@"domain")]
		    [Description(@"")]
			
		    [DataMember(Name="domain")]
		    public  Model_Domain domain
		    {
		        get;
		        set;
		    }
		
	    }
		
	    /// <summary>
	    /// Team record. Output classes use it as an array element for the team listing operations.
	    /// </summary>
	    [XmlRoot(Namespace="")]
		[DisplayName(@"Team")]
        [XmlType(TypeName="Team",Namespace="")]
        [DataContract(Name="Team",Namespace="")]
        
		[Serializable]
		public class Model_Team
		{
		
		    /// <summary>
		    /// A nullable id, so a team without an id deserializes to null instead of 0.
		    /// </summary>
		    [JsonProperty("id", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("id")]
		    
		    		
				
	    	[DisplayName(@"id")]
		    [Description(@"")]
			
		    [DataMember(Name="id")]
		    public  Nullable<int> id
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Plain string. Null when absent.
		    /// </summary>
		    [JsonProperty("name", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("name")]
		    
		    		
				
	    	[DisplayName(@"name")]
		    [Description(@"")]
			
		    [DataMember(Name="name")]
		    public  string name
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Nullable timestamps, as in Model_Domain.
		    /// </summary>
		    [JsonProperty("createdAt", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("createdAt")]
		    
		    		
				
	    	[DisplayName(@"createdAt")]
		    [Description(@"")]
			
		    [DataMember(Name="createdAt")]
		    public  Nullable<DateTime> createdAt
		    {
		        get;
		        set;
		    }
		
		    [JsonProperty("updatedAt", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("updatedAt")]
		    
		    		
				
	    	[DisplayName(@"updatedAt")]
		    [Description(@"")]
			
		    [DataMember(Name="updatedAt")]
		    public  Nullable<DateTime> updatedAt
		    {
		        get;
		        set;
		    }
		
	    }
		
	    /// <summary>
	    /// User record. It is used alone for the email search, as an element array for team
	    /// membership, and nested inside Model_Session.
	    /// </summary>
	    [XmlRoot(Namespace="")]
		[DisplayName(@"User")]
        [XmlType(TypeName="User",Namespace="")]
        [DataContract(Name="User",Namespace="")]
        
		[Serializable]
		public class Model_User
		{
		
		    /// <summary>
		    /// Nullable int, so a missing id is null and not 0.
		    /// </summary>
		    [JsonProperty("id", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("id")]
		    
		    		
				
	    	[DisplayName(@"id")]
		    [Description(@"")]
			
		    [DataMember(Name="id")]
		    public  Nullable<int> id
		    {
		        get;
		        set;
		    }
		
		    [JsonProperty("name", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("name")]
		    
		    		
				
	    	[DisplayName(@"name")]
		    [Description(@"")]
			
		    [DataMember(Name="name")]
		    public  string name
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Any string is accepted here. No email format check is made.
		    /// </summary>
		    [JsonProperty("email", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("email")]
		    
		    		
				
	    	[DisplayName(@"email")]
		    [Description(@"")]
			
		    [DataMember(Name="email")]
		    public  string email
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Three permitted values are listed through ValidValueAttibute. The property itself is
		    /// an unrestricted string, so any other value still fits the type.
		    /// </summary>
		    [JsonProperty("role", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("role")]
		    [ValidValueAttibute("user")]

		    [ValidValueAttibute("server_admin")]

		    [ValidValueAttibute("domain_admin")]

		    		
				
	    	[DisplayName(@"role")]
		    [Description(@"")]
			
		    [DataMember(Name="role")]
		    public  string role
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Nullable&lt;bool&gt; gives three states: true, false, or null when the key is
		    /// absent. Treat null separately rather than as false.
		    /// </summary>
		    [JsonProperty("disabled", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("disabled")]
		    
		    		
				
	    	[DisplayName(@"disabled")]
		    [Description(@"")]
			
		    [DataMember(Name="disabled")]
		    public  Nullable<bool> disabled
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Lists three permitted values through ValidValueAttibute, but the property remains a
		    /// plain string.
		    /// </summary>
		    [JsonProperty("status", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("status")]
		    [ValidValueAttibute("unknown")]

		    [ValidValueAttibute("busy")]

		    [ValidValueAttibute("active")]

		    		
				
	    	[DisplayName(@"status")]
		    [Description(@"")]
			
		    [DataMember(Name="status")]
		    public  string status
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Two permitted values are listed. Note that "user" appears here and also in role, as
		    /// a separate field.
		    /// </summary>
		    [JsonProperty("type", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("type")]
		    [ValidValueAttibute("user")]

		    [ValidValueAttibute("domain_user")]

		    		
				
	    	[DisplayName(@"type")]
		    [Description(@"")]
			
		    [DataMember(Name="type")]
		    public  string type
		    {
		        get;
		        set;
		    }
		
		    [JsonProperty("createdAt", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("createdAt")]
		    
		    		
				
	    	[DisplayName(@"createdAt")]
		    [Description(@"")]
			
		    [DataMember(Name="createdAt")]
		    public  Nullable<DateTime> createdAt
		    {
		        get;
		        set;
		    }
		
		    [JsonProperty("updatedAt", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("updatedAt")]
		    
		    		
				
	    	[DisplayName(@"updatedAt")]
		    [Description(@"")]
			
		    [DataMember(Name="updatedAt")]
		    public  Nullable<DateTime> updatedAt
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Three-state flag, as with disabled.
		    /// </summary>
		    [JsonProperty("personalContactsEnabled", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("personalContactsEnabled")]
		    
		    		
				
	    	[DisplayName(@"personalContactsEnabled")]
		    [Description(@"")]
			
		    [DataMember(Name="personalContactsEnabled")]
		    public  Nullable<bool> personalContactsEnabled
		    {
		        get;
		        set;
		    }
		
		    /// <summary>
		    /// Three-state flag. Null means the JSON did not include the key.
		    /// </summary>
		    [JsonProperty("canCreateCallLinks", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
		    [XmlElement("canCreateCallLinks")]
		    
		    		
				
	    	[DisplayName(@"canCreateCallLinks")]
		    [Description(@"")]
			
		    [DataMember(Name="canCreateCallLinks")]
		    public  Nullable<bool> canCreateCallLinks
		    {
		        get;
		        set;
		    }
		
	    }
		
		
    }// Model

	/// <summary>
	/// Http headers
	/// </summary>
	[DisplayName("Http headers")]
        
    public class ListAllTeamsOnDomainHeaders{
				
    	
	    /// <summary>
	    /// Read-only: there is no setter and the backing field is private, so every instance
	    /// reports application/json. DefaultValue matches that value, so designers see it as
	    /// unchanged.
	    /// </summary>
	    [DefaultValue("application/json")]
	    [DisplayName(@"Accept")]

    	public string Accept
    	{
    		get { return Accept_backingField; }
    	}

    	/// <summary>
    	/// The only place the value is set. Changing it here changes the Accept value for every
    	/// instance.
    	/// </summary>
    	private string Accept_backingField = "application/json";

	}
    
	
	
	/// <summary>
	/// Content headers
	/// </summary>
	[DisplayName("Content headers")]
        
    public class GetAuthTokenForUserContentHeaders{
				
    	
	    /// <summary>
	    /// Same fixed-value pattern as the Accept header. There is no setter, so callers cannot
	    /// alter the content type.
	    /// </summary>
	    [DefaultValue("application/json")]
	    [DisplayName(@"Content-Type")]

    	public string ContentType
    	{
    		get { return ContentType_backingField; }
    	}

    	/// <summary>
    	/// The initializer is the sole source of the value.
    	/// </summary>
    	private string ContentType_backingField = "application/json";

	}
    
	

	/// <summary>
	/// Operation output
	/// </summary>
	[DisplayName("Operation output")]
    public class GetAuthTokenForUserOutput {        
        /// <summary>
        /// OK
        /// </summary>
	    [DisplayName(@"OK")]
        public Model.Model_Session Response_200 { get; set; }
        /// <summary>
        /// Unauthorized
        /// </summary>
	    [DisplayName(@"Unauthorized")]
        public Model.Model_Error_response Response_401 { get; set; }

        /// <summary>
        /// HttpStatusCode stays 0 until set. The two body slots above are separate properties,
        /// typed Model_Session and Model_Error_response.
        /// </summary>
        public int HttpStatusCode { get; set; }
        /// <summary>
        /// Free-form text alongside the numeric code. It can be null if never set.
        /// </summary>
        public string ReasonPhrase { get; set; }
        /// <summary>
        /// All headers are held in one string, not a dictionary, so reading a single header means
        /// parsing this text.
        /// </summary>
        public string AllHeaders { get; set; }

    }

	/// <summary>
	/// Operation output
	/// </summary>
	[DisplayName("Operation output")]
    public class InvalidateCurrentSessionOutput {        
        /// <summary>
        /// Unauthorized
        /// </summary>
	    [DisplayName(@"Unauthorized")]
        public Model.Model_Error_response Response_401 { get; set; }

        /// <summary>
        /// This output has no 200 slot, only a 401 error body. The status fields are therefore the
        /// only typed signal for a non-error outcome.
        /// </summary>
        public int HttpStatusCode { get; set; }
        public string ReasonPhrase { get; set; }
        public string AllHeaders { get; set; }

    }

	/// <summary>
	/// Operation output
	/// </summary>
	[DisplayName("Operation output")]
    public class ListAllTeamsOnDomainOutput {        
        /// <summary>
        /// OK
        /// </summary>
	    [DisplayName(@"OK")]
        public Model.Model_Team[] Response_200 { get; set; }
        /// <summary>
        /// Unauthorized
        /// </summary>
	    [DisplayName(@"Unauthorized")]
        public Model.Model_Error_response Response_401 { get; set; }

        /// <summary>
        /// The success body above is a Model_Team array, not a single object. A JSON array body
        /// maps to it element by element.
        /// </summary>
        public int HttpStatusCode { get; set; }
        public string ReasonPhrase { get; set; }
        public string AllHeaders { get; set; }

    }

	/// <summary>
	/// Operation output
	/// </summary>
	[DisplayName("Operation output")]
    public class ListAllTeamsForUserOutput {        
        /// <summary>
        /// OK
        /// </summary>
	    [DisplayName(@"OK")]
        public Model.Model_Team[] Response_200 { get; set; }
        /// <summary>
        /// Unauthorized
        /// </summary>
	    [DisplayName(@"Unauthorized")]
        public Model.Model_Error_response Response_401 { get; set; }

        /// <summary>
        /// Same shape as ListAllTeamsOnDomainOutput: a team array for 200 and an error body for
        /// 401.
        /// </summary>
        public int HttpStatusCode { get; set; }
        public string ReasonPhrase { get; set; }
        public string AllHeaders { get; set; }

    }

	/// <summary>
	/// Operation output
	/// </summary>
	[DisplayName("Operation output")]
    public class ListAllUsersInATeamOutput {        
        /// <summary>
        /// OK
        /// </summary>
	    [DisplayName(@"OK")]
        public Model.Model_User[] Response_200 { get; set; }
        /// <summary>
        /// Unauthorized
        /// </summary>
	    [DisplayName(@"Unauthorized")]
        public Model.Model_Error_response Response_401 { get; set; }

        /// <summary>
        /// Here the success body is a Model_User array. Each element uses the user model's nullable
        /// fields.
        /// </summary>
        public int HttpStatusCode { get; set; }
        public string ReasonPhrase { get; set; }
        public string AllHeaders { get; set; }

    }

	/// <summary>
	/// Operation output
	/// </summary>
	[DisplayName("Operation output")]
    public class SearchForUserByEmailOutput {        
        /// <summary>
        /// OK
        /// </summary>
	    [DisplayName(@"OK")]
        public Model.Model_User Response_200 { get; set; }
        /// <summary>
        /// Unauthorized
        /// </summary>
	    [DisplayName(@"Unauthorized")]
        public Model.Model_Error_response Response_401 { get; set; }
        /// <summary>
        /// Bad Request
        /// </summary>
	    [DisplayName(@"Bad Request")]
        public Model.Model_Error_response Response_400 { get; set; }

        /// <summary>
        /// Two error slots, 401 and 400, share the Model_Error_response type. Only the property,
        /// together with HttpStatusCode, separates the two failures.
        /// </summary>
        public int HttpStatusCode { get; set; }
        public string ReasonPhrase { get; set; }
        public string AllHeaders { get; set; }

    }

}
