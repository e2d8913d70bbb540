/*
 * A closed set of four rental item subtypes, built as static instances behind a private
 * constructor, so code outside the class cannot create other values.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class T_OCI_Rental_ItemSubType : BaseEnumeration
    {
        public static readonly T_OCI_Rental_ItemSubType VOD = new T_OCI_Rental_ItemSubType("VOD");
        public static readonly T_OCI_Rental_ItemSubType PPV = new T_OCI_Rental_ItemSubType("PPV");
        public static readonly T_OCI_Rental_ItemSubType WWW = new T_OCI_Rental_ItemSubType("WWW");

        public static readonly T_OCI_Rental_ItemSubType WG = new T_OCI_Rental_ItemSubType("WG");

        private T_OCI_Rental_ItemSubType(string name) : base(name)
        {
        }

        static T_OCI_Rental_ItemSubType()
        {
            // Static field initializers run before this body, so the four instances already exist
            // when the list is built.
            if (_Values == null)
            {
                _Values = new List<T_OCI_Rental_ItemSubType>
                          {
                              VOD,
                              PPV,
                              WWW,
                              WG
                          };
            }
        }

        private static List<T_OCI_Rental_ItemSubType> _Values;

        /// <summary>
        /// Returns a fresh array on each call, so callers cannot change the stored list.
        /// </summary>
        public static IEnumerable<T_OCI_Rental_ItemSubType> Values => _Values.ToArray();
    }
}
