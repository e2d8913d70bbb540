/*
 * A List of CompetitionStatisticsTeamCriterion with a constant, PropertyListItem, that holds that
 * item type's name as a plain string.
 */
using System.Collections.Generic;
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionStatisticsTeamCriterion : List<CompetitionStatisticsTeamCriterion>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionStatisticsTeamCriterion";

		#endregion
	}
}
