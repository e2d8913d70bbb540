/*
 * A List of SearchInfo with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfSearchInfo : List<SearchInfo>
	{
		#region ListItem Property

		public const string PropertyListItem = "SearchInfo";

		#endregion
	}
}
