using System.Collections.Generic;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;
using System;

namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// Presents a VOD as a row item while forwarding every VOD member to the wrapped object, which
    /// must not be null.
    /// </summary>
    public class VODSwimLaneItem : ISwimLaneItem, IDecorator<IVOD>, IVOD
    {
        public VODSwimLaneItem(IVOD vod)
        {
            DecoratedObject = vod ?? throw new ArgumentNullException(nameof(vod));
        }

        #region ISwimLaneItem

        uint ISwimLaneItem.Index { get; set; }

        #endregion

        #region IDecorator<IVOD>

        protected virtual IVOD DecoratedObject { get; }

        IVOD IDecorator<IVOD>.DecoratedObject => DecoratedObject;

        #endregion

        #region IEquatable<IVODId>

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare to for equality.</param>
        /// <returns>
        /// true if the current object is equal to the other parameter; otherwise, false.
        /// </returns>
        protected virtual bool Equals(IVODId other)
        {
            // Equality is by VOD id only, so two wrappers around VODs with the same id compare
            // equal.
            return DecoratedObject.Id.Equals(other);
        }

        #endregion

        #region IVOD

        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            return Equals(other);
        }

        /// <summary>
        /// Virtual so subclasses can override variants without changing the wrapped VOD.
        /// </summary>
        protected virtual IEnumerable<IVODVariant> Variants => DecoratedObject.Variants;

        /// <summary>
        /// Carries the VOD Id of the VOD
        /// </summary>
        protected virtual IVODId Id => DecoratedObject.Id;

        IEnumerable<IVODVariant> IVOD.Variants => Variants;

        IVODId IIdentifiable<IVODId>.Id => Id;

        #endregion
    }
}
