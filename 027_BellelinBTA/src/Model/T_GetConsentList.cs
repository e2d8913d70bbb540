/*
 * A list of consent entries, each named Consent, with a server count kept apart from the list's
 * own Count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_GetConsentList : List<T_GetConsent>
    {
        public const String PropertyListItem = "Consent";
        public const String PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
