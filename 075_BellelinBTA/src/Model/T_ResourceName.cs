/*
 * Closed set of resource names used as typed constants. Each has a Name for code and an internal
 * Value for the wire, and the private constructor limits instances to the four declared here, with
 * null standing for Undefined.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    [DebuggerDisplay("{Name}")]
    public sealed class T_ResourceName
    {
        public static readonly T_ResourceName Undefined = null;

        /// <summary>
        /// Name and Value differ for two entries: Mpeg2StreamLimit is written as MPEG2StreamLimit,
        /// and DvbtTuners as DVBT Tuners, with a space.
        /// </summary>
        public static readonly T_ResourceName Mpeg2StreamLimit = new T_ResourceName("Mpeg2StreamLimit", "MPEG2StreamLimit");
        public static readonly T_ResourceName NetworkBandwidth = new T_ResourceName("NetworkBandwidth", "NetworkBandwidth");
        public static readonly T_ResourceName AvailableOverheadBandwidth = new T_ResourceName("AvailableOverheadBandwidth", "AvailableOverheadBandwidth");
        public static readonly T_ResourceName DvbtTuners = new T_ResourceName("DvbtTuners", "DVBT Tuners");

        /// <summary>
        /// This must follow the four instances, because static initializers run in text order.
        /// </summary>
        public static readonly IEnumerable<T_ResourceName> Values = new ReadOnlyCollection<T_ResourceName>(new[] {
            Mpeg2StreamLimit, NetworkBandwidth, AvailableOverheadBandwidth, DvbtTuners
        });

        private T_ResourceName(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            return $"{nameof(T_ResourceName)}.{this.Name}";
        }
    }
}
