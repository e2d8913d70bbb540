/*
 * A list of contact items that also carries a Version string, with constants naming both.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class T_OCI_ContactManagementDoc : List<T_OCI_ContactItem>
	{
		internal const string PropertyListItem = "Contact";
		internal const string PropertyVersion = "Version";
		public string Version { get; set; }
	}
}
