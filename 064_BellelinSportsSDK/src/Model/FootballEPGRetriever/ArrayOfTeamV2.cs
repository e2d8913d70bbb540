/*
 * A List of TeamV2 with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfTeamV2 : List<TeamV2>
	{
		#region ListItem Property

		public const string PropertyListItem = "TeamV2";

		#endregion
	}
}
