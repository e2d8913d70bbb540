/*
 * Wraps the list of registered apps; PropertyAppRegistry holds the key name "Apps" for that list.
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
	public class AppRegistration
	{
		public const string PropertyAppRegistry = @"Apps";

		public List<AppRegistry> AppRegistry { get; set; }
	}
}
