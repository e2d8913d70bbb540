using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Model
{
	/// <summary>
	/// A named query with its type and parameters; Parameters may be null when nothing has set it.
	/// </summary>
	public class Query
	{
		public string Name { get; set; }
		public QueryType Type { get; set; } //javascript(5) for package.xml externalrequesturl and rest/dynamic_cues/ or javascript(2) for any other url
		public IList<QueryParameter> Parameters { get; set; }
	}
}
