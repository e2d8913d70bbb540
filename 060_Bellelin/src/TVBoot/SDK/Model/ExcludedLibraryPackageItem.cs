/*
 * Exposes one string Value from StringModel and adds an internal TAGNAME constant.
 */
using Bellelin.Core;
using Bellelin.Core.Parsers.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Model
{
    public class ExcludedLibraryPackageItem : StringModel
    {
        internal const string TAGNAME = "ExcludedLibraryPackageItem";
    }
}
