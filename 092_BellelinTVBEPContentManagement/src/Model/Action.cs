/*
 * A closed set of named actions in the style of a string enumeration: the private constructor
 * leaves the static fields as the only instances, so actions are told apart by reference.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    [SuppressMessage("Usage", "SA1602:EnumerationItemsMustBeDocumented", Justification = "It's obvious")]
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public sealed class Action : IAction
    {
        /// <summary>
        /// Undefined is null, so it is not in Values and compares equal to any unset action
        /// reference.
        /// </summary>
        public static readonly Action Undefined = null;

        public static readonly Action NoAction = new Action("NoAction");
        
        public static readonly IEnumerable<Action> Values = new[]
        {
            NoAction,
        }.ToList().AsReadOnly();
        

        private Action(string name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public string Name { get; }

        public override string ToString()
            => Name;
    }
}
