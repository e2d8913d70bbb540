/*
 * Presents a whole movie as a swim-lane item by wrapping an IVOD. The variant list and the
 * identity are read from the wrapped movie on each access, and IDecorator<IVOD> hands the same
 * wrapped object back.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class RentableVODAndVODVariantSwimLaneItem : ISwimLaneItem, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>,
        IRentItem, IDecorator<IVOD>
    {
        #region Constructors

        public RentableVODAndVODVariantSwimLaneItem(IVOD mainMovie)
        {
            DecoratedObject = mainMovie ?? throw new ArgumentNullException(nameof(mainMovie));
        }

        #endregion

        #region Public Functions

        protected virtual IVOD DecoratedObject { get; }

        #endregion

        #region IVOD Implementation

        IEnumerable<IVODVariant> IVOD.Variants => DecoratedObject.Variants;
        /// <summary>
        /// The wrapped movie must implement IIdentifiable&lt;IVODId&gt;; otherwise this cast throws
        /// InvalidCastException.
        /// </summary>
        IVODId IIdentifiable<IVODId>.Id => ((IIdentifiable<IVODId>)DecoratedObject).Id;

        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // A null Id gives false. A non-null Id that does not implement IEquatable<IVODId>
            // makes the cast throw.
            return ((IEquatable<IVODId>)((IIdentifiable<IVODId>)DecoratedObject).Id)?.Equals(other) ?? false;
        }

        #endregion

        #region ISwimLaneItem Implementation

        IVOD IDecorator<IVOD>.DecoratedObject => DecoratedObject;

        #endregion
    }
}
