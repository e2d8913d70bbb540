/*
 * Enumeration wrapper whose static Values list holds the single known stream resource type, OTT.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.BOOT.SDK.Model
{
    public class StreamResourceTypes : Enumeration<StreamResourceType>
    {
        public static IEnumerable<StreamResourceType> Values = new List<StreamResourceType> 
        {
            StreamResourceType.OTT
        };
    }
}
