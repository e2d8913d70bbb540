/*
 * Top-level hub definition: its access points together with the swim lane definitions those access
 * points refer to by id.
 */
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class HubData
    {
        public IEnumerable<AccessPointData> AccessPoints { get; set; }

        public IEnumerable<SwimLaneData> SwimLanesDefinitions { get; set; }
    }
}
