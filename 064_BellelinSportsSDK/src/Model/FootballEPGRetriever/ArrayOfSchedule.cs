/*
 * A List of Schedule with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfSchedule : List<Schedule>
	{
		#region ListItem Property

		public const string PropertyListItem = "Schedule";

		#endregion
	}
}
