/*
 * One display item: a list of entries of any type, plus a server count and a grouping type.
 * Readers must type-test each entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_DisplayItem : List<object>
    {
        public const String PropertyListItemAppRef = "AppRef";
        public const String PropertyListItemMovieRef = "MovieRef";
        public const String PropertyListItemProgramRef = "ProgramRef";
        public const String PropertyListItemPvrRef = "PVRRef";
        public const String PropertyCountByServer = "count";
        public const String PropertyGroupingType = "groupingType";

        /// <summary>
        /// A stored value, separate from the list's own Count; nothing here keeps the two in
        /// agreement.
        /// </summary>
        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }

        [DataMember(Name = PropertyGroupingType)]
        public T_GroupingTypeEnumerator GroupingType { get; set; }
    }
}
