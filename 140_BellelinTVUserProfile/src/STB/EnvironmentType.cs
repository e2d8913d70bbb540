/*
 * Same seven environments as the OTT set, each with a public Name and an internal Value, made only
 * via the private constructor; STB BaseRequest defaults to Prod.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.UserProfile.STB
{
    public class EnvironmentType
    {
        public static readonly EnvironmentType Dev = new EnvironmentType("Dev", "DEV");
        /// <summary>
        /// Name PreInt maps to Value "PRE-INT", the only Value here with a hyphen.
        /// </summary>
        public static readonly EnvironmentType PreInt = new EnvironmentType("PreInt", "PRE-INT");
        public static readonly EnvironmentType Int = new EnvironmentType("Int", "INT");
        public static readonly EnvironmentType Acc = new EnvironmentType("Acc", "ACC");
        public static readonly EnvironmentType Mas = new EnvironmentType("Mas", "MAS");
        public static readonly EnvironmentType Mig = new EnvironmentType("Mig", "MIG");
        public static readonly EnvironmentType Prod = new EnvironmentType("Prod", "PROD");

        /// <summary>
        /// Declared after the seven fields so the static initializer finds them set; Values keeps
        /// the order from Dev to Prod.
        /// </summary>
        public static readonly IEnumerable<EnvironmentType> Values = new ReadOnlyCollection<EnvironmentType>(new[] { Dev, PreInt, Int, Acc, Mas, Mig, Prod });

        private EnvironmentType(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        internal string Value { get; }

        public override string ToString()
        {
            return $"{nameof(EnvironmentType)}.{Name}";
        }
    }
}
