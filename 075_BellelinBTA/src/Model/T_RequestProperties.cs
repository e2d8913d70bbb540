/*
 * A list of nested Request entries, each naming a request and whether it must authenticate.
 * MustAuthenticate is kept as a string rather than a bool, so its text is stored exactly as given.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;

	public class T_RequestProperties : List<T_RequestProperties.Request>
	{
		public class Request
		{
			public string Name { get; set; }
			public string MustAuthenticate { get; set; }

			internal const string PropertyName = "name";
			internal const string PropertyMustAuthenticate = "mustAuthenticate";

			public Request()
			{ }
		}

		internal const String PropertyListItem = "Request";

		public T_RequestProperties()
		{ }

		public T_RequestProperties(IEnumerable<T_RequestProperties.Request> collection) : base(collection)
        { }
	}
}
