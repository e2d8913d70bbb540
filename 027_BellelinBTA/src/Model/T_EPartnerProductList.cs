using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represent a simple list/array of T_EPartnerProduct .
    /// </summary>
    public class T_EPartnerProductList : List<T_EPartnerProduct>
    {
        /// <summary>
        /// The serialized name of each item in the list.
        /// </summary>
        public const string PropertyListItem = "EPartnerProduct";

        public T_EPartnerProductList()
            : base()
        {
        }
    }
}
