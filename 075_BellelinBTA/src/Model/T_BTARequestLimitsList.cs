/*
 * A list of named requests, where each nested Request pairs a name with a T_BTARequestLimit. The
 * constants give the item, limit and name field names, and the collection constructor copies an
 * existing sequence.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;

	public class T_BTARequestLimitsList : List<T_BTARequestLimitsList.Request>
	{
		internal const String PropertyListItem = "Request";

		public T_BTARequestLimitsList()
		{ }

		public T_BTARequestLimitsList(IEnumerable<T_BTARequestLimitsList.Request> collection) : base(collection)
        { }

		public class Request
		{
			internal const String PropertyLimit = "Limit";
			internal const String PropertyName  = "name";

			public T_BTARequestLimit Limit { get; set; }
			public string Name { get; set; }

			public Request()
			{ }
		}
    }
}
