using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
// ReSharper disable ArrangeTypeModifiers

namespace Bellelin.BTA.SDK.Services.Nte2Hub
{
    /// <summary>
    /// Identifies an application group.
    /// </summary>
    public sealed class Fc_ApGroupId
    {
        /// <summary>
        /// Hub application group.
        /// </summary>
        public static readonly Fc_ApGroupId Hub = new Fc_ApGroupId("Hub", "APP_Hub");

        /// <summary>
        /// Explore application group.
        /// </summary>
        public static readonly Fc_ApGroupId Explore = new Fc_ApGroupId("Explore", "APP_Explore");

        /// <summary>
        /// ExploreAppleTv application group.
        /// </summary>
        public static readonly Fc_ApGroupId ExploreAppleTv = new Fc_ApGroupId("ExploreAppleTv", "APL_Explore");

        /// <summary>
        /// PassionPointHub application group.
        /// </summary>
        public static readonly Fc_ApGroupId PassionPointHub = new Fc_ApGroupId("PassionPointHub", null);

        /// <summary>
        /// No application group indication.
        /// </summary>
        public static readonly Fc_ApGroupId Undefined;

        /// <summary>
        /// Undefined is left out of this list because it is null.
        /// </summary>
        public static readonly IEnumerable<Fc_ApGroupId> Values = new ReadOnlyCollection<Fc_ApGroupId>(new[] { Hub, Explore, PassionPointHub, ExploreAppleTv });

        private Fc_ApGroupId(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            // The value may be null, as for PassionPointHub, meaning the group has no value to
            // send to BTA.
            this.BTAValue = value;
        }

        internal string BTAValue { get; }

        /// <summary>
        /// Gets the name of the application group.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// For example, Hub gives "Fc_ApGroupId.Hub".
        /// </summary>
        public override string ToString() => nameof(Fc_ApGroupId) + "." + this.Name;
    }
}
