/*
 * Carries a hub's access points and swim lane definitions together. Both lists are required, a
 * null one throws ArgumentNullException, and each is stored as given without copying.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class HubData
    {
        public HubData(IReadOnlyList<AccessPointData> accessPoints, IReadOnlyList<SwimLaneData> swimlaneDefinitions)
        {
            AccessPoints = accessPoints ?? throw new System.ArgumentNullException("accessPoints");
            SwimLanesDefinitions = swimlaneDefinitions ?? throw new System.ArgumentNullException("swimlaneDefinitions");
        }

        public IReadOnlyList<AccessPointData> AccessPoints { get; }

        public IReadOnlyList<SwimLaneData> SwimLanesDefinitions { get; }
    }
}
