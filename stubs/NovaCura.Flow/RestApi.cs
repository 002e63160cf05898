// Stand-in for the NovaCura Flow host: the REST client that the host hands to a connector,
// set to the server's base address. It sends each request over HTTP and returns the answer
// whatever its status.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net.Http;
using System.Web;
using Newtonsoft.Json;

namespace NovaCura.Flow.Connector.Rest
{
	public class RestApi : IRestApi
	{
		private readonly HttpClient client;

		public RestApi(string baseAddress)
		{
			client = new HttpClient { BaseAddress = new Uri(baseAddress) };
		}

		public HttpResponseMessage Get(RestRequest request)
		{
			return Send(request, HttpMethod.Get, null);
		}

		public HttpResponseMessage Post(RestRequest request, object content)
		{
			return Send(request, HttpMethod.Post, content);
		}

		public T ParseResponse<T>(RestRequest request, HttpResponseMessage response)
		{
			using (var reader = new StreamReader(response.Content.ReadAsStream()))
			{
				return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
			}
		}

		public NameValueCollection GetQueryStringCollection()
		{
			return HttpUtility.ParseQueryString(string.Empty);
		}

		private HttpResponseMessage Send(RestRequest request, HttpMethod method, object content)
		{
			var message = new HttpRequestMessage(method, request.Url);
			AddHeaders(message.Headers, request.Headers);
			AddHeaders(message.Headers, request.CustomHeaders);
			if (content != null)
			{
				message.Content = new StringContent(JsonConvert.SerializeObject(content), request.ContentEncoding);
				AddHeaders(message.Content.Headers, request.ContentHeaders);
			}
			return client.Send(message);
		}

		private static void AddHeaders(System.Net.Http.Headers.HttpHeaders target, List<Tuple<string, string>> headers)
		{
			foreach (var header in headers)
			{
				target.Remove(header.Item1);
				target.TryAddWithoutValidation(header.Item1, header.Item2);
			}
		}
	}
}
