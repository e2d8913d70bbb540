/*
 * Models catalog identifiers for video-on-demand assets and a closed set of named sorting options.
 * SortingOption exposes only fixed static instances, because its constructor is private, and lists
 * them in Values. VODId holds a main id plus a de-duplicated, sorted set of variant ids. It
 * round-trips them through a pipe-separated string and compares ids by main id and variant set.
 */
using Bellelin.API.VODCatalog;
using Bellelin.Core.Serialization;
using Bellelin.TV.BTAIntegration.Helpers;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;



namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Instances are identified by Name, which is also their string form, and the hash code is
    /// derived from it.
    /// </summary>
    public sealed class SortingOption
    {
        /// <summary>
        /// Undefined is a null reference, not an instance, so it is absent from Values and calling
        /// members on it throws.
        /// </summary>
        public static readonly SortingOption Undefined = null;
        public static readonly SortingOption CategoryPrimary = new SortingOption("CategoryPrimary");
        public static readonly SortingOption PureSortName = new SortingOption("PureSortName");
        public static readonly SortingOption PureDateTimeReverse = new SortingOption("PureDateTimeReverse");
        public static readonly SortingOption PureReleaseDateReverse = new SortingOption("PureReleaseDateReverse");
        public static readonly SortingOption PureEndDateTime = new SortingOption("PureEndDateTime");
        public static readonly SortingOption MostRented = new SortingOption("MostRented");
        public static readonly SortingOption MatchWith = new SortingOption("MatchWith");
        public static readonly SortingOption DateTimeReverse = new SortingOption("DateTimeReverse");
        public static readonly SortingOption DateTime = new SortingOption("DateTime");
        public static readonly SortingOption SortName = new SortingOption("SortName");


        /// <summary>
        /// Read-only list of every defined option except Undefined, in this listed order, where
        /// DateTime comes before DateTimeReverse.
        /// </summary>
        public static IEnumerable<SortingOption> Values { get; } = new ReadOnlyCollection<SortingOption>
        (
            new[] {
                CategoryPrimary,
                PureSortName,
                PureDateTimeReverse,
                PureReleaseDateReverse,
                PureEndDateTime,
                MostRented,
                MatchWith,
                DateTime,
                DateTimeReverse,
                SortName
            }
        );

        private SortingOption(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Class to define the TVOD id's (id of the asset, id of the alternativeAssets aka 'variants')
    /// </summary>
    public class VODId : IVODId, ISerializable<string>, IEquatable<IVODId>
    {
        /// <summary>
        /// Backing list kept distinct and sorted by the setter, and null when unset or set to null.
        /// </summary>
        private System.Collections.Generic.IList<string> _btaVariantsVodIds = null;

        public virtual string MainVodId { get; set; }

        public virtual System.Collections.Generic.IEnumerable<string> VariantsVodIds
        {
            // Returns a new list on each read, so callers cannot change the stored variants
            // through it.
            get => _btaVariantsVodIds?.ToList();
            // Normalises input, so {"C","B","C"} is stored as ["B","C"], which makes serialization
            // and comparison independent of input order and duplicates.
            set => _btaVariantsVodIds = value?.Distinct().OrderBy(o => o).ToList();
        }

        public string Serialize()
        {
            // Without a main id there is nothing to serialize, so null is returned even if
            // variants exist.
            if (MainVodId == null)
            {
                return null;
            }

            StringBuilder builder = new StringBuilder();
            builder.Append(MainVodId);

            // Each variant is prefixed with '|', so main "A" with variants ["B","C"] gives
            // "A|B|C", and main "A" with no variants gives "A".
            if (VariantsVodIds is var variantsVodIds && variantsVodIds != null)
            {
                foreach (var variantsVodId in variantsVodIds)
                {
                    builder.Append("|");
                    builder.Append(variantsVodId);
                }
            }

            return builder.ToString();
        }

        public void Deserialize(string serialized)
        {
            // A null input leaves the current values untouched.
            if (serialized == null)
            {
                return;
            }

            string[] contents = serialized.Split('|');

            if (contents.Length < 1)
            {
                return;
            }

            // The first segment is always the main id, so "" yields an empty main id.
            MainVodId = contents[0];

            // Variants are only replaced when a '|' is present; "A" keeps any variants already
            // set, while "A|C|B|B" sets variants to ["B","C"].
            if (contents.Length > 1)
            {
                VariantsVodIds = contents.Skip(1);
            }
        }

        public static bool operator ==(VODId a, VODId b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (a is null || b is null)
            {
                return false;
            }

            var variantsA = a.VariantsVodIds?.ToArray();
            var variantsB = b.VariantsVodIds?.ToArray();

            if (a.MainVodId == b.MainVodId)
            {
                // A null and an empty variant list count as the same, so both mean "no variants".
                if ((variantsA == null || !variantsA.Any())
                    && (variantsB == null || !variantsB.Any()))
                {
                    return true;
                }

                // Equal lengths plus one empty set difference means both hold the same ids in any
                // order, given the setter's de-duplication, so ["B","C"] equals ["C","B"] but
                // ["B"] does not equal ["B","C"].
                if (variantsA != null && variantsB != null
                    && variantsA.Length == variantsB.Length
                    && (!variantsA.Except(variantsB).Any()
                        || !variantsB.Except(variantsA).Any()))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool operator !=(VODId a, VODId b) => !(a == b);

        /// <summary>
        /// Any IVODId that is not a VODId becomes null here and compares unequal.
        /// </summary>
        public bool Equals(IVODId other) => (this == other as VODId);

        public override bool Equals(object other) => (this == other as VODId);

        /// <summary>
        /// Hashes only the main id, which equal instances always share.
        /// </summary>
        public override int GetHashCode() => MainVodId?.GetHashCode() ?? 0;
    }
}
