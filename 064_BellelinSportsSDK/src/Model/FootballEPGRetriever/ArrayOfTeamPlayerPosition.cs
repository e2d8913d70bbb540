/*
 * A List of TeamPlayerPosition with a constant, PropertyListItem, that holds the item name as
 * text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfTeamPlayerPosition : List<TeamPlayerPosition>
	{
		#region ListItem Property

		public const string PropertyListItem = "TeamPlayerPosition";

		#endregion
	}
}
