/*
 * A List of TeamStats with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfTeamStats : List<TeamStats>
	{
		#region ListItem Property

		public const string PropertyListItem = "TeamStats";

		#endregion
	}
}
