/*
 * A fixed set of predefined page kinds modelled as named singleton instances. The private
 * constructor means these fields are the only instances, so a reference comparison tells them
 * apart, and Values lists them in declaration order.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    [SuppressMessage("Usage", "SA1602:EnumerationItemsMustBeDocumented", Justification = "It's obvious")]
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public sealed class PageDefinitionEnumeration
    {
        /// <summary>
        /// Undefined is null and absent from Values; PredefinedPageDefinitionIdentifier rejects it
        /// because its constructor throws on null.
        /// </summary>
        public static readonly PageDefinitionEnumeration Undefined = null;

        public static readonly PageDefinitionEnumeration PassionPointHub = new PageDefinitionEnumeration("PassionPointHub");

        public static readonly PageDefinitionEnumeration Hub = new PageDefinitionEnumeration("Hub");

        public static readonly PageDefinitionEnumeration Explore = new PageDefinitionEnumeration("Explore");
        
        public static readonly IEnumerable<PageDefinitionEnumeration> Values = new[]
        {
            PassionPointHub,
            Hub,
            Explore,
        }.ToList().AsReadOnly();

        private PageDefinitionEnumeration(string name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public string Name { get; }
    }
}
