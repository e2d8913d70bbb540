/*
 * A List of Competition with a constant, PropertyListItem, that holds the item name as text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetition : List<Competition>
	{
		#region ListItem Property

		public const string PropertyListItem = "Competition";

		#endregion
	}
}
