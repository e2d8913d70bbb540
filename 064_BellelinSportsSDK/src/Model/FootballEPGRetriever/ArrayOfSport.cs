/*
 * A List of Sport with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfSport : List<Sport>
	{
		#region ListItem Property

		public const string PropertyListItem = "Sport";

		#endregion
	}
}
