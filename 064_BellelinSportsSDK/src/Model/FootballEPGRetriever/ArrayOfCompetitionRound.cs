/*
 * A List of CompetitionRound with a constant, PropertyListItem, that holds the item name as text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionRound : List<CompetitionRound>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionRound";

		#endregion
	}
}
