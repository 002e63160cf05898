// Stand-in for the NovaCura Flow host: the attributes by which the host finds a connector's
// operations and shows their parameters. They carry their values and do nothing else.
using System;

namespace NovaCura.Flow.ApiConnector
{
	[AttributeUsage(AttributeTargets.Method)]
	public class ApiMethodAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class HasSideEffectsAttribute : Attribute
	{
		public HasSideEffectsAttribute(bool hasSideEffects)
		{
			HasSideEffects = hasSideEffects;
		}

		public bool HasSideEffects { get; }
	}

	[AttributeUsage(AttributeTargets.Parameter)]
	public class ParameterDisplayNameAttribute : Attribute
	{
		public ParameterDisplayNameAttribute(string displayName)
		{
			DisplayName = displayName;
		}

		public string DisplayName { get; }
	}

	[AttributeUsage(AttributeTargets.Parameter)]
	public class PathParameterAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Parameter)]
	public class HeaderParameterAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Parameter)]
	public class QueryParameterAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class ValidValueAttibute : Attribute
	{
		public ValidValueAttibute(string value)
		{
			Value = value;
		}

		public string Value { get; }
	}
}
