/*
 * A List of CompetitionMatch with a constant, PropertyListItem, that holds the item name as text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionMatch : List<CompetitionMatch>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionMatch";

		#endregion
	}
}
