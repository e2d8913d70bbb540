/*
 * Lists the known StreamResourceType values in a static Values sequence, which the static
 * constructor fills once before the type is first used.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Model
{
    public class StreamResourceTypes : Enumeration<StreamResourceType>
    {
        #region Constructors Region
        public static IEnumerable<StreamResourceType> Values;
        static StreamResourceTypes()
        {
            // A newly declared StreamResourceType must also be added here, or Values will not
            // include it.
            Values = new List<StreamResourceType>
            {
                StreamResourceType.OTT
            };
        }
        #endregion
    }
}
