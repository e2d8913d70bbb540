/*
 * Models episode scope as a fixed set of instances: the private constructor lets only the static
 * All and New objects exist, so scopes compare by reference. Each pairs a display Name with an
 * internal Value code.
 */
using System;
using System.Collections.Generic;

using Selberio.Core;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class EpisodeScope
    {
        /// <summary>
        /// A null reference, so it is not part of Values.
        /// </summary>
        public static readonly EpisodeScope Undefined = null;

        public static readonly EpisodeScope All = new EpisodeScope("All", "ALL");

        public static readonly EpisodeScope New = new EpisodeScope("New", "NEW");

        /// <summary>
        /// Declared after All and New because static fields initialize in text order; placed
        /// earlier, the array would hold nulls.
        /// </summary>
        public static readonly IEnumerable<EpisodeScope> Values = new System.Collections.ObjectModel.ReadOnlyCollection<EpisodeScope>
            (
                new EpisodeScope[]
                {
                    All,
                    New
                }
            );

        private EpisodeScope(string name, string value)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            Name = name;
            Value = value;
        }

        internal string Value { get; }

        public string Name { get; }

        public override string ToString()
        {
            return "EpisodeScope." + Name;
        }
    }
}
