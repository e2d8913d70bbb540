/*
 * Category filter model that can also be identified and compared by its string id. Construction
 * from a Parcel or from a Java reference goes straight to the base filter.
 */
#nullable disable

using System;
using Android.OS;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Filter;
using Bellelin.Core.Identification;

namespace DrabeTec.Droid.Models.SwimLanes
{
    public class CategoryFilterViewModel : CategoryFilter, IIdentifiable<string>, IEquatable<string>
    {
        public CategoryFilterViewModel(string id, string label) : base(id, label)
        {
        }

        protected CategoryFilterViewModel(Parcel @in) : base(@in)
        {
        }

        protected CategoryFilterViewModel(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        string IIdentifiable<string>.Id => Id;

        /// <summary>
        /// Equal when the stored id matches the given string by object.Equals, so a null id also
        /// equals a null argument.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => object.Equals(Id, other);
    }
}
