/*
 * A List of CompetitionMatchAction with a constant, PropertyListItem, that holds the item name as
 * text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionMatchAction : List<CompetitionMatchAction>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionMatchAction";

		#endregion
	}
}
