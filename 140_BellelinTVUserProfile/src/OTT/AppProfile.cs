/*
 * Defines a closed set of app profiles as the five static instances below, each pairing a public
 * Name with an internal Value; the private constructor stops any other instance from being made,
 * so a Role can only hold one of these.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.UserProfile.OTT
{
    public sealed class AppProfile
    {
        public static readonly AppProfile TvApp00000 = new AppProfile("TvApp00000", "TVAPP00000");
        public static readonly AppProfile TvApp00001 = new AppProfile("TvApp00001", "TVAPP00001");
        public static readonly AppProfile TvApp00002 = new AppProfile("TvApp00002", "TVAPP00002");
        public static readonly AppProfile TvApp00004 = new AppProfile("TvApp00004", "TVAPP00004");
        public static readonly AppProfile TvApp00005 = new AppProfile("TvApp00005", "TVAPP00005");

        /// <summary>
        /// Static field initializers run in textual order, so this list must stay below the five
        /// fields or it would capture nulls.
        /// </summary>
        public static readonly IEnumerable<AppProfile> Values = new ReadOnlyCollection<AppProfile>(new List<AppProfile>
        {
            TvApp00000,
            TvApp00001,
            TvApp00002,
            TvApp00004,
            TvApp00005
        });

        private AppProfile(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        internal string Value { get; }

        public override string ToString()
        {
            // Uses Name only, so TvApp00002 prints "AppProfile.TvApp00002".
            return $"{nameof(AppProfile)}.{Name}";
        }
    }
}
