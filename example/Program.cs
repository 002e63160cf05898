// Does the Flow host's part: creates RestApi on the server's address, hands it to the connector,
// runs one [ApiMethod] operation with the arguments given and prints its output as JSON.
//   dotnet run --project example -- BASEURL OPERATION [ARG...]
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using NovaCura.Connector.Generated.Rest;
using NovaCura.Flow.ApiConnector;
using NovaCura.Flow.Connector.Rest;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			var operations = typeof(RestServiceConnector).GetMethods().Where(m => m.GetCustomAttribute<ApiMethodAttribute>() != null).ToList();
			var operation = args.Length < 2 ? null : operations.FirstOrDefault(m => m.Name == args[1]);
			if (operation == null)
			{
				Console.Error.WriteLine("usage: BASEURL OPERATION [ARG...], where OPERATION is one of: " + string.Join(", ", operations.Select(m => m.Name)));
				return 2;
			}
			var connector = new RestServiceConnector(new RestApi(args[0]));
			// In the operation's parameter order: strings as given, other types as JSON text, left out as null.
			var arguments = operation.GetParameters().Select((p, i) => 2 + i >= args.Length ? null
				: p.ParameterType == typeof(string) ? args[2 + i] : JsonConvert.DeserializeObject(args[2 + i], p.ParameterType)).ToArray();
			Console.WriteLine(JsonConvert.SerializeObject(operation.Invoke(connector, arguments), Formatting.Indented));
			return 0;
		}
	}
}
