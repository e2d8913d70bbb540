/*
 * Names the EPG document versions, with a single predefined instance, Version4_2.
 */
using Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Model
{
    public class EPGVersion : BaseEnumeration
    {
        /// <summary>
        /// The constructor is public, so other versions can be created. Equality is by reference.
        /// </summary>
        public EPGVersion(string name) : base(name) { }

#pragma warning disable C0103 // Field names must not contain underscore

        public static readonly EPGVersion Version4_2 = new EPGVersion(@"v.4.2");

#pragma warning restore
    }
}
