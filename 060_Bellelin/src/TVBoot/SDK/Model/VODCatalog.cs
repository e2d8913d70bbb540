/*
 * Holds the VOD catalog's root categories; the list is null until assigned.
 */
using System.Collections.Generic;
using Bellelin.Core;
using Bellelin.Core.Parsers.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Model
{
    public class VODCatalog
    {
        public virtual List<RootCategory> RootCategories { get; set; }
    }
}
