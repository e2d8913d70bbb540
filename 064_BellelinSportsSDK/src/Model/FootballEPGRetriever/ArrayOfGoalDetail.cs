/*
 * A List of GoalDetail with a constant, PropertyListItem, holding the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfGoalDetail : List<GoalDetail>
	{
		#region ListItem Property

		public const string PropertyListItem = "GoalDetail";

		#endregion
	}
}
