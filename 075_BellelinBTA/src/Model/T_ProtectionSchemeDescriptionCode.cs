/*
 * Lists protection scheme description codes as sealed singleton instances. Each pairs a
 * descriptive Name with a two-character Value string from "01" to "05", assigned in declaration
 * order. Values keeps the five instances in that order, read-only. Undefined is null and is
 * excluded. Static initializers run top to bottom, so Values must follow the fields to avoid
 * holding nulls.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_ProtectionSchemeDescriptionCode
    {
        /// <summary></summary>
        public static readonly T_ProtectionSchemeDescriptionCode Undefined = null;
        /// <summary></summary>
        public static readonly T_ProtectionSchemeDescriptionCode MacrovisionAnalogueCopyProtection =
            new T_ProtectionSchemeDescriptionCode(nameof(MacrovisionAnalogueCopyProtection), "01");
        /// <summary></summary>
        public static readonly T_ProtectionSchemeDescriptionCode WideScreenSignalingCopyProtection =
            new T_ProtectionSchemeDescriptionCode(nameof(WideScreenSignalingCopyProtection), "02");
        /// <summary></summary>
        public static readonly T_ProtectionSchemeDescriptionCode CopyGenerationManagementSystem =
            new T_ProtectionSchemeDescriptionCode(nameof(CopyGenerationManagementSystem), "03");
        /// <summary></summary>
        public static readonly T_ProtectionSchemeDescriptionCode HighDefinitionCopyProtection =
            new T_ProtectionSchemeDescriptionCode(nameof(HighDefinitionCopyProtection), "04");
        /// <summary></summary>
        public static readonly T_ProtectionSchemeDescriptionCode AnalogueOutputControl =
            new T_ProtectionSchemeDescriptionCode(nameof(AnalogueOutputControl), "05");

        /// <summary></summary>
        public static readonly IEnumerable<T_ProtectionSchemeDescriptionCode> Values = new ReadOnlyCollection<T_ProtectionSchemeDescriptionCode>(
            new[]
            {
                MacrovisionAnalogueCopyProtection,
                WideScreenSignalingCopyProtection,
                CopyGenerationManagementSystem,
                HighDefinitionCopyProtection,
                AnalogueOutputControl
            });

        /// <summary>
        /// Private, so these five fields are the full set.
        /// </summary>
        private T_ProtectionSchemeDescriptionCode(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            // Value is a string, so leading zeros survive. Comparing "01" to "1" as strings finds
            // no match.
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary></summary>
        internal string Value { get; }

        /// <summary></summary>
        public string Name { get; }

        /// <summary></summary>
        public override string ToString()
        {
            // HighDefinitionCopyProtection prints
            // "T_ProtectionSchemeDescriptionCode.HighDefinitionCopyProtection", not its code "04".
            return $"{nameof(T_ProtectionSchemeDescriptionCode)}.{this.Name}";
        }
    }
}
