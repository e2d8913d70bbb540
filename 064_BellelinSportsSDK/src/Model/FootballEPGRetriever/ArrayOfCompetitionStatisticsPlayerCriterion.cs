/*
 * A List of CompetitionStatisticsPlayerCriterion with a constant, PropertyListItem, that holds
 * that item type's name as a plain string.
 */
using System.Collections.Generic;
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionStatisticsPlayerCriterion : List<CompetitionStatisticsPlayerCriterion>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionStatisticsPlayerCriterion";

		#endregion
	}
}
