/*
 * Wraps a domain swimlane item in the Android swimlane item model, so one object serves both the
 * UI base class and the host interfaces. Its id comes from the constructor, and the original
 * domain item stays reachable through the container interface.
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
    public class SwimlaneItemViewModel : SwimlaneItem, IHostSwimlaneItem, IIdentifiable<string>, IEquatable<string>, IContainer<ISwimLaneItem>
    {
        protected SwimlaneItemViewModel(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public SwimlaneItemViewModel(
            string id,
            ISwimLaneItem containedItem,
            SwimlaneContentType swimlaneContentType,
            SwimlaneObject swimlaneObject,
            SwimlaneDisplayType swimlaneDisplayType
        ) : base(
            id,
            swimlaneContentType,
            swimlaneObject,
            swimlaneDisplayType)
        {
            // Both id and item are required: a null for either throws, though only after the base
            // constructor has already run with that id.
            Id = id ?? throw new ArgumentNullException(nameof(id));
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
        }

        /// <summary>
        /// Virtual, so a subclass can supply a different wrapped item than the one passed in.
        /// </summary>
        protected virtual ISwimLaneItem ContainedItem { get; }

        string IIdentifiable<string>.Id => Id;

        /// <summary>
        /// Matches when the id given at construction equals the string.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => object.Equals(Id, other);

        ISwimLaneItem IContainer<ISwimLaneItem>.ContainedItem => ContainedItem;
    }
}
