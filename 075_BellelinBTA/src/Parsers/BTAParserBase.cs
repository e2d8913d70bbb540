/*
 * Gives true only for a document whose root element is named BTAResponse with no namespace.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public abstract class BTAParserBase : ParserBase
	{
		#region Methods
		public virtual bool IsBTAResponse(XDocument doc)
		{
			return doc != null &&
				doc.Root != null &&
				doc.Root.Name == "BTAResponse";
		}
		#endregion
	}
}
