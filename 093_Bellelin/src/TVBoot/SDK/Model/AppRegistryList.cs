/*
 * A list of AppRegistry entries whose item element is named App.
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
	public class AppRegistryList : List<AppRegistry>
	{
		public const string PropertyListItem = @"App";
	}
}
