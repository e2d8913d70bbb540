/*
 * Composite VOD id made of a main id and an optional set of variant ids, kept deduplicated and
 * sorted. Serialize joins the main id and the variants with '|', and Deserialize splits such a
 * string back. The == and != operators and Equals compare the main id and then the variant ids as
 * a set.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Serialization;
using Bellelin.TV.VODCatalog.API;
using System.Text;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class VODId : IVODId
    {
        #region Fields.

        private IList<string> _btaVariantsVodIds;
        #endregion Fields.

        public virtual string MainVoidId { get; set; }

        /// <summary>
        /// The getter returns a fresh copy, so changing the returned list leaves the stored ids
        /// unchanged.
        /// </summary>
        public virtual IEnumerable<string> VariantsVodIds
        {
            get
            {
                IList<string> btaVariantsVodIds = this._btaVariantsVodIds;
                if (btaVariantsVodIds == null)
                    return null;
                return btaVariantsVodIds.ToList();
            }
            set
            {
                // Example: ["c","b","c"] is stored as ["b","c"]; null clears the stored list.
                this._btaVariantsVodIds = value != null ? value.Distinct().OrderBy(o => o).ToList() : null;
            }
        }

        #region Methods

        public string Serialize()
        {
            // Without a main id there is nothing to serialize, even when variant ids exist.
            if (MainVoidId == null)
                return null;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(MainVoidId);
            var iVariantsVodIds = VariantsVodIds;
            // Example: main "a" with variants ["b","c"] gives "a|b|c"; with no variants, just "a".
            if (iVariantsVodIds != null)
                foreach (string str in iVariantsVodIds)
                {
                    stringBuilder.Append("|");
                    stringBuilder.Append(str);
                }
            return stringBuilder.ToString();
        }


        public void Deserialize(string serialized)
        {
            // A null string leaves the object unchanged.
            if (serialized == null)
                return;
            var strArray = serialized.Split('|');
            if (strArray.Length < 1)
                return;
            MainVoidId = strArray.First();
            // A string with no '|' sets only the main id and leaves any existing variant ids in
            // place.
            if (strArray.Length <= 1)
                return;
            // The setter sorts and deduplicates, so "a|c|b|c" gives variants ["b","c"].
            VariantsVodIds = strArray.Skip(1);
        }

        public static bool operator ==(VODId a, VODId b)
        {
            // Casting one side to object compares references without calling this operator again.
            if (a == (object)b)
                return true;
            if ((object)a == null || (object)b == null)
                return false;
            var variantIds1 = a.VariantsVodIds?.ToArray();
            var variantIds2 = b.VariantsVodIds?.ToArray();
            if (!(a.MainVoidId == b.MainVoidId))
                return false;
            // Null and empty variant lists count as the same.
            if ((variantIds1 == null || !variantIds1.Any()) && (variantIds2 == null || !variantIds2.Any()))
                return true;
            if (variantIds1 != null && variantIds2 != null && variantIds1.Length == variantIds2.Length)
                return !variantIds1.Except(variantIds2).Any() || !variantIds2.Except(variantIds1).Any();
            return false;
        }

        public static bool operator !=(VODId a, VODId b)
        {
            return !(a == b);
        }

        public bool Equals(IVODId other)
        {
            // Another IVODId that is not a VODId casts to null and so compares unequal.
            return this == other as VODId;
        }
        #endregion Methods
    }

}
