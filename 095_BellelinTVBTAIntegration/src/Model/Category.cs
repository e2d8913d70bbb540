/*
 * Holds one VOD catalog category as fixed data handed to its constructor and exposes it through
 * the ICategory, ISubscriptionItem and identity interfaces. Most members are explicit interface
 * implementations, so callers can read them only through an interface reference. The same stored
 * name serves both ICategory.Title and ISubscriptionItem.Name.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Category : ICategory, ISubscriptionItem
    {
        private string _Id;
        private string _Name;
        private IEnumerable<Segment> _Segments;
        private bool _Hidden;
        private bool _Leaf;
        private IEnumerable<ImageSource> _ImageSources;
        
        public IEnumerable<VODSortingOption> VODSortingOptions { get; }

        /// <summary>
        /// Number of VODs in the category, once known; null until it has been counted.
        /// </summary>
        public uint? TotalCount { get; set; }

        /// <summary>
        /// Stores the given references as they are, with no null checks or copies, so a sequence
        /// passed in and changed later shows through Segments, Posters and VODSortingOptions.
        /// </summary>
        public Category(string id, string name, IEnumerable<Segment> segments, IEnumerable<ImageSource> imageSources, IEnumerable<VODSortingOption> vodSortingOptions, bool hidden = false, bool leaf = false)
        {
            _Id = id;
            _Name = name;
            _Segments = segments;
            _Hidden = hidden;
            _Leaf = leaf;
            _ImageSources = imageSources;
            VODSortingOptions = vodSortingOptions;
        }

        String ISubscriptionItem.Name
        {
            get { return _Name; }
        }

        IEnumerable<Segment> ICategory.Segments
        {
            get { return _Segments; }
        }

        String IIdentifiable<String>.Id
        {
            get { return _Id; }
        }

        String ICategory.Title
        {
            get { return _Name; }
        }

        IEnumerable<ImageSource> ICategory.Posters
        {
            get { return _ImageSources; }
        }

        Boolean ICategory.IsHidden
        {
            get { return _Hidden; }
        }

        Boolean ICategory.IsLeaf
        {
            get { return _Leaf; }
        }

        /// <summary>
        /// Describes the content rating related to content protection.
        /// </summary>
        public ParentalRating ParentalRating { get; internal set; }

        #region IEquatable<string>

        /// <summary>
        /// Compares the stored id with other using string equality, which is ordinal and
        /// case-sensitive, so id "a" against "A" gives false; a null id yields false rather than
        /// throwing.
        /// </summary>
        Boolean IEquatable<String>.Equals(String other) => (this as IIdentifiable<String>).Id?.Equals(other) ?? false;

        #endregion
    }
}
