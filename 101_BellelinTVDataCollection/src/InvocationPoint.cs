using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// Represents a "point in time" or an event when an heartbeat message is expected to be sent by any region in the network.
    /// </summary>
    public sealed class InvocationPoint
    {
        /// <summary>
        /// A list of heartbeat invocation points.
        /// </summary>
        public static IEnumerable<InvocationPoint> Values { get; }

        /// <summary>
        /// Accesses the invocation point's value as a string.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// No instances are declared, so Values is an empty read-only collection.
        /// </summary>
        static InvocationPoint()
        {
            Values = new ReadOnlyCollection<InvocationPoint>(new InvocationPoint[0]);
        }

        private InvocationPoint(string value)
        {
            // A null wire string throws at construction.
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }
    }
}
