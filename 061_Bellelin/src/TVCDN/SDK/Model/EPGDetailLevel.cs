/*
 * Names the EPG detail levels, with two predefined instances whose names are the digits 1 and 3.
 */
using Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Model
{
    public class EPGDetailLevel : BaseEnumeration
    {
        /// <summary>
        /// The constructor is public, so callers can create other levels. These compare unequal to
        /// the predefined ones, even with the same name.
        /// </summary>
        public EPGDetailLevel(string name) : base(name) { }

#pragma warning disable C0103 // Field names must not contain underscore

        /// <summary>
        /// Undefined is null rather than an instance, so testing against it is a null check.
        /// </summary>
        public static readonly EPGDetailLevel Undefined = null;

        public static readonly EPGDetailLevel Level1 = new EPGDetailLevel(@"1");

        public static readonly EPGDetailLevel Level3 = new EPGDetailLevel(@"3");

#pragma warning restore
    }
}
