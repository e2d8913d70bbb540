/*
 * Wraps a domain swimlane item in a navigation swimlane model that carries a navigation type and
 * the id of the content to open. Its identity for lookup and equality is the content item id, not
 * the lane item id. The wrapped domain item stays reachable through the container interface.
 */
#nullable disable

using System;
using Android.Runtime;
using Java.IO;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using DrabeTec.Host.Common.Models.SwimLanes;

namespace DrabeTec.Droid.Models.SwimLanes
{
    public class SwimlaneNavigationItemViewModel : NavigationSwimlaneItem, IHostSwimlaneItem, IIdentifiable<string>, IEquatable<string>, IContainer<ISwimLaneItem>
    {
        protected SwimlaneNavigationItemViewModel(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SwimlaneNavigationItemViewModel(
            string id,
            ISwimLaneItem containedItem,
            SwimlaneContentType swimlaneContentType,
            SwimlaneObject swimlaneObject,
            SwimlaneDisplayType swimlaneDisplayType,
            NavigationType navigationType,
            string contentItemId
        ) : base(
            id,
            swimlaneContentType,
            swimlaneObject,
            swimlaneDisplayType,
            navigationType,
            contentItemId
        )
        {
            // The contained item is stored without a null check here or in the shorter
            // constructor, so it may be null.
            ContainedItem = containedItem;
        }

        /// <summary>
        /// Shorter form that passes only the navigation type and content id to the base, with no
        /// lane id, content type, object or display type.
        /// </summary>
        public SwimlaneNavigationItemViewModel(NavigationType navigationType, ISwimLaneItem containedItem, string contentItemId) : base(navigationType, contentItemId)
        {
            ContainedItem = containedItem;
        }

        protected ISwimLaneItem ContainedItem { get; }

        /// <summary>
        /// Identity is the content item id, so two entries pointing at the same content match even
        /// when their lane ids differ.
        /// </summary>
        string IIdentifiable<string>.Id => ContentItemId;

        bool IEquatable<string>.Equals(string other) => object.Equals(ContentItemId, other);

        ISwimLaneItem IContainer<ISwimLaneItem>.ContainedItem => ContainedItem;
    }
}
