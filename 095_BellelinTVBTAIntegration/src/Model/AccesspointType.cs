/*
 * Models access point kinds as a closed set of singleton instances; the private constructor blocks
 * new ones, so kinds compare by reference and Values lists the five non-null kinds in fixed order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public sealed class AccesspointType
    {

        /// <summary>
        /// Undefined is null, so it has no Name and is absent from Values.
        /// </summary>
        public static readonly AccesspointType Undefined = null;
        public static readonly AccesspointType PassionPoint = new AccesspointType("PassionPoint");
        public static readonly AccesspointType HiddenDefault = new AccesspointType("HiddenDefault");
        public static readonly AccesspointType Page = new AccesspointType("Page");
        public static readonly AccesspointType PageGroup = new AccesspointType("PageGroup");
        public static readonly AccesspointType SubPage = new AccesspointType("SubPage");

        public static IEnumerable<AccesspointType> Values { get; } = new ReadOnlyCollection<AccesspointType>(new AccesspointType[] {
            PassionPoint,
            HiddenDefault,
            Page,
            PageGroup,
            SubPage,
        });

        private AccesspointType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Equals keeps reference comparison; hashing by Name agrees since each name has one
        /// instance.
        /// </summary>
        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
