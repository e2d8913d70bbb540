/*
 * A list of T_GetConsent items that also carries CountByServer, an integer kept separately from
 * the list's own Count.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_GetConsentList : List<T_GetConsent>
    {
        internal const string PropertyListItem = "Consent";
        internal const string PropertyCountByServer = "count";

        public T_GetConsentList() { }
        public T_GetConsentList(IEnumerable<T_GetConsent> collection) : base(collection) { }

        public int CountByServer { get; set; }
    }
}
