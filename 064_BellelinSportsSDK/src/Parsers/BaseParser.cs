/*
 * Supplies parsers an empty unknown-name hook whose calls compile away outside DEBUG builds.
 */
using System.Diagnostics;

namespace Bellelin.Sports.SDK.Parsers
{
	public abstract class BaseParser
	{
		[Conditional("DEBUG")]
		protected void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
		{
			//Do nothing
		}
	}
}
