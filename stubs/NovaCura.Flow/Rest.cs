// Stand-in for the NovaCura Flow host: the REST types that a generated connector is built on.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net.Http;
using System.Text;
using NovaCura.Flow.Connector.Rest.Configuration;

namespace NovaCura.Flow.Connector.Rest
{
	public interface IRestApi
	{
		HttpResponseMessage Get(RestRequest request);

		HttpResponseMessage Post(RestRequest request, object content);

		T ParseResponse<T>(RestRequest request, HttpResponseMessage response);

		NameValueCollection GetQueryStringCollection();
	}

	public class RestRequest
	{
		public string Url { get; set; }

		public List<Tuple<string, string>> Headers { get; set; }

		public List<Tuple<string, string>> ContentHeaders { get; set; }

		public List<Tuple<string, string>> CustomHeaders { get; set; }

		public string OverrideResponseContentType { get; set; }

		public string ContentType { get; set; }

		public Encoding ContentEncoding { get; set; }

		public List<OperationSecurityConfiguration> OperationSecurityConfigurations { get; set; }

		public XmlOptions XmlOptions { get; set; }
	}

	public class XmlOptions
	{
		public bool UseXmlSerializer { get; set; }

		public bool OmitXmlDeclaration { get; set; }
	}
}

namespace NovaCura.Flow.Connector.Rest.Configuration
{
	// Each operation reads its list of these from XML in this namespace; the connector's are all empty.
	[System.Runtime.Serialization.DataContract(Namespace = "http://novacura.se/connector/rest/1.1")]
	public class OperationSecurityConfiguration
	{
	}
}
