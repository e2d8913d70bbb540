/*
 * A List of Match with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfMatch : List<Match>
	{
		#region ListItem Property

		public const string PropertyListItem = "Match";

		#endregion
	}
}
