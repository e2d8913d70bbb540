/*
 * A named client profile carrying its own BTA configuration and IAM settings, with constants
 * naming each property.
 */
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Model
{
	public class ClientProfile
	{
		public const string PropertyName = @"Name";
		public const string PropertyBTAConfiguration = @"BTAConfiguration";
		public const string PropertyIAM = @"IAM";

		public string Name { get; set; }
		public BTAConfiguration BTAConfiguration { get; set; }
		public IAM IAM { get; set; }
	}
}
