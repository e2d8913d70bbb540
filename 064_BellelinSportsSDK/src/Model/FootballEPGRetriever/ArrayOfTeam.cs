/*
 * A List of Team with a constant, PropertyListItem, holding the item name.
 */
using System.Collections.Generic;
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfTeam : List<Team>
	{
		#region ListItem Property

		public const string PropertyListItem = "Team";

		#endregion
	}
}
