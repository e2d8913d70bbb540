/*
 * A List of CompetitionMatchDay with a constant, PropertyListItem, that holds the item name as
 * text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionMatchDay : List<CompetitionMatchDay>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionMatchDay";

		#endregion
	}
}
