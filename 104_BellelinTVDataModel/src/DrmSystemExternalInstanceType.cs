/*
 * A closed set of named DRM instance kinds. The sealed class and private constructor allow only
 * the static instances declared here. Undefined is a null reference rather than an instance, so it
 * has no Name and is left out of Values.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    public sealed class DrmSystemExternalInstanceType
    {
        public string Name { get; }

        private DrmSystemExternalInstanceType(string name)
        {
            Name = name;
        }

        public static readonly DrmSystemExternalInstanceType Undefined = null;
        public static readonly DrmSystemExternalInstanceType HLS = new DrmSystemExternalInstanceType("HLS");
        public static readonly DrmSystemExternalInstanceType MSS = new DrmSystemExternalInstanceType("MSS");
        public static readonly DrmSystemExternalInstanceType Dash = new DrmSystemExternalInstanceType("Dash");
        public static readonly DrmSystemExternalInstanceType MultiRights = new DrmSystemExternalInstanceType("MultiRights");
        
        public static readonly DrmSystemExternalInstanceType IPTV = new DrmSystemExternalInstanceType("IPTV");


        /// <summary>
        /// IPTV comes before MultiRights here, unlike the field order. Static initializers run in
        /// textual order, so this list is built after the fields above and holds five non-null
        /// entries.
        /// </summary>
        public static IEnumerable<DrmSystemExternalInstanceType> Values { get; } 
            = new List<DrmSystemExternalInstanceType>()
            {
                DrmSystemExternalInstanceType.HLS
                , DrmSystemExternalInstanceType.MSS
                , DrmSystemExternalInstanceType.Dash
                , DrmSystemExternalInstanceType.IPTV
                , DrmSystemExternalInstanceType.MultiRights
            };
    }
}
