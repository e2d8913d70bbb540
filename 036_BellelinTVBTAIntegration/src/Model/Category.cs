/*
 * Immutable category built once through its constructor and exposed through the VOD catalog
 * category interface and the subscription item interface. Apart from VODSortingOptions, each value
 * is reachable only through explicit interface members, so callers must hold the object as
 * ICategory or ISubscriptionItem. The title and the subscription name both read the same stored
 * name.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Category : Bellelin.TV.VODCatalog.API.ICategory, Bellelin.TV.Subscription.API.Model.ISubscriptionItem
    {
        #region Fields

        /// <summary>
        /// The subscription item's name reads the same field as the catalog title.
        /// </summary>
        string Bellelin.TV.Subscription.API.Model.ISubscriptionItem.Name { get { return _Name; } }

        private string _Id;
        private string _Name;
        private IEnumerable<Segment> _Segments;
        private bool _Hidden;
        private bool _Leaf;
        private IEnumerable<ImageSource> _ImageSources;
        #endregion Properties

        public IEnumerable<VODSortingOption> VODSortingOptions { get; }
        #region Constructors

        /// <summary>
        /// hidden and leaf default to false when omitted; null collections are stored as given, and
        /// no argument is checked.
        /// </summary>
        public Category(string id, string name, IEnumerable<Segment> segments, IEnumerable<ImageSource> imageSources, IEnumerable<VODSortingOption> vodSortingOptions, bool hidden = default(bool), bool leaf = default(bool))
        {
            this._Id = id;
            this._Name = name;
            this._Segments = segments;
            this._Hidden = hidden;
            this._Leaf = leaf;
            this._ImageSources = imageSources;
            VODSortingOptions = vodSortingOptions;
        }

        #endregion Constructors

        #region ICategory Implementation

        IEnumerable<Segment> ICategory.Segments { get { return _Segments; } }
        #endregion ICategory Implementation

        string IIdentifiable<string>.Id { get { return _Id; } }
        string VODCatalog.API.ICategory.Title { get { return _Name; } }
        IEnumerable<ImageSource> VODCatalog.API.ICategory.Posters { get { return _ImageSources; } }
        bool VODCatalog.API.ICategory.IsHidden { get { return _Hidden; } }
        bool VODCatalog.API.ICategory.IsLeaf { get { return _Leaf; } }

        /// <summary>
        /// Matches when the stored id equals the given string; a null id always gives false.
        /// </summary>
        bool IEquatable<string>.Equals(string other)
        {
            return ((Bellelin.Core.Identification.IIdentifiable<string>)this).Id?.Equals(other) == true;
        }
    }
}
