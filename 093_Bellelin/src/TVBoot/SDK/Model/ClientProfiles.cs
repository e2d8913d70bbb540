/*
 * A list of client profiles; PropertyListItem names each item's element.
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
	public class ClientProfiles : List<ClientProfile>
	{
		public const string PropertyListItem = @"ClientProfile";
	}
}
