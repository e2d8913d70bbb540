/*
 * A list of display items with two server-supplied totals kept beside the list's own Count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_DisplayList : List<T_DisplayItem>
    {
        public const String PropertyListItem = "DisplayItem";
        public const String PropertyTotalDisplayItems = "totalDisplayItems";
        public const String PropertyCountByServer = "count";

        /// <summary>
        /// Set from data and never computed from the items, so it may differ from Count.
        /// </summary>
        [DataMember(Name = PropertyTotalDisplayItems)]
        public int TotalDisplayItems { get; set; }

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
