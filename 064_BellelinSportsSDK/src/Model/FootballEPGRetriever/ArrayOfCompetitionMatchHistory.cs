/*
 * A List of CompetitionMatchHistory with a constant, PropertyListItem, that holds the item name as
 * text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionMatchHistory : List<CompetitionMatchHistory>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionMatchHistory";

		#endregion
	}
}
