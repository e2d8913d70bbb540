/*
 * Models one display item as a list of wrapped references that also carries a server count and a
 * grouping type. Each Item holds exactly one of seven reference kinds, chosen by the constructor
 * that built it. It exposes that value untyped through Value and its type through ItemType, so
 * callers can switch on the kind and cast. The string constants hold the names tied to each item
 * kind and to the two extra properties.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_DisplayItemSL : List<T_DisplayItemSL.Item>
    {
        internal const string PropertyListItemAppRef = "AppRef";
        internal const string PropertyListItemMovieRef = "MovieRef";
        internal const string PropertyListItemProgramRef = "ProgramRef";
        internal const string PropertyListItemPvrRef = "PVRRef";
        internal const string PropertyListItemChannelRef = "ChannelRef";
        internal const string PropertyListItemContentCategoryRef = "ContentCategoryRef";
        internal const string PropertyListItemBanner = "Banner";

        /// <summary>
        /// CountByServer is separate from the list's own Count. It holds a value set from outside,
        /// which need not equal the number of items held.
        /// </summary>
        internal const string PropertyCountByServer = "count";
        internal const string PropertyGroupingType = "groupingType";

        public T_DisplayItemSL() { }

        /// <summary>
        /// Copies the given items into the new list. A null collection makes the List base
        /// constructor throw ArgumentNullException.
        /// </summary>
        public T_DisplayItemSL(IEnumerable<Item> collection) : base(collection) {  }

        public int CountByServer { get; set; }

        public T_GroupingTypeEnumerator GroupingType { get; set; }

        /// <summary>
        /// Holds one reference of one kind. The seven fields are all readonly and each constructor
        /// sets exactly one of them, refusing null, so an Item never changes kind and never holds
        /// two values.
        /// </summary>
        public class Item
        {
            private readonly T_App_ref _AppRef;           
            private readonly T_Movie_ref _MovieRef;
            private readonly T_Program_ref _ProgramRef;
            private readonly T_PVR_ref _PvrRef;
            private readonly T_Channel_ref _ChannelRef;
            private readonly T_ContentCategory_ref _ContentCategoryRef;
            private readonly T_BTABanner _Banner;

            public Item(T_App_ref wrappedItem)
            {
                _AppRef = wrappedItem ?? throw new ArgumentNullException(nameof(wrappedItem));
            }

            public Item(T_Movie_ref wrappedItem)
            {
                _MovieRef = wrappedItem ?? throw new ArgumentNullException(nameof(wrappedItem));
            }

            public Item(T_Program_ref wrappedItem)
            {
                _ProgramRef = wrappedItem ?? throw new ArgumentNullException(nameof(wrappedItem));
            }

            public Item(T_PVR_ref wrappedItem)
            {
                _PvrRef = wrappedItem ?? throw new ArgumentNullException(nameof(wrappedItem));
            }

            public Item(T_Channel_ref wrappedItem)
            {
                _ChannelRef = wrappedItem ?? throw new ArgumentNullException(nameof(wrappedItem));
            }

            public Item(T_ContentCategory_ref wrappedItem)
            {
                _ContentCategoryRef = wrappedItem ?? throw new ArgumentNullException(nameof(wrappedItem));
            }

            public Item(T_BTABanner wrappedItem)
            {
                _Banner = wrappedItem ?? throw new ArgumentNullException(nameof(wrappedItem));
            }

            /// <summary>
            /// Checks the fields in a fixed order and returns the type of the first non-null one.
            /// Since only one field is ever set, the order does not change the result. For example,
            /// an Item built from a T_Movie_ref gives typeof(T_Movie_ref).
            /// </summary>
            public Type ItemType
            {
                get
                {
                    if (_AppRef != null)
                    {
                        return typeof(T_App_ref);
                    }

                    if (_MovieRef != null)
                    {
                        return typeof(T_Movie_ref);
                    }

                    if (_ProgramRef != null)
                    {
                        return typeof(T_Program_ref);
                    }

                    if (_PvrRef != null)
                    {
                        return typeof(T_PVR_ref);
                    }

                    if (_ChannelRef != null)
                    {
                        return typeof(T_Channel_ref);
                    }

                    if (_ContentCategoryRef != null)
                    {
                        return typeof(T_ContentCategory_ref);
                    }

                    if (_Banner != null)
                    {
                        return typeof(T_BTABanner);
                    }

                    // Not reached through these constructors, since each one guarantees a non-null
                    // field. It remains the fallback if no field were set.
                    throw new NotSupportedException();
                }
            }

            /// <summary>
            /// Returns the stored reference as object, checked in the same order as ItemType. Value
            /// is therefore always an instance of the type ItemType reports, and callers cast it
            /// after checking ItemType.
            /// </summary>
            public object Value
            {
                get
                {
                    if (_AppRef != null)
                    {
                        return _AppRef;
                    }

                    if (_MovieRef != null)
                    {
                        return _MovieRef;
                    }

                    if (_ProgramRef != null)
                    {
                        return _ProgramRef;
                    }

                    if (_PvrRef != null)
                    {
                        return _PvrRef;
                    }

                    if (_ChannelRef != null)
                    {
                        return _ChannelRef;
                    }

                    if (_ContentCategoryRef != null)
                    {
                        return _ContentCategoryRef;
                    }

                    if (_Banner != null)
                    {
                        return _Banner;
                    }

                    throw new NotSupportedException();
                }
            }
        }

    }
}
