/*
 * One registered app, holding its name and the platforms it runs on, with constants that name both
 * properties.
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
	public class AppRegistry
	{
		public const string PropertyName = "Name";
		public const string PropertyPlatform = @"Platforms";

		public string Name { get; set; }
		public IEnumerable<Platform> Platforms { get; set; }
	}
}
