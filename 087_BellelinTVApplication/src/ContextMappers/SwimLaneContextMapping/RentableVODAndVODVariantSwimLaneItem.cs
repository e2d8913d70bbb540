/*
 * Wraps one required IVOD so it can sit in a swim lane as a rentable item: the variants and id are
 * read from the wrapped movie on each access. The only state of its own is the lane position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class RentableVODAndVODVariantSwimLaneItem
        : ISwimLaneItem, IVOD, IRentItem, IDecorator<IVOD>
    {
        public RentableVODAndVODVariantSwimLaneItem(IVOD mainMovie) : base()
        {
            // A null movie is rejected here, so every forwarding member below can read
            // DecoratedObject without a null check.
            DecoratedObject = mainMovie ?? throw new ArgumentNullException(nameof(mainMovie));
        }

        protected virtual IVOD DecoratedObject { get; }

        IEnumerable<IVODVariant> IVOD.Variants => DecoratedObject.Variants;

        #region IVOD implementation
        IVODId IIdentifiable<IVODId>.Id => DecoratedObject.Id;
        IVOD IDecorator<IVOD>.DecoratedObject => DecoratedObject;
        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // When the wrapped movie has no id, the result is false even if other is also null;
            // otherwise equality is whatever the IVODId implementation decides.
            return DecoratedObject.Id?.Equals(other) ?? false;
        }
        #endregion IVOD implementation

        #region ISwimLaneItem implementation
        /// <summary>
        /// Auto-property starting at 0; nothing here assigns it, so the lane that owns the item is
        /// expected to set its position.
        /// </summary>
        uint ISwimLaneItem.Index { get; set; }
        #endregion ISwimLaneItem implementation
    }
}
