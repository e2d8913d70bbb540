/*
 * A List of CompetitionRoundGroup with a constant, PropertyListItem, that holds the item name as
 * text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionRoundGroup : List<CompetitionRoundGroup>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionRoundGroup";

		#endregion
	}
}
