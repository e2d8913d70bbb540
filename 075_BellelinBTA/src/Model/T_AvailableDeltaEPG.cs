/*
 * Lists available delta EPG entries, each an update Action and a date; Action can be null because
 * T_EPGUpdateType.Undefined is null.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_AvailableDeltaEPG
    {
        internal const string PropertyAction = "Action";

        internal const string PropertyDate = "date";

        public T_EPGUpdateType Action { get; set; }

        public DateTime Date { get; set; }
    }

    public class T_AvailableDeltaEPGList : List<T_AvailableDeltaEPG>
    {
        internal const string PropertyListItem = "AvailableDeltaEPG";
    }
}
