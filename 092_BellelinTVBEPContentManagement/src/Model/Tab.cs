/*
 * One tab of a page: a title, a list of tab-level actions and descriptions of the tile groups it
 * shows, all stored as given without null checks. ActionEnumeration is a closed set of named
 * instances whose only value is RemoveAfterLosingFocusToSibling.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    public class Tab
    {
        internal Tab(string title, IReadOnlyList<ActionEnumeration> actions, IReadOnlyList<ITileGroupDescription> tileGroupDescriptions)
        {
            Title = title;
            Actions = actions;
            TileGroupDescriptions = tileGroupDescriptions;
        }

        public string Title { get; }

        public IReadOnlyList<ActionEnumeration> Actions { get; }

        public IReadOnlyList<ITileGroupDescription> TileGroupDescriptions { get; }

        [SuppressMessage("Usage", "SA1602:EnumerationItemsMustBeDocumented", Justification = "It's obvious")]
        [System.Diagnostics.DebuggerDisplay("{Name}")]
        public sealed class ActionEnumeration
        {
            /// <summary>
            /// Undefined is null and is left out of Values, so an Actions list holding it would
            /// contain a null entry.
            /// </summary>
            public static readonly ActionEnumeration Undefined = null;

            public static readonly ActionEnumeration RemoveAfterLosingFocusToSibling = new ActionEnumeration("RemoveAfterLosingFocusToSibling");
            
            public static readonly IEnumerable<ActionEnumeration> Values = new[]
            {
                RemoveAfterLosingFocusToSibling,
            }.ToList().AsReadOnly();

            private ActionEnumeration(string name)
            {
                Name = name ?? throw new ArgumentNullException(nameof(name));
            }

            public string Name { get; }

            /// <summary>
            /// Returning Name means string interpolation and logging print the action's name rather
            /// than the type name.
            /// </summary>
            public override string ToString() => Name;
        }
    }
}
