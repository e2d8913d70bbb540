/*
 * A list of versioned content entries, each a name and version string, with constants naming the
 * entry and both fields.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class T_OCI_AvailableUpdateVersions : List<T_OCI_AvailableUpdateVersions.VersionedContent>
	{
		internal const string PropertyListItem = "VersionedContent";
		
		public class VersionedContent
		{
			internal const string PropertyName = "Name";
			internal const string PropertyVersion = "Version";
		
			public string Name { get; set; }
		
			public string Version { get; set; }
		}
	}
}
