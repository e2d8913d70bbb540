/*
 * A List of Goal with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfGoal : List<Goal>
	{
		#region ListItem Property

		public const string PropertyListItem = "Goal";

		#endregion
	}
}
