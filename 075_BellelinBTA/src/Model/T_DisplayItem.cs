namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary>
    /// Holds mixed reference objects; element names below pick the item kind.
    /// </summary>
    public class T_DisplayItem : List<object>
    {
        internal const string PropertyListItemAppRef = "AppRef";
        internal const string PropertyListItemMovieRef = "MovieRef";
        internal const string PropertyListItemProgramRef = "ProgramRef";
        internal const string PropertyListItemPvrRef = "PVRRef";
        /// <summary>
        /// The server count maps to the "count" attribute-style name.
        /// </summary>
        internal const string PropertyCountByServer = "count";
        internal const string PropertyGroupingType = "groupingType";

        public T_DisplayItem() : base()
        {
        }

        public T_DisplayItem(IEnumerable<object> collection) : base(collection)
        {
        }

        /// <summary>
        /// Dynamic - May not be set on Workflow/Feed request - ExternalIdRef must be set if count is not 0 - Note as immediate value - 0 means all available content items inside in the CategoryId.addtional to the count elements provided in the DisplayItem .
        /// </summary>
        public int CountByServer { get; set; }

        /// <summary>
        /// For DisplayItem only external category, movie and DVB service types are relevant: External category - Check if an external category is part of a manual isGrouped category
        /// </summary>
        public T_GroupingTypeEnumerator GroupingType { get; set; }
    }
}
