/*
 * One display-list item. Only the server count and grouping type carry DataMember names; the
 * reference lists and the banner have no attribute. The ListItem constants hold the element names
 * for those references.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_DisplayItemSL
    {
        /// <summary>
        /// No DataMember in this class uses these ListItem constants; they name the elements behind
        /// MovieRefs, AppRefs, ProgramRefs, PvrRefs, ChannelRefs, ContentCategoryRefs and
        /// BtaBanner.
        /// </summary>
        public const string PropertyListItemAppRef = "AppRef";
        public const string PropertyListItemMovieRef = "MovieRef";
        public const string PropertyListItemProgramRef = "ProgramRef";
        public const string PropertyListItemPvrRef = "PVRRef";
        public const string PropertyListItemChannelRef = "ChannelRef";
        public const string PropertyListItemContentCategoryRef = "ContentCategoryRef";
        public const string PropertyListItemBanner = "Banner";
        public const string PropertyCountByServer = "count";
        public const string PropertyGroupingType = "groupingType";

        /// <summary>
        /// Count reported by the server, kept apart from any of the lists' lengths.
        /// </summary>
        [DataMember(Name = T_DisplayItemSL.PropertyCountByServer)]
        public int CountByServer { get; set; }

        /// <summary>
        /// Series is the only defined grouping, so this is either that instance or null for
        /// Undefined.
        /// </summary>
        [DataMember(Name = T_DisplayItemSL.PropertyGroupingType)]
        public T_GroupingTypeEnumerator GroupingType { get; set; }

        // not-serialized property
        public IList<T_Movie_ref> MovieRefs { get; set; }

        // not-serialized property
        public IList<T_App_ref> AppRefs { get; set; }

        // not-serialized property
        public IList<T_Program_ref> ProgramRefs { get; set; }

        // not-serialized property
        public IList<T_PVR_ref> PvrRefs { get; set; }

        // not-serialized property
        public IList<T_Channel_ref> ChannelRefs { get; set; }

        // not-serialized property
        public IList<T_ContentCategory_ref> ContentCategoryRefs { get; set; }

        // not-serialized property
        public T_BTABanner BtaBanner { get; set; }

    }
}
