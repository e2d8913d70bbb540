/*
 * A List of TeamPlayer with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfTeamPlayer : List<TeamPlayer>
	{
		#region ListItem Property

		public const string PropertyListItem = "TeamPlayer";

		#endregion
	}
}
