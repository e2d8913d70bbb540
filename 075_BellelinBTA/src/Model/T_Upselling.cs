/*
 * Records whether upselling is possible and lists the packages as strings. UpsellablePackages may
 * be null, and the USOC constant gives the text name for each list item.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_Upselling
	{
		internal const string PropertyIsUpsellingPossible = "UpsellingPossible";
		internal const string PropertyUpsellablePackages = "UpsellablePackages";
		internal const string PropertyUpsellablePackageListItem = "USOC";

		[Mandatory]
		public bool IsUpsellingPossible { get; set; }

		[Optional]
		public List<string> UpsellablePackages { get; set; }
    }
}
