/*
 * Base class for the XML parsers; calls to its notify hook compile only into DEBUG builds.
 */
using System.Diagnostics;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public abstract class ParserBase
    {

        [Conditional("DEBUG")]
        protected void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
        {
        }
    }
}
